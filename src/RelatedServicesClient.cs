/*
 * Fetches related service information through a RelatedServicesClientProxy, in a general form or a
 * license manager form, and maps both to RelatedServices with ToModel.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Fenvotix.Cde.Client.Extensions;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client {
    public sealed class RelatedServicesClient {
        private readonly RelatedServicesClientProxy proxy;

        public RelatedServicesClient(CdeClientProxyConfig config, HttpClient httpClient) {
            proxy = new RelatedServicesClientProxy(config, httpClient);
        }

        public async Task<RelatedServices> GetAsync() {
            var relatedServicesDto = await proxy.RelatedServicesAsync();
            return relatedServicesDto.ToModel();
        }
        
        /// <summary>
        /// Has the same return type as GetAsync but uses a different proxy call,
        /// LicenseManagerAsync, so its content is whatever that call returns.
        /// </summary>
        public async Task<RelatedServices> GetForLicenseManagerAsync() {
            var relatedServicesDto = await proxy.LicenseManagerAsync();
            return relatedServicesDto.ToModel();
        }
    }
}
