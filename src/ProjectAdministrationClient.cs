/*
 * Creates projects and updates a project's currency code through a
 * ProjectAdministrationClientProxy.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Fenvotix.Cde.Client.Extensions;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client {
    public sealed class ProjectAdministrationClient {
        private readonly ProjectAdministrationClientProxy proxy;

        public ProjectAdministrationClient(CdeClientProxyConfig config, HttpClient httpClient) {
            proxy = new ProjectAdministrationClientProxy(config, httpClient);
        }

        /// <summary>
        /// The creation info is mapped with ToDto, and the returned project summary is mapped with
        /// ToModel.
        /// </summary>
        public async Task<ProjectInfoSummary> CreateAsync(ProjectCreationInfo projectCreationInfo) {
            var projectInfoSummary = await proxy.ProjectAdministrationPostAsync(projectCreationInfo.ToDto());
            return projectInfoSummary.ToModel();
        }

        /// <summary>
        /// Not async: the proxy's task is returned without awaiting, since there is no result to
        /// map. The currency code string passes through unchanged.
        /// </summary>
        public Task UpdateCurrencyCodeAsync(Guid projectId, string currencyCode) {
            return proxy.CurrencyCodeAsync(projectId, currencyCode);
        }
    }
}
