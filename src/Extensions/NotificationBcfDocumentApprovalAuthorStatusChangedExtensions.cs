/*
 * Builds the proxy DTO for the notification sent when an author changes a document approval
 * status. Topic and PreviousStatus go through their own ToDto extensions. Each id collection is
 * materialized into a new List by ToList, so a null collection throws ArgumentNullException and
 * later changes to the model's sequences do not reach the DTO.
 */
using System.Linq;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class NotificationBcfDocumentApprovalAuthorStatusChangedExtensions
    {
        internal static Proxies.NotificationBcfDocumentApprovalAuthorStatusChangedDto ToDto(this Models.NotificationBcfDocumentApprovalAuthorStatusChanged model)
        {
            return new Proxies.NotificationBcfDocumentApprovalAuthorStatusChangedDto()
            {
                AuthorId = model.AuthorId,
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
