/*
 * Builds the proxy DTO for the notification raised when the first reviewers approve. Unlike the
 * status-change notifications, it carries no author and no previous status. The topic goes through
 * its ToDto extension, and each of the four id collections is copied into a new List.
 */
using System.Linq;
using Fenvotix.Cde.Client.Exceptions;
using Fenvotix.Cde.Client.Proxies;
using Fenvotix.Cde.Client.Models;


namespace Fenvotix.Cde.Client.Extensions
{
    internal static class NotificationBcfDocumentApprovalFirstReviewersApprovedExtensions
    {
        internal static Proxies.NotificationBcfDocumentApprovalFirstReviewersApprovedDto ToDto(this Models.NotificationBcfDocumentApprovalFirstReviewersApproved model)
        {
            return new Proxies.NotificationBcfDocumentApprovalFirstReviewersApprovedDto()
            {
                ProjectId = model.ProjectId,
                Topic = model.Topic.ToDto(),
                FirstReviewerIds = model.FirstReviewerIds.ToList(),
                SecondReviewerIds = model.SecondReviewerIds.ToList(),
                ParticipantIds = model.ParticipantIds.ToList(),
                RecipientIds = model.RecipientIds.ToList(),
            };
        }
    }
}
