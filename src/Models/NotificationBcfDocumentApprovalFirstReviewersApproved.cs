/*
 * Notification payload for the stage where first reviewers have approved. Unlike the author and
 * reviewer variants, it has no AuthorId, only the project, the topic and the four id lists.
 */
using System;
using System.Collections.Generic;

namespace Fenvotix.Cde.Client.Models
{
    public sealed class NotificationBcfDocumentApprovalFirstReviewersApproved
    {
        public Guid ProjectId { get; set; }

        public NotificationBcfTopic Topic { get; set; }

        public IEnumerable<Guid> FirstReviewerIds { get; set; }

        public IEnumerable<Guid> SecondReviewerIds { get; set; }

        public IEnumerable<Guid> ParticipantIds { get; set; }

        public IEnumerable<Guid> RecipientIds { get; set; }
    }
}
