/*
 * Maps the notification approval status enum from client model to proxy DTO, with one case for
 * each of the seven members, matched by name. Only this direction is defined. Because the cases
 * match by name rather than by number, the two enums may order their members differently without
 * breaking the mapping. A member added to the model without a case here still compiles, but it
 * throws MappingException at run time.
 */
using Fenvotix.Cde.Client.Exceptions;
using Fenvotix.Cde.Client.Proxies;
using Fenvotix.Cde.Client.Models;


namespace Fenvotix.Cde.Client.Extensions
{
    internal static class NotificationBcfDocumentApprovaltatusTypeExtensions
    {
        internal static Proxies.NotificationBcfDocumentApprovaltatusTypeDto ToDto (this Models.NotificationBcfDocumentApprovaltatusType model)
        {
            switch (model)
            {
                case Models.NotificationBcfDocumentApprovaltatusType.None:
                    return Proxies.NotificationBcfDocumentApprovaltatusTypeDto.None;
                case Models.NotificationBcfDocumentApprovaltatusType.GlobalPendingForApproval:
                    return Proxies.NotificationBcfDocumentApprovaltatusTypeDto.GlobalPendingForApproval;
                case Models.NotificationBcfDocumentApprovaltatusType.GlobalApproved:
                    return Proxies.NotificationBcfDocumentApprovaltatusTypeDto.GlobalApproved;
                case Models.NotificationBcfDocumentApprovaltatusType.GlobalRejected:
                    return Proxies.NotificationBcfDocumentApprovaltatusTypeDto.GlobalRejected;
                case Models.NotificationBcfDocumentApprovaltatusType.GlobalFirstStageApproved:
                    return Proxies.NotificationBcfDocumentApprovaltatusTypeDto.GlobalFirstStageApproved;
                case Models.NotificationBcfDocumentApprovaltatusType.ReviewerApproved:
                    return Proxies.NotificationBcfDocumentApprovaltatusTypeDto.ReviewerApproved;
                case Models.NotificationBcfDocumentApprovaltatusType.ReviewerRejected:
                    return Proxies.NotificationBcfDocumentApprovaltatusTypeDto.ReviewerRejected;
                default:
                    // Also reached by any integer cast to the model enum that names no member; the
                    // exception receives only the enum type.
                    throw new MappingException(model.GetType());
            }
        }
    }
}
