/*
 * Maps project membership records between the proxy and client forms. The project and user
 * identifiers are copied as they are, and the role is translated through
 * ProjectUserRoleExtensions, which throws on unknown values.
 */
using System.Collections.Generic;
using System.Linq;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class ProjectUserExtensions
    {

        internal static ProjectUser ToModel(this ProjectUserDto dto)
        {
            return new ProjectUser
            {
                ProjectId = dto.ProjectId,
                UserId = dto.UserId,
                Role = dto.Role.ToModel()
            };
        }

        /// <summary>
        /// Because Select is lazy, an unmappable role throws only when the result is enumerated.
        /// </summary>
        internal static IEnumerable<ProjectUser> ToModel(this IEnumerable<ProjectUserDto> dtos)
        {
            return dtos.Select(dto => dto.ToModel());
        }

        internal static ProjectUserDto ToDto(this ProjectUser model)
        {
            return new ProjectUserDto
            {
                ProjectId = model.ProjectId,
                UserId = model.UserId,
                Role = model.Role.ToDto(),
            };
        }

    }
}
