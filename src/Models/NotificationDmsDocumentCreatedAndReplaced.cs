/*
 * Notification payload that reports created and replaced documents of one project together. Each
 * kind has its own per-user list, so one payload carries both.
 */
using System;
using System.Collections.Generic;

namespace Fenvotix.Cde.Client.Models
{
    public class NotificationDmsDocumentCreatedAndReplaced
    {
        public NotificationDmsDocumentCreatedAndReplaced(
            Guid authorId,
            Guid projectId,
            List<NotificationDocumentsForUser> createdDocumentsPerUsers,
            List<NotificationDocumentsForUser> replacedDocumentsPerUsers)
        {
            this.AuthorId = authorId;
            this.ProjectId = projectId;
            // Both lists are stored by reference without copying, and a null argument is kept as
            // null.
            this.CreatedDocumentsPerUsers = createdDocumentsPerUsers;
            this.ReplacedDocumentsPerUsers = replacedDocumentsPerUsers;
        }

        public Guid AuthorId { get; }

        public Guid ProjectId { get; }

        public List<NotificationDocumentsForUser> CreatedDocumentsPerUsers { get; }

        public List<NotificationDocumentsForUser> ReplacedDocumentsPerUsers { get; }
    }
}
