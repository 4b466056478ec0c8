/*
 * Fetches company user info summaries for a project id through a
 * CompanyUserInfoAggregationClientProxy and maps the sequence to the public model with ToModel.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Fenvotix.Cde.Client.Extensions;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client {
    public sealed class CompanyUserInfoAggregationClient {
        private readonly CompanyUserInfoAggregationClientProxy proxy;

        public CompanyUserInfoAggregationClient(CdeClientProxyConfig config, HttpClient httpClient) {
            proxy = new CompanyUserInfoAggregationClientProxy(config, httpClient);
        }

        /// <summary>
        /// Only the project id is sent, and the proxy call decides which companies and users are
        /// included.
        /// </summary>
        public async Task<IEnumerable<CompanyUserInfoSummary>> GetAllFromProjectAccountAsync(Guid projectId) {
            var companyUserSummaries = await proxy.CompanyUserInfoAggregationAsync(projectId);
            return companyUserSummaries.ToModel();
        }
    }
}
