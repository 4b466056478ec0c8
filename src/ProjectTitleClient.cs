/*
 * Manages titles within a project through a proxy: it lists them, checks whether one is assigned,
 * adds them and deletes them. Transfer objects coming back are mapped to ProjectTitle models.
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

    public sealed class ProjectTitleClient
    {
        private readonly ProjectTitleClientProxy proxy;

        public ProjectTitleClient(CdeClientProxyConfig config, HttpClient httpClient)
        {
            this.proxy = new ProjectTitleClientProxy(config, httpClient);
        }

        public async Task<IEnumerable<ProjectTitle>> GetByProjectIdAsync(Guid projectId)
        {
            var dtos = await this.proxy.ProjectTitleGetAsync(projectId);

            return dtos.ToModel();
        }

        public async Task<bool> IsTitleAssignedOnProjectAsync(Guid projectId, Guid id)
        {
            // Returns the proxy's boolean unchanged; both ids go straight to the service without
            // local checks.
            return await this.proxy.IsTitleAssignedOnProjectAsync(projectId, id);
        }

        public async Task<ProjectTitle> AddAsync(Guid projectId, string? title)
        {
            // The title may be null and is forwarded as is; the title returned by the service is
            // mapped to a model.
            var dto = await this.proxy.ProjectTitlePostAsync(projectId, title);

            return dto.ToModel();
        }

        public async Task DeleteAsync(Guid projectId, Guid id)
        {
            // Deletes by project and title id together and returns nothing to the caller.
            await this.proxy.ProjectTitleDeleteAsync(projectId, id);
        }
    }
}
