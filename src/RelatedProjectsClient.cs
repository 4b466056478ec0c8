/*
 * Fetches the projects related to a given project through a RelatedProjectsClientProxy and maps
 * the result with ToModel into one RelatedProjects object.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Fenvotix.Cde.Client.Extensions;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client {
    public sealed class RelatedProjectsClient {
        private readonly RelatedProjectsClientProxy proxy;

        public RelatedProjectsClient(CdeClientProxyConfig config, HttpClient httpClient) {
            proxy = new RelatedProjectsClientProxy(config, httpClient);
        }

        /// <summary>
        /// Returns a single RelatedProjects object rather than a sequence.
        /// </summary>
        public async Task<RelatedProjects> GetAsync(Guid projectId) {
            var relatedProjects = await proxy.RelatedProjectsGetAsync(projectId);
            return relatedProjects.ToModel();
        }
    }
}
