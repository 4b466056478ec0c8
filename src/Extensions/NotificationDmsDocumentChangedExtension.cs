/*
 * Builds the proxy DTO for a changed-documents notification. Each per-user entry is mapped through
 * its ToDto extension, and ToList collects the results at once, so a failing entry throws here
 * rather than later.
 */
using System.Linq;
using Fenvotix.Cde.Client.Extensions;
using Fenvotix.Cde.Client.Proxies;
using Fenvotix.Cde.Client.Models;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class NotificationDmsDocumentChangedExtension
    {
        internal static Proxies.NotificationDmsDocumentChangedDto ToDto(this Models.NotificationDmsDocumentChanged model)
        {
            return new NotificationDmsDocumentChangedDto()
            {
                AuthorId = model.AuthorId,
                ProjectId = model.ProjectId,
                ChangedDocumentsPerUsers = model.ChangedDocumentsPerUsers.Select(subModel => subModel.ToDto()).ToList()
            };
        }
    }
}
