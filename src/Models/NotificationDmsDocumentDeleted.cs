/*
 * Notification payload for deleted documents in one project, grouped per user. Its get-only
 * properties are set once by the constructor.
 */
using System;
using System.Collections.Generic;

namespace Fenvotix.Cde.Client.Models
{
    public sealed class NotificationDmsDocumentDeleted
    {
        public NotificationDmsDocumentDeleted(Guid authorId, Guid projectId, List<NotificationDocumentsForUser> deletedDocumentsPerUsers)
        {
            this.AuthorId = authorId;
            this.ProjectId = projectId;
            this.DeletedDocumentsPerUsers = deletedDocumentsPerUsers;
        }

        public Guid AuthorId { get; }

        public Guid ProjectId { get; }

        public List<NotificationDocumentsForUser> DeletedDocumentsPerUsers { get; }
    }
}
