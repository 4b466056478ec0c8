/*
 * Copies project titles field by field between model and DTO.
 */
using System.Collections.Generic;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions;

internal static class ProjectTitleExtensions
{
    internal static ProjectTitle ToModel(this ProjectTitleDto dto) => new()
    {
        Id = dto.Id,
        ProjectId = dto.ProjectId,
        Title = dto.Title
    };

    internal static ProjectTitleDto ToDto(this ProjectTitle model) => new()
    {
        Id = model.Id,
        ProjectId = model.ProjectId,
        Title = model.Title
    };

    /// <summary>
    /// This overload is an iterator, so conversion is lazy and repeats on each enumeration, and a
    /// null collection throws only once enumeration starts. It takes ICollection, and there is no
    /// sequence overload for the DTO direction.
    /// </summary>
    internal static IEnumerable<ProjectTitle> ToModel(this ICollection<ProjectTitleDto> dtos)
    {
        foreach (var dto in dtos)
        {
            yield return dto.ToModel();
        }
    }
}
