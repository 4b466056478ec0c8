/*
 * Notification payload for changed documents in one project, grouped per user. The properties are
 * get-only, but the list passed in is kept by reference and stays mutable.
 */
using System;
using System.Collections.Generic;

namespace Fenvotix.Cde.Client.Models
{
    public sealed class NotificationDmsDocumentChanged
    {
        public NotificationDmsDocumentChanged(Guid authorId, Guid projectId, List<NotificationDocumentsForUser> changedDocumentsPerUsers)
        {
            this.AuthorId = authorId;
            this.ProjectId = projectId;
            this.ChangedDocumentsPerUsers = changedDocumentsPerUsers;
        }

        public Guid AuthorId { get; }

        public Guid ProjectId { get; }

        public List<NotificationDocumentsForUser> ChangedDocumentsPerUsers { get; }
    }
}
