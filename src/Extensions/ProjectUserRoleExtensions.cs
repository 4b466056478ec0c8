/*
 * A two-way table between the proxy project-role enum and the client ProjectUserRoleType. _0 pairs
 * with User and _1 with Administrator, which matches the client's explicit values 0 and 1.
 */
using Fenvotix.Cde.Client.Exceptions;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class ProjectUserRoleExtensions
    {
        internal static ProjectUserRoleType ToModel(this ProjectUserRoleTypeDto dto)
        {
            switch (dto)
            {
                case ProjectUserRoleTypeDto._0:
                    return ProjectUserRoleType.User;
                case ProjectUserRoleTypeDto._1:
                    return ProjectUserRoleType.Administrator;
                // Any other value, for example an integer 2 cast to the enum, throws
                // MappingException. The message names only the enum type, not the value.
                default:
                    throw new MappingException(dto.GetType());
            }
        }

        internal static ProjectUserRoleTypeDto ToDto(this ProjectUserRoleType model)
        {
            switch (model)
            {
                case ProjectUserRoleType.User:
                    return ProjectUserRoleTypeDto._0;
                case ProjectUserRoleType.Administrator:
                    return ProjectUserRoleTypeDto._1;
                default:
                    throw new MappingException(model.GetType());
            }
        }
    }
}
