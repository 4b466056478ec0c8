/*
 * Converts one user's group of documents to its proxy DTO. The user id is copied, and each
 * document goes through the document ToDto extension into a new List.
 */
using System.Linq;
using Fenvotix.Cde.Client.Extensions;
using Fenvotix.Cde.Client.Proxies;
using Fenvotix.Cde.Client.Models;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class NotificationDmsDocumentForUserExtension
    {
        internal static Proxies.NotificationDocumentsForUserDto ToDto(this Models.NotificationDocumentsForUser model)
        {
            return new NotificationDocumentsForUserDto()
            {
                UserId = model.UserId,
                Documents = model.Documents.Select(document => document.ToDto()).ToList()
            };
        }
    }
}
