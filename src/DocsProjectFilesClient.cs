/*
 * Copies files into a destination folder through a DocsProjectFilesClientProxy and returns the
 * proxy's Guid sequence directly, with no model mapping.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Fenvotix.Cde.Client.Extensions;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client {
    public sealed class DocsProjectFilesClient {
        private readonly DocsProjectFilesClientProxy proxy;

        public DocsProjectFilesClient(CdeClientProxyConfig config, HttpClient httpClient) {
            proxy = new DocsProjectFilesClientProxy(config, httpClient);
        }

        /// <summary>
        /// fileIdsWithRevision maps file id strings to long values. The dictionary and the returned
        /// ids pass through unchanged, so the proxy decides what the ids identify.
        /// </summary>
        public async Task<IEnumerable<Guid>> CopyFilesToFolderAsync(
            Guid cdeProjectId, 
            Guid destinationFolderId, 
            Dictionary<string, long> fileIdsWithRevision) {
            return await proxy.CopyAsync(cdeProjectId, destinationFolderId, fileIdsWithRevision);
        }
    }
}
