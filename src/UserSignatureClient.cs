/*
 * Fetches signatures for a set of users through a proxy and returns them in a dictionary keyed by
 * Guid, parsed from the proxy's string keys.
 */
namespace Fenvotix.Cde.Client
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Fenvotix.Cde.Client.Proxies;

    public class UserSignatureClient
    {
        private readonly UserSignatureClientProxy proxy;

        public UserSignatureClient(CdeClientProxyConfig config, HttpClient httpClient)
        {
            this.proxy = new UserSignatureClientProxy(config, httpClient);
        }

        public async Task<Dictionary<Guid, string>> GetSignaturesAsync(IEnumerable<Guid> userIds)
        {
            var signatures = await this.proxy.GetSignaturesAsync(userIds);

            // Each key is parsed with new Guid(string), which throws FormatException for a
            // malformed key; ToDictionary throws if two keys parse to the same Guid, for example
            // the same id written in different letter case.
            return signatures.ToDictionary(
                x => new Guid(x.Key),
                x => x.Value);
        }
    }
}
