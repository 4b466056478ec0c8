/*
 * Forwards one project identifier to a proxy built from the given configuration and HttpClient,
 * awaiting the call and returning no result.
 */
namespace Fenvotix.Cde.Client
{
    using System;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Fenvotix.Cde.Client.Proxies;

    public sealed class AnalyticalPropertyViewClient
    {
        private readonly AnalyticalPropertyViewClientProxy proxy;

        public AnalyticalPropertyViewClient(CdeClientProxyConfig config, HttpClient httpClient)
        {
            this.proxy = new AnalyticalPropertyViewClientProxy(config, httpClient);
        }

        /// <summary>
        /// The project id is passed through unchanged, and any exception from the proxy propagates
        /// through the await.
        /// </summary>
        public async Task EnsureAsync(Guid projectId)
        {
            await this.proxy.EnsureAsync(projectId);
        }
    }
}
