/*
 * Builds the client user from the proxy DTO, converting the role through its own mapper and
 * copying the other fields directly.
 */
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions;

internal static class UserExtensions
{
    internal static User ToModel(this UserDto dto) => new()
    {
        Id = dto.Id,
        FirstName = dto.FirstName,
        LastName = dto.LastName,
        Email = dto.Email,
        Role = dto.Role.ToModel(),
        CompanyId = dto.CompanyId
    };
}
