/*
 * Reads aggregated project user summaries through a ProjectUserInfoAggregationClientProxy, either
 * for every user of a project or for one user, and maps results with ToModel.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Fenvotix.Cde.Client.Extensions;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client {
    public sealed class ProjectUserInfoAggregationClient {
        private readonly ProjectUserInfoAggregationClientProxy proxy;

        public ProjectUserInfoAggregationClient(CdeClientProxyConfig config, HttpClient httpClient) {
            proxy = new ProjectUserInfoAggregationClientProxy(config, httpClient);
        }

        public async Task<IEnumerable<ProjectUserSummary>> GetAllByProjectIdAsync(Guid projectId) {
            // The list comes from the proxy's SummaryAsync, while the single summary below comes
            // from ProjectUserInfoAggregationAsync. Both are mapped to ProjectUserSummary.
            var projectUserSummaries = await proxy.SummaryAsync(projectId);
            return projectUserSummaries.ToModel();
        }
        
        public async Task<ProjectUserSummary> GetAsync(Guid projectId, Guid userId) {
            var projectUserSummary = await proxy.ProjectUserInfoAggregationAsync(projectId, userId);
            return projectUserSummary.ToModel();
        }
    }
}
