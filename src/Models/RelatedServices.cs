/*
 * Service endpoint URIs kept as plain strings, plus a server location and an optional integer
 * MaxTriangles. Every property can be null, so an unset endpoint reads as null rather than an
 * empty string.
 */
namespace Fenvotix.Cde.Client.Models
{
    public sealed class RelatedServices
    {
        public string CdeWebApplicationUri { get; set; }

        public string CdeEmbeddedUri { get; set; }

        public string OnlineViewerServiceUri { get; set; }

        public string OnlineViewerConversionServiceUri { get; set; }

        public int? MaxTriangles { get; set; }

        public string DocsServiceUri { get; set; }

        public string BcfServiceUri { get; set; }

        public string FMServiceUri { get; set; }

        public string ServerLocation { get; set; }
    }
}
