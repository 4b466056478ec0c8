/*
 * Notification payload for a new BCF topic, giving the author, the project, the topic itself and
 * the recipient ids.
 */
using System;
using System.Collections.Generic;

namespace Fenvotix.Cde.Client.Models
{
    public sealed class NotificationBcfNewTopicCreated
    {
        public Guid AuthorId { get; set; }

        public Guid ProjectId { get; set; }

        public NotificationBcfTopic Topic { get; set; }

        public IEnumerable<Guid> RecipientIds { get; set; }
    }
}
