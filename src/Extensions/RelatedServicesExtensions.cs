/*
 * Maps the set of related service addresses and limits between the proxy and client forms in both
 * directions, copying each value unchanged. The only naming difference is the FM service address,
 * which is FmServiceUri on the proxy and FMServiceUri on the model.
 */
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class RelatedServicesExtensions
    {
        internal static RelatedServices ToModel(this RelatedServicesDto dto)
        {
            return new RelatedServices
            {
                CdeWebApplicationUri = dto.CdeWebApplicationUri,
                CdeEmbeddedUri = dto.CdeEmbeddedUri,
                OnlineViewerServiceUri = dto.OnlineViewerServiceUri,
                OnlineViewerConversionServiceUri = dto.OnlineViewerConversionServiceUri,
                MaxTriangles = dto.MaxTriangles,
                DocsServiceUri = dto.DocsServiceUri,
                BcfServiceUri = dto.BcfServiceUri,
                FMServiceUri = dto.FmServiceUri,
                ServerLocation = dto.ServerLocation
            };
        }

        /// <summary>
        /// This is the inverse of ToModel over the same nine properties. A property added to either
        /// type must be added to both initializers, or it is lost when the value is sent back.
        /// </summary>
        internal static RelatedServicesDto ToDto(this RelatedServices model)
        {
            return new RelatedServicesDto
            {
                CdeWebApplicationUri = model.CdeWebApplicationUri,
                CdeEmbeddedUri = model.CdeEmbeddedUri,
                OnlineViewerServiceUri = model.OnlineViewerServiceUri,
                OnlineViewerConversionServiceUri = model.OnlineViewerConversionServiceUri,
                MaxTriangles = model.MaxTriangles,
                DocsServiceUri = model.DocsServiceUri,
                BcfServiceUri = model.BcfServiceUri,
                FmServiceUri = model.FMServiceUri,
                ServerLocation = model.ServerLocation
            };
        }
    }
}
