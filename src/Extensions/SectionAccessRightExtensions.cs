/*
 * Maps a user's access right to a project section in both directions. Section and AccessRight are
 * converted through SectionTypeExtensions and SectionAccessRightTypeExtensions, and the ids and
 * the inherited flag are copied. The sequence overloads use Select, so a MappingException for an
 * unknown section or right surfaces only when the result is enumerated.
 */
using System.Collections.Generic;
using System.Linq;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions;

internal static class SectionAccessRightExtensions
{
    internal static SectionAccessRight ToModel(this SectionAccessRightDto dto) => new()
    {
        ProjectId = dto.ProjectId,
        UserId = dto.UserId,
        Section = dto.Section.ToModel(),
        AccessRight = dto.AccessRight.ToModel(),
        IsInherited = dto.IsInherited
    };

    internal static IEnumerable<SectionAccessRight> ToModel(this IEnumerable<SectionAccessRightDto> dtos) =>
        dtos.Select(dto => dto.ToModel());

    internal static SectionAccessRightDto ToDto(this SectionAccessRight model) => new()
    {
        ProjectId = model.ProjectId,
        UserId = model.UserId,
        Section = model.Section.ToDto(),
        AccessRight = model.AccessRight.ToDto(),
        IsInherited = model.IsInherited
    };

    internal static IEnumerable<SectionAccessRightDto> ToDto(this IEnumerable<SectionAccessRight> models) =>
        models.Select(model => model.ToDto());
}
