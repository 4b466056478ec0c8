/*
 * Creates a document approval for a set of files through a DocumentApprovalClientProxy. The status
 * is mapped to its DTO form before the call, and the result is mapped back with ToModel.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Fenvotix.Cde.Client.Extensions;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client {
    public sealed class DocumentApprovalClient {
        private readonly DocumentApprovalClientProxy proxy;

        public DocumentApprovalClient(CdeClientProxyConfig config, HttpClient httpClient) {
            proxy = new DocumentApprovalClientProxy(config, httpClient);
        }

        /// <summary>
        /// Both the CDE and docs project ids are passed. The file id keys and their long values go
        /// to the proxy's StatusAsync unchanged.
        /// </summary>
        public async Task<DocumentApproval> AddDocumentApprovalAsync(Guid cdeProjectId, Guid docsProjectId,
            DocumentApprovalStatusType status, Dictionary<string, long> fileIdsWithRevision) {
            var documentApproval =
                await proxy.StatusAsync(cdeProjectId, docsProjectId, status.ToDto(), fileIdsWithRevision);
            return documentApproval.ToModel();
        }
    }
}
