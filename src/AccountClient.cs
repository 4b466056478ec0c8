/*
 * Creates and deletes accounts through an AccountClientProxy built from the given config and
 * HttpClient, and maps the created account to the public Account model with ToModel.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Fenvotix.Cde.Client.Extensions;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client {
    public sealed class AccountClient {
        private readonly AccountClientProxy proxy;

        public AccountClient(CdeClientProxyConfig config, HttpClient httpClient) {
            proxy = new AccountClientProxy(config, httpClient);
        }

        public async Task<Account> CreateAsync(string accountName) {
            var account = await proxy.AccountPostAsync(accountName);
            return account.ToModel();
        }

        public async Task DeleteAsync(Guid accountId) {
            // Awaited so that any failure from the proxy comes out through this method's task.
            await proxy.AccountDeleteAsync(accountId);
        }
    }
}
