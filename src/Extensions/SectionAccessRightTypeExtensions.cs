/*
 * Maps section access levels between the model names and the numbered proxy enum: _0 is NoAccess,
 * _1 is ReadOnly and _2 is ReadAndWrite. Both directions throw a MappingException for any other
 * value, and the lazy sequence mappers in SectionAccessRightExtensions raise it only during
 * enumeration.
 */
using Fenvotix.Cde.Client.Exceptions;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions;

internal static class SectionAccessRightTypeExtensions
{
    internal static SectionAccessRightType ToModel(this SectionAccessRightTypeDto dto) => dto switch
    {
        SectionAccessRightTypeDto._0 => SectionAccessRightType.NoAccess,
        SectionAccessRightTypeDto._1 => SectionAccessRightType.ReadOnly,
        SectionAccessRightTypeDto._2 => SectionAccessRightType.ReadAndWrite,
        _ => throw new MappingException(dto.GetType())
    };

    internal static SectionAccessRightTypeDto ToDto(this SectionAccessRightType model) => model switch
    {
        SectionAccessRightType.NoAccess => SectionAccessRightTypeDto._0,
        SectionAccessRightType.ReadOnly => SectionAccessRightTypeDto._1,
        SectionAccessRightType.ReadAndWrite => SectionAccessRightTypeDto._2,
        _ => throw new MappingException(model.GetType())
    };
}
