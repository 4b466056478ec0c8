/*
 * Notification payload for a new comment on a BCF topic: the author, the project, the topic, the
 * comment itself and the recipient ids.
 */
using System;
using System.Collections.Generic;

namespace Fenvotix.Cde.Client.Models
{
    public sealed class NotificationBcfNewCommentCreated
    {
        public Guid AuthorId { get; set; }

        public Guid ProjectId { get; set; }

        public NotificationBcfTopic Topic { get; set; }

        public NotificationBcfComment Comment { get; set; }

        public IEnumerable<Guid> RecipientIds { get; set; }
    }
}
