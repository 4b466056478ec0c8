/*
 * Converts one document reference of a DMS notification to its proxy DTO. Id and Name are copied,
 * and the Path segments are enumerated into a new List.
 */
using System.Linq;
using Fenvotix.Cde.Client.Extensions;
using Fenvotix.Cde.Client.Proxies;
using Fenvotix.Cde.Client.Models;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class NotificationDmsDocumentExtension
    {
        internal static Proxies.NotificationDmsDocumentDto ToDto(this Models.NotificationDmsDocument model)
        {
            return new NotificationDmsDocumentDto()
            {
                Id = model.Id,
                Name = model.Name,
                Path = model.Path.ToList()
            };
        }
    }
}
