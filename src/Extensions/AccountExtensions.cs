/*
 * Converts accounts between the wire DTO and the public model by copying Id and Name in each
 * direction. The two methods are exact inverses of each other.
 */
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class AccountExtensions
    {
        internal static Account ToModel(this AccountDto dto)
        {
            return new Account
            {
                Id = dto.Id,
                Name = dto.Name,
            };
        }

        internal static AccountDto ToDto(this Account model)
        {
            return new AccountDto
            {
                Id = model.Id,
                Name = model.Name,
            };
        }
    }
}
