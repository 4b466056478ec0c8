/*
 * Reads projects through a ProjectClientProxy, either all of them or one by id, and maps results
 * with ToModel.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Fenvotix.Cde.Client.Extensions;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client {
    public sealed class ProjectClient {
        private readonly ProjectClientProxy proxy;
        
        public ProjectClient(CdeClientProxyConfig config, HttpClient httpClient) {
            proxy = new ProjectClientProxy(config, httpClient);
        }

        public async Task<IEnumerable<Project>> GetAllAsync() {
            // ProjectGetAsync has two overloads: the parameterless one feeds GetAllAsync, and the
            // Guid one feeds GetAsync below.
            var projects = await proxy.ProjectGetAsync();
            return projects.ToModel();
        }

        public async Task<Project> GetAsync(Guid projectId) {
            var project = await proxy.ProjectGetAsync(projectId);
            return project.ToModel();
        }
    }
}
