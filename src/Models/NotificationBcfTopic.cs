/*
 * Snapshot of a BCF topic as carried in notifications: id, title, type, status and approval
 * status. Index is nullable and stays null when no number is present.
 */
using System;

namespace Fenvotix.Cde.Client.Models
{
    public sealed class NotificationBcfTopic
    {
        public Guid Id { get; set; }

        public string Title { get; set; }

        public NotificationBcfTopicType TopicType { get; set; }

        public NotificationBcfTopicStatusType TopicStatus { get; set; }

        public NotificationBcfDocumentApprovaltatusType DocumentApprovalStatus { get; set; }

        public int? Index { get; set; }
    }
}
