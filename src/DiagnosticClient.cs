/*
 * Calls a caller-client check through a proxy and returns its result mapped to a client model with
 * ToModel.
 */
namespace Fenvotix.Cde.Client
{
    using System.Net.Http;
    using System.Threading.Tasks;
    using Fenvotix.Cde.Client.Extensions;
    using Fenvotix.Cde.Client.Models;
    using Fenvotix.Cde.Client.Proxies;

    public sealed class DiagnosticClient
    {
        private readonly DiagnosticClientProxy proxy;

        public DiagnosticClient(CdeClientProxyConfig config, HttpClient httpClient)
        {
            this.proxy = new DiagnosticClientProxy(config, httpClient);
        }

        /// <summary>
        /// Takes no cancellation token, unlike some other clients here, so the caller cannot cancel
        /// this request.
        /// </summary>
        public async Task<DiagnosticCallerClientCheck> GetCallerClientCheckAsync()
        {
            var dto = await this.proxy.CallerClientCheckAsync();
            return dto.ToModel();
        }
    }
}
