/*
 * Publishes a notification by converting the request to its transfer object and handing it to a
 * proxy, with no result returned.
 */
namespace Fenvotix.Cde.Client
{
    using System.Net.Http;
    using System.Threading.Tasks;
    using Fenvotix.Cde.Client.Extensions;
    using Fenvotix.Cde.Client.Models;
    using Fenvotix.Cde.Client.Proxies;

    public sealed class SignalRNotificationClient
    {
        private readonly SignalRNotificationClientProxy proxy;

        public SignalRNotificationClient(CdeClientProxyConfig config, HttpClient httpClient)
        {
            this.proxy = new SignalRNotificationClientProxy(config, httpClient);
        }

        public async Task PublishAsync(SignalRNotificationPublishRequest request)
        {
            // Any exception from the conversion or from the proxy propagates to the caller through
            // the await.
            await this.proxy.PublishAsync(request.ToDto());
        }
    }
}
