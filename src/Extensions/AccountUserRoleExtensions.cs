using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions
{
    /// <summary>
    /// Transfer enum members are numbered, so the mapping is fixed by position: 0 User, 1
    /// Administrator, 2 Manager.
    /// </summary>
    internal static class AccountUserRoleExtensions
    {
        internal static AccountUserRoleType ToModel(this Fenvotix.Cde.Client.Proxies.AccountUserRoleTypeDto dto)
        {
            switch (dto)
            {
                case global::Fenvotix.Cde.Client.Proxies.AccountUserRoleTypeDto._0: return AccountUserRoleType.User;
                case global::Fenvotix.Cde.Client.Proxies.AccountUserRoleTypeDto._1: return AccountUserRoleType.Administrator;
                case global::Fenvotix.Cde.Client.Proxies.AccountUserRoleTypeDto._2: return AccountUserRoleType.Manager;
                // Any value outside the three known members, such as an undefined integer cast,
                // lands here.
                default: throw new Fenvotix.Cde.Client.Exceptions.MappingException(dto.GetType());
            }
        }

        /// <summary>
        /// Must stay the exact inverse of ToModel so values round-trip.
        /// </summary>
        internal static AccountUserRoleTypeDto ToDto(this AccountUserRoleType model)
        {
            switch (model)
            {
                case AccountUserRoleType.User: return global::Fenvotix.Cde.Client.Proxies.AccountUserRoleTypeDto._0;
                case AccountUserRoleType.Administrator: return global::Fenvotix.Cde.Client.Proxies.AccountUserRoleTypeDto._1;
                case AccountUserRoleType.Manager: return global::Fenvotix.Cde.Client.Proxies.AccountUserRoleTypeDto._2;
                default: throw new Fenvotix.Cde.Client.Exceptions.MappingException(model.GetType());
            }
        }
    }
}
