/*
 * Reads account-user memberships through an AccountUserClientProxy: one membership by account and
 * user, all memberships of an account, all memberships of a user, or the admin membership of a
 * user. Each method awaits one proxy call and maps the result with ToModel.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Fenvotix.Cde.Client.Extensions;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client {
    public sealed class AccountUserClient {
        private readonly AccountUserClientProxy proxy;

        public AccountUserClient(CdeClientProxyConfig config, HttpClient httpClient) {
            proxy = new AccountUserClientProxy(config, httpClient);
        }

        public async Task<AccountUser> GetAsync(Guid accountId, Guid userId) {
            var accountUser = await proxy.AccountUserGetAsync(accountId, userId);
            return accountUser.ToModel();
        }

        public async Task<IEnumerable<AccountUser>> GetAllAsync(Guid accountId) {
            var accountUsers = await proxy.ByAccountAsync(accountId);
            return accountUsers.ToModel();
        }

        public async Task<IEnumerable<AccountUser>> GetAllByUserIdAsync(Guid userId) {
            var accountUsers = await proxy.ByUserAsync(userId);
            return accountUsers.ToModel();
        }

        /// <summary>
        /// Only the user id is passed, so the proxy's AdminAsync call decides which account's
        /// membership comes back.
        /// </summary>
        public async Task<AccountUser> GetIfUserIsAccountAdminAsync(Guid userId) {
            var accountUser = await proxy.AdminAsync(userId);
            return accountUser.ToModel();
        }
    }
}
