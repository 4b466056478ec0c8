/*
 * Looks up users within a project, either by id or by email, through a proxy and maps each
 * returned transfer object to a User model.
 */
namespace Fenvotix.Cde.Client
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Fenvotix.Cde.Client.Extensions;
    using Fenvotix.Cde.Client.Models;
    using Fenvotix.Cde.Client.Proxies;

    public sealed class UserClient
    {
        private readonly UserClientProxy proxy;

        public UserClient(CdeClientProxyConfig config, HttpClient httpClient)
        {
            this.proxy = new UserClientProxy(config, httpClient);
        }

        public async Task<IEnumerable<User>> GetAsync(Guid projectId, IEnumerable<Guid> userIds)
        {
            var dtos = await this.proxy.GetByIdsAsync(projectId, userIds);
            // Select is deferred, so ToModel runs each time the returned sequence is enumerated
            // rather than here, and a caller that iterates twice maps twice.
            return dtos.Select(user => user.ToModel());
        }

        public async Task<IEnumerable<User>> GetByEmailsAsync(Guid projectId, IEnumerable<string> emails)
        {
            var dtos = await this.proxy.GetByEmailsAsync(projectId, emails);
            // Uses the same deferred mapping as the id lookup.
            return dtos.Select(user => user.ToModel());
        }
    }
}
