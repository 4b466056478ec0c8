/*
 * Notification payload for an author status change of a document approval. It carries the author,
 * the project, the topic, the status before the change, and four id lists for first reviewers,
 * second reviewers, participants and recipients.
 */
using System;
using System.Collections.Generic;

namespace Fenvotix.Cde.Client.Models
{
    public sealed class NotificationBcfDocumentApprovalAuthorStatusChanged
    {
        public Guid AuthorId { get; set; }

        public Guid ProjectId { get; set; }

        public NotificationBcfTopic Topic { get; set; }

        /// <summary>
        /// PreviousStatus shares its enum type with Topic.DocumentApprovalStatus, so the two values
        /// can be compared directly.
        /// </summary>
        public NotificationBcfDocumentApprovaltatusType PreviousStatus { get; set; }

        public IEnumerable<Guid> FirstReviewerIds { get; set; }

        public IEnumerable<Guid> SecondReviewerIds { get; set; }

        public IEnumerable<Guid> ParticipantIds { get; set; }

        public IEnumerable<Guid> RecipientIds { get; set; }
    }
}
