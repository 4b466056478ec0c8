using System.Net.Http;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client {
    /// <summary>
    /// Built by CdeClient on the shared config; this version offers no operations on it.
    /// </summary>
    public sealed class UserRoleInfoClient {
        public UserRoleInfoClient(CdeClientProxyConfig config, HttpClient httpClient) {
        }
    }
}
