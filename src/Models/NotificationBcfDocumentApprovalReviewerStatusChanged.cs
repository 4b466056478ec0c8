/*
 * Notification payload for a reviewer status change, with author, project, topic and the reviewer,
 * participant and recipient id lists. Unlike the author and global variants, it carries no
 * PreviousStatus.
 */
using System;
using System.Collections.Generic;

namespace Fenvotix.Cde.Client.Models
{
    public sealed class NotificationBcfDocumentApprovalReviewerStatusChanged
    {
        public Guid AuthorId { get; set; }

        public Guid ProjectId { get; set; }

        public NotificationBcfTopic Topic { get; set; }

        public IEnumerable<Guid> FirstReviewerIds { get; set; }

        public IEnumerable<Guid> SecondReviewerIds { get; set; }

        public IEnumerable<Guid> ParticipantIds { get; set; }

        public IEnumerable<Guid> RecipientIds { get; set; }
    }
}
