/*
 * Reads project info summaries through a ProjectInfoClientProxy, either all of them or one by
 * project id, and maps each result with ToModel.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Fenvotix.Cde.Client.Extensions;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client {
    public sealed class ProjectInfoClient {
        private readonly ProjectInfoClientProxy proxy;

        public ProjectInfoClient(CdeClientProxyConfig config, HttpClient httpClient) {
            proxy = new ProjectInfoClientProxy(config, httpClient);
        }

        public async Task<IEnumerable<ProjectInfoSummary>> GetSummariesAsync() {
            // SummaryGetAsync is overloaded: without arguments it supplies the list used here, and
            // with a project id it supplies the single summary used below.
            var projectInfoSummaries = await proxy.SummaryGetAsync();
            return projectInfoSummaries.ToModel();
        }

        public async Task<ProjectInfoSummary> GetSummaryAsync(Guid projectId) {
            var projectInfoSummary = await proxy.SummaryGetAsync(projectId);
            return projectInfoSummary.ToModel();
        }
    }
}
