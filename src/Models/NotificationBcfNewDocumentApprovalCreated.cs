/*
 * Notification payload for a newly created document approval. It holds the author, the project,
 * the topic, the first and second reviewer ids, the participant ids and the recipient ids.
 */
using System;
using System.Collections.Generic;

namespace Fenvotix.Cde.Client.Models
{
    public sealed class NotificationBcfNewDocumentApprovalCreated
    {
        /// <summary>
        /// Starts the three reviewer and participant lists empty, so readers can enumerate them
        /// without a null check. RecipientIds gets no default and stays null until it is assigned.
        /// </summary>
        public NotificationBcfNewDocumentApprovalCreated()
        {
            FirstReviewerIds = new List<Guid>();
            SecondReviewerIds = new List<Guid>();
            ParticipantIds = new List<Guid>();
        }

        public Guid AuthorId { get; set; }

        public Guid ProjectId { get; set; }

        public NotificationBcfTopic Topic { get; set; }

        public IEnumerable<Guid> FirstReviewerIds { get; set; }

        public IEnumerable<Guid> SecondReviewerIds { get; set; }

        public IEnumerable<Guid> ParticipantIds { get; set; }

        public IEnumerable<Guid> RecipientIds { get; set; }
    }
}
