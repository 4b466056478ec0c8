/*
 * Converts the proxy user-role enum, which has the same name as the client enum and so is written
 * as Proxies.UserRoleType, into the client UserRoleType.
 */
using Fenvotix.Cde.Client.Exceptions;
using Fenvotix.Cde.Client.Models;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class UserRoleExtensions
    {
        internal static UserRoleType ToModel(this Proxies.UserRoleType dto)
        {
            switch (dto)
            {
                // __1 maps to Disabled, whose client value is -1. _0, _1 and _2 map to the client
                // values 0, 1 and 2.
                case Proxies.UserRoleType.__1:
                    return UserRoleType.Disabled;
                case Proxies.UserRoleType._0:
                    return UserRoleType.User;
                case Proxies.UserRoleType._1:
                    return UserRoleType.Administrator;
                case Proxies.UserRoleType._2:
                    return UserRoleType.ShareLinkUser;
                default:
                    throw new MappingException(dto.GetType());
            }
        }
    }
}
