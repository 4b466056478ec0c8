/*
 * Lists and updates per-section access rights for a project through a proxy, and answers read and
 * write permission checks for a user in one section. The list and update methods are marked
 * Obsolete, so calling them raises compiler warnings. Section types and rights are converted to
 * transfer objects before each call.
 */
namespace Fenvotix.Cde.Client
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Fenvotix.Cde.Client.Extensions;
    using Fenvotix.Cde.Client.Models;
    using Fenvotix.Cde.Client.Proxies;

    public sealed class SectionAccessRightClient
    {
        private readonly SectionAccessRightClientProxy proxy;

        public SectionAccessRightClient(CdeClientProxyConfig config, HttpClient httpClient)
        {
            this.proxy = new SectionAccessRightClientProxy(config, httpClient);
        }

        [Obsolete]
        public async Task<IEnumerable<SectionAccessRight>> GetAll(Guid projectId)
        {
            // The project-only overload and the project-and-user overload each call the matching
            // proxy overload and map the results to models.
            var dtos = await this.proxy.SectionAccessRightGetAsync(projectId);

            return dtos.ToModel();
        }

        [Obsolete]
        public async Task<IEnumerable<SectionAccessRight>> GetAll(Guid projectId, Guid userId)
        {
            var dtos = await this.proxy.SectionAccessRightGetAsync(projectId, userId);

            return dtos.ToModel();
        }

        [Obsolete]
        public async Task Update(IEnumerable<SectionAccessRight> projectUserAccessRights)
        {
            // The whole collection is converted with ToDto and sent in one request.
            await this.proxy.UpdateAsync(projectUserAccessRights.ToDto());
        }

        public async Task<bool> CheckIfUserCanReadAsync(Guid projectId, Guid userId, SectionType section)
        {
            // The section enum is mapped to its transfer form, and the proxy's boolean is returned
            // as given; the write check below follows the same pattern.
            return await this.proxy.ReadAsync(projectId, userId, section.ToDto());
        }

        public async Task<bool> CheckIfUserCanWriteAsync(Guid projectId, Guid userId, SectionType section)
        {
            return await this.proxy.WriteAsync(projectId, userId, section.ToDto());
        }
    }
}
