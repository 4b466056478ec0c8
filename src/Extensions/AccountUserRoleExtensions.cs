/*
 * Translates the account role between the numbered wire enum and the named model enum with a fixed
 * table used both ways: _0 is User, _1 is Administrator and _2 is Manager.
 */
using Fenvotix.Cde.Client.Exceptions;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class AccountUserRoleExtensions
    {
        internal static AccountUserRoleType ToModel(this AccountUserRoleTypeDto dto)
        {
            switch (dto)
            {
                case AccountUserRoleTypeDto._0: return AccountUserRoleType.User;
                case AccountUserRoleTypeDto._1: return AccountUserRoleType.Administrator;
                case AccountUserRoleTypeDto._2: return AccountUserRoleType.Manager;
                // Reached only for a value outside the three named members, such as
                // (AccountUserRoleTypeDto)3. The exception is given the enum's type, not the
                // offending value.
                default: throw new MappingException(dto.GetType());
            }
        }

        internal static AccountUserRoleTypeDto ToDto(this AccountUserRoleType model)
        {
            switch (model)
            {
                case AccountUserRoleType.User: return AccountUserRoleTypeDto._0;
                case AccountUserRoleType.Administrator: return AccountUserRoleTypeDto._1;
                case AccountUserRoleType.Manager: return AccountUserRoleTypeDto._2;
                default: throw new MappingException(model.GetType());
            }
        }
    }
}
