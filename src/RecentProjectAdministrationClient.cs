/*
 * Forwards a delete-all request, keyed by a project id and a project version id, to a proxy built
 * from the given configuration.
 */
namespace Fenvotix.Cde.Client
{
    using System;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Fenvotix.Cde.Client.Proxies;

    public sealed class RecentProjectAdministrationClient
    {
        private readonly RecentProjectAdministrationClientProxy proxy;

        public RecentProjectAdministrationClient(CdeClientProxyConfig config, HttpClient httpClient)
        {
            this.proxy = new RecentProjectAdministrationClientProxy(config, httpClient);
        }

        public async Task DeleteAllByProjectVersionIdAsync(Guid projectId, Guid projectVersionId)
        {
            // Neither id is checked here, so how empty ids are handled is left to the service.
            await this.proxy.DeleteAllByProjectVersionIdAsync(projectId, projectVersionId);
        }
    }
}
