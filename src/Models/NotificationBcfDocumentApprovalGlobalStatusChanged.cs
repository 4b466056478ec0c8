/*
 * Notification payload for a global approval status change. It holds the project, the topic, the
 * previous status and four id lists, with no AuthorId.
 */
using System;
using System.Collections.Generic;

namespace Fenvotix.Cde.Client.Models
{
    public sealed class NotificationBcfDocumentApprovalGlobalStatusChanged
    {
        public Guid ProjectId { get; set; }

        public NotificationBcfTopic Topic { get; set; }

        /// <summary>
        /// Same enum type as Topic.DocumentApprovalStatus, so the old and new status can be
        /// compared directly.
        /// </summary>
        public NotificationBcfDocumentApprovaltatusType PreviousStatus { get; set; }

        public IEnumerable<Guid> FirstReviewerIds { get; set; }

        public IEnumerable<Guid> SecondReviewerIds { get; set; }

        public IEnumerable<Guid> ParticipantIds { get; set; }

        public IEnumerable<Guid> RecipientIds { get; set; }
    }
}
