/*
 * Fetches the BCF API auth configuration for one server type through a BcfClientProxy.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Fenvotix.Cde.Client.Extensions;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client {
    public sealed class BcfClient {
        private readonly BcfClientProxy proxy;
        
        public BcfClient(CdeClientProxyConfig config, HttpClient httpClient) {
            proxy = new BcfClientProxy(config, httpClient);
        }

        public async Task<BcfApiAuthConfig> GetConfig(BcfApiServerType bcfApiServerType) {
            // The public BcfApiServerType is mapped with ToDto before the call, and the proxy
            // result is mapped back with ToModel.
            var bcfApiAuthConfig = await proxy.GetConfigAsync(bcfApiServerType.ToDto());
            return bcfApiAuthConfig.ToModel();
        }
    }
}
