/*
 * Builds the proxy DTO for a newly created document approval notification from the author, the
 * project, the converted topic and the first reviewer, second reviewer, participant and recipient
 * ids. ToList copies each id collection into a fresh List, so the DTO does not share the model's
 * sequences.
 */
using System.Linq;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class NotificationBcfNewDocumentApprovalCreatedExtensions
    {
        internal static Proxies.NotificationBcfNewDocumentApprovalCreatedDto ToDto(this Models.NotificationBcfNewDocumentApprovalCreated model)
        {
            return new Proxies.NotificationBcfNewDocumentApprovalCreatedDto()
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
