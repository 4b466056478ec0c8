/*
 * Translates the application inclusion setting between the numbered wire enum and the model enum
 * through a fixed two-way table: _0 is Excluded, _1 is Included and _2 is None.
 */
using Fenvotix.Cde.Client.Exceptions;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class ApplicationInclusionExtensions
    {
        internal static ApplicationInclusionType ToModel(this ApplicationInclusionTypeDto dto)
        {
            switch (dto)
            {
                case ApplicationInclusionTypeDto._0: return ApplicationInclusionType.Excluded;
                case ApplicationInclusionTypeDto._1: return ApplicationInclusionType.Included;
                // None sits at _2, not _0. A DTO field left at its default value of zero therefore
                // maps to Excluded rather than None.
                case ApplicationInclusionTypeDto._2: return ApplicationInclusionType.None;
                default: throw new MappingException(dto.GetType());
            }
        }

        internal static ApplicationInclusionTypeDto ToDto(this ApplicationInclusionType model)
        {
            switch (model)
            {
                case ApplicationInclusionType.Excluded: return ApplicationInclusionTypeDto._0;
                case ApplicationInclusionType.Included: return ApplicationInclusionTypeDto._1;
                case ApplicationInclusionType.None: return ApplicationInclusionTypeDto._2;
                // Any value without a case, for example a model value cast from an out-of-range
                // integer, throws with the enum type.
                default: throw new MappingException(model.GetType());
            }
        }
    }
}
