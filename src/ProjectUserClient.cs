/*
 * Reads project users through a ProjectUserClientProxy, either all users of a project or one user
 * of a project, and maps results with ToModel.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Fenvotix.Cde.Client.Extensions;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client {
    public sealed class ProjectUserClient {
        private readonly ProjectUserClientProxy proxy;

        public ProjectUserClient(CdeClientProxyConfig config, HttpClient httpClient) {
            proxy = new ProjectUserClientProxy(config, httpClient);
        }

        public async Task<IEnumerable<ProjectUser>> GetAllAsync(Guid projectId) {
            // ProjectUserGetAsync is overloaded: with only the project id it yields the
            // collection, and with the user id as well it yields a single project user.
            var projectUsers = await proxy.ProjectUserGetAsync(projectId);
            return projectUsers.ToModel();
        }

        public async Task<ProjectUser> GetAsync(Guid projectId, Guid userId) {
            var projectUser = await proxy.ProjectUserGetAsync(projectId, userId);
            return projectUser.ToModel();
        }
    }
}
