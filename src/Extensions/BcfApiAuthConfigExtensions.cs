/*
 * Builds the public BCF API auth settings from the wire DTO, in one direction only. ServerType
 * goes through its own enum conversion, while Version and the nullable Enabled flag are copied as
 * they are.
 */
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;
using System;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class BcfApiAuthConfigExtensions
    {
        internal static BcfApiAuthConfig ToModel(this BcfApiAuthConfigDto dto)
        {
            return new BcfApiAuthConfig
            {
                ServerType = dto.ServerType.ToModel(),
                Version = dto.Version,
                Enabled = dto.Enabled,
            };
        }
    }
}
