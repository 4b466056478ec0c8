using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions
{
    /// <summary>
    /// Numbered transfer members map to 0 Excluded, 1 Included, 2 None; the order matters.
    /// </summary>
    internal static class ApplicationInclusionExtensions
    {
        internal static ApplicationInclusionType ToModel(this Fenvotix.Cde.Client.Proxies.ApplicationInclusionTypeDto dto)
        {
            switch (dto)
            {
                case global::Fenvotix.Cde.Client.Proxies.ApplicationInclusionTypeDto._0: return ApplicationInclusionType.Excluded;
                case global::Fenvotix.Cde.Client.Proxies.ApplicationInclusionTypeDto._1: return ApplicationInclusionType.Included;
                case global::Fenvotix.Cde.Client.Proxies.ApplicationInclusionTypeDto._2: return ApplicationInclusionType.None;
                // Undefined integer values fall through to here and throw instead of defaulting.
                default: throw new Fenvotix.Cde.Client.Exceptions.MappingException(dto.GetType());
            }
        }

        /// <summary>
        /// Must stay the exact inverse of ToModel so inclusion settings round-trip.
        /// </summary>
        internal static ApplicationInclusionTypeDto ToDto(this ApplicationInclusionType model)
        {
            switch (model)
            {
                case ApplicationInclusionType.Excluded: return global::Fenvotix.Cde.Client.Proxies.ApplicationInclusionTypeDto._0;
                case ApplicationInclusionType.Included: return global::Fenvotix.Cde.Client.Proxies.ApplicationInclusionTypeDto._1;
                case ApplicationInclusionType.None: return global::Fenvotix.Cde.Client.Proxies.ApplicationInclusionTypeDto._2;
                default: throw new Fenvotix.Cde.Client.Exceptions.MappingException(model.GetType());
            }
        }
    }
}
