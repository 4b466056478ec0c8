/*
 * Converts project transfer objects into client Project models by copying each field across
 * unchanged, except the project type, which goes through ProjectTypeExtensions.
 */
using System.Collections.Generic;
using System.Linq;
using Fenvotix.Cde.Client.Exceptions;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class ProjectExtensions
    {
        internal static Project ToModel(this ProjectDto dto)
        {
            // A null ProjectType stays null through the ?. operator. A non-null value that has no
            // mapping throws MappingException here.
            return new Project
            {
                Id = dto.Id,
                Name = dto.Name,
                CreatedByUserId = dto.CreatedByUserId,
                CreatedByDisplayName = dto.CreatedByDisplayName,
                CreatedDateTime = dto.CreatedDateTime,
                AccountId = dto.AccountId,
                Description = dto.Description,
                ProjectType = dto.ProjectType?.ToModel(),
                Country = dto.Country,
                CompanyName = dto.CompanyName,
                ProjectManager = dto.ProjectManager,
            };
        }

        internal static IEnumerable<Project> ToModel(this IEnumerable<ProjectDto> dtos)
        {
            // Select is deferred, so each project is converted only when the result is enumerated,
            // and a MappingException surfaces at that point rather than at this call.
            return dtos.Select(dto => dto.ToModel());
        }
    }
}
