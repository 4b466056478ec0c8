/*
 * Adds and updates a user's project role through a ProjectUserAdministrationClientProxy. Both
 * methods take the same arguments, map the role and included applications with ToDto, and return
 * the proxy's task directly since there is no result to map.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Fenvotix.Cde.Client.Extensions;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client {
    public sealed class ProjectUserAdministrationClient {
        private readonly ProjectUserAdministrationClientProxy proxy;

        public ProjectUserAdministrationClient(CdeClientProxyConfig config, HttpClient httpClient) {
            proxy = new ProjectUserAdministrationClientProxy(config, httpClient);
        }

        /// <summary>
        /// AddAsync uses the proxy's post call and UpdateAsync its patch call.
        /// applyToAllProjectVersions is passed through unchanged to either one.
        /// </summary>
        public Task AddAsync(
            Guid projectId,
            Guid userId,
            ProjectUserRoleType role,
            bool applyToAllProjectVersions,
            IncludedApplications includedApplications) {
            return proxy.ProjectUserAdministrationPostAsync(projectId, userId, role.ToDto(),
                applyToAllProjectVersions, includedApplications.ToDto());
        }

        public Task UpdateAsync(
            Guid projectId,
            Guid userId,
            ProjectUserRoleType role,
            bool applyToAllProjectVersions,
            IncludedApplications includedApplications) {
            return proxy.ProjectUserAdministrationPatchAsync(projectId, userId, role.ToDto(),
                applyToAllProjectVersions, includedApplications.ToDto());
        }
    }
}
