/*
 * Sends a user input string through a FenvotixManagerCSharpScriptClientProxy and returns the
 * resulting script mapped with ToModel.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Fenvotix.Cde.Client.Extensions;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client {
    public sealed class FenvotixManagerCSharpScriptClient {
        private readonly FenvotixManagerCSharpScriptClientProxy proxy;

        public FenvotixManagerCSharpScriptClient(CdeClientProxyConfig config, HttpClient httpClient) {
            proxy = new FenvotixManagerCSharpScriptClientProxy(config, httpClient);
        }
        
        /// <summary>
        /// The input is not validated or trimmed here, so empty or null input reaches the proxy as
        /// is.
        /// </summary>
        public async Task<FenvotixManagerCSharpScript> GetCSharpScript(string userInput) {
            var script = await proxy.FenvotixManagerCSharpScriptAsync(userInput);
            return script.ToModel();
        }
    }
}
