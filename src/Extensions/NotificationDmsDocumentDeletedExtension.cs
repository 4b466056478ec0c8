/*
 * Builds the proxy DTO for a deleted-documents notification. Author and project are copied, and
 * each per-user entry is converted through its ToDto extension into a new List that ToList builds
 * at once.
 */
using System.Linq;
using Fenvotix.Cde.Client.Extensions;
using Fenvotix.Cde.Client.Proxies;
using Fenvotix.Cde.Client.Models;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class NotificationDmsDocumentDeletedExtension
    {
        internal static Proxies.NotificationDmsDocumentDeletedDto ToDto(this Models.NotificationDmsDocumentDeleted model)
        {
            return new NotificationDmsDocumentDeletedDto()
            {
                AuthorId = model.AuthorId,
                ProjectId = model.ProjectId,
                DeletedDocumentsPerUsers = model.DeletedDocumentsPerUsers.Select(subModel => subModel.ToDto()).ToList()
            };
        }
    }
}
