/*
 * Builds the proxy DTO for a notification that lists both created and replaced documents, grouped
 * per user. The two lists are mapped independently and eagerly, each entry through its ToDto
 * extension. If either list is null, Select throws ArgumentNullException before the DTO is
 * returned.
 */
using System.Linq;
using Fenvotix.Cde.Client.Extensions;
using Fenvotix.Cde.Client.Proxies;
using Fenvotix.Cde.Client.Models;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class NotificationDmsDocumentCreatedAndReplacedExtension
    {
        internal static Proxies.NotificationDmsDocumentCreatedAndReplacedDto ToDto(this Models.NotificationDmsDocumentCreatedAndReplaced model)
        {
            return new NotificationDmsDocumentCreatedAndReplacedDto()
            {
                AuthorId = model.AuthorId,
                ProjectId = model.ProjectId,
                CreatedDocumentsPerUsers = model.CreatedDocumentsPerUsers.Select(subModel => subModel.ToDto()).ToList(),
                ReplacedDocumentsPerUsers = model.ReplacedDocumentsPerUsers.Select(subModel => subModel.ToDto()).ToList(),
            };
        }
    }
}
