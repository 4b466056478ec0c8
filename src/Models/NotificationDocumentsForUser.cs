/*
 * Pairs one user id with the documents listed for that user. Unlike the notification types that
 * hold it, its properties have public setters, so it can change after construction.
 */
using System;
using System.Collections.Generic;

namespace Fenvotix.Cde.Client.Models
{
    public sealed class NotificationDocumentsForUser
    {
        public NotificationDocumentsForUser(Guid userId, List<NotificationDmsDocument> documents)
        {
            this.UserId = userId;
            this.Documents = documents;
        }

        public Guid UserId { get; set; }

        public List<NotificationDmsDocument> Documents { get; set; }
    }
}
