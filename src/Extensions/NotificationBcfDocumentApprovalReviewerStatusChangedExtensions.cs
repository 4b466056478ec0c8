/*
 * Builds the proxy DTO for one reviewer's status change from the author, the project, the
 * converted topic and four id lists. Unlike the author and global variants, it sends no previous
 * status, and each id sequence is enumerated once into a new List.
 */
using System.Linq;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class NotificationBcfDocumentApprovalReviewerStatusChangedExtensions
    {
        internal static Proxies.NotificationBcfDocumentApprovalReviewerStatusChangedDto ToDto(this Models.NotificationBcfDocumentApprovalReviewerStatusChanged model)
        {
            return new Proxies.NotificationBcfDocumentApprovalReviewerStatusChangedDto()
            {
                AuthorId = model.AuthorId,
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
