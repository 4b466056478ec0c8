/*
 * Fetches service addresses through a proxy and converts the proxy's transfer objects into client
 * models. It returns them either as a plain address list or as named entries mapped one by one.
 */
namespace Fenvotix.Cde.Client
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;
    using Fenvotix.Cde.Client.Extensions;
    using Fenvotix.Cde.Client.Models;
    using Fenvotix.Cde.Client.Proxies;

    public sealed class CdeAddressClient
    {
        private readonly CdeAddressClientProxy proxy;

        public CdeAddressClient(CdeClientProxyConfig config, HttpClient httpClient)
        {
            this.proxy = new CdeAddressClientProxy(config, httpClient);
        }

        public async Task<CdeServiceAddresses> GetCdeServiceAddressesAsync(CancellationToken cancellationToken = default)
        {
            CdeServiceAddressesDto? result = await this.proxy.CdeAddressAsync(cancellationToken);

            // When the response has no address collection, Addresses is set to an empty list
            // rather than null.
            return new CdeServiceAddresses
            {
                Addresses = result.Addresses?.ToList() ?? new List<string>(),
            };
        }

        public async Task<ICollection<CdeServiceNamedAddress>> GetNamedCdeServiceAddressesAsync(CancellationToken cancellationToken = default)
        {
            var result = await this.proxy.NamedAsync(cancellationToken);

            // Each named entry is mapped with ToModel and materialised into a list, so the
            // returned collection is built once here and not re-evaluated lazily.
            return result.Select(x => x.ToModel()).ToList();
        }
    }
}
