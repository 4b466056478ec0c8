/*
 * Builds the proxy DTO for a global document approval status change, carrying the project, the
 * topic, the status before the change and four id collections. ToList enumerates each collection
 * once at this point, so the DTO holds a snapshot of the ids.
 */
using System.Linq;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class NotificationBcfDocumentApprovalGlobalStatusChangedExtensions
    {
        internal static Proxies.NotificationBcfDocumentApprovalGlobalStatusChangedDto ToDto(this Models.NotificationBcfDocumentApprovalGlobalStatusChanged model)
        {
            return new Proxies.NotificationBcfDocumentApprovalGlobalStatusChangedDto()
            {
                ProjectId = model.ProjectId,
                Topic = model.Topic.ToDto(),
                PreviousStatus = model.PreviousStatus.ToDto(),
                FirstReviewerIds = model.FirstReviewerIds.ToList(),
                SecondReviewerIds = model.SecondReviewerIds.ToList(),
                ParticipantIds = model.ParticipantIds.ToList(),
                RecipientIds = model.RecipientIds.ToList(),
            };
        }
    }
}
