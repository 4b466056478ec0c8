/*
 * Adds and removes links between an issue and documents through an IssueDocumentClientProxy. Both
 * methods forward their arguments unchanged and return only completion, so no model mapping
 * happens.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client {
    public sealed class IssueDocumentClient {
        private readonly IssueDocumentClientProxy proxy;

        public IssueDocumentClient(CdeClientProxyConfig config, HttpClient httpClient) {
            proxy = new IssueDocumentClientProxy(config, httpClient);
        }

        /// <summary>
        /// Links are added from file id strings with long values but removed by document Guids, so
        /// the two operations need different identifiers.
        /// </summary>
        public async Task AddDocumentLinksAsync(Guid projectId, Guid docsProjectId, Guid issueId,
            Dictionary<string, long> fileIdsWithRevision) {
            await proxy.IssueDocumentPostAsync(projectId, docsProjectId, issueId, fileIdsWithRevision);
        }

        public async Task RemoveDocumentLinksAsync(Guid projectId, Guid docsProjectId, Guid issueId,
            IEnumerable<Guid> documentIds) {
            await proxy.IssueDocumentDeleteAsync(projectId, docsProjectId, issueId, documentIds);
        }
    }
}
