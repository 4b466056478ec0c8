/*
 * Maps account membership records between DTO and model. Both ids are copied as they are, and the
 * role goes through the role enum converters, so an unknown role value makes either direction
 * throw.
 */
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;
using System.Collections.Generic;
using System.Linq;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class AccountUserExtensions
    {
        internal static AccountUser ToModel(this AccountUserDto dto)
        {
            return new AccountUser
            {
                AccountId = dto.AccountId,
                UserId = dto.UserId,
                Role = dto.Role.ToModel(),
            };
        }

        /// <summary>
        /// Select is lazy, so nothing is mapped until the result is enumerated. Each enumeration
        /// maps again, and a role mapping failure surfaces at enumeration rather than at this call.
        /// </summary>
        internal static IEnumerable<AccountUser> ToModel(this IEnumerable<AccountUserDto> dtos) =>
            dtos.Select(dto => dto.ToModel());

        internal static AccountUserDto ToDto(this AccountUser model)
        {
            return new AccountUserDto
            {
                AccountId = model.AccountId,
                UserId = model.UserId,
                Role = model.Role.ToDto(),
            };
        }
    }
}
