/*
 * Sends document notifications through a NotificationDocsClientProxy: a test email, plus
 * created-and-replaced, changed and deleted events. Each event method passes currentUserId
 * alongside the model converted with ToDto, awaits the proxy and returns only completion.
 */
using System;
using System.Threading.Tasks;
using Fenvotix.Cde.Client.Extensions;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client {
    public sealed class NotificationDocsClient {
        private readonly NotificationDocsClientProxy proxy;

        public NotificationDocsClient(CdeClientProxyConfig config, System.Net.Http.HttpClient httpClient) {
            proxy = new NotificationDocsClientProxy(config, httpClient);
        }

        public async Task SendTestEmailAsync(string recipientAddress) {
            await proxy.EmailTestAsync(recipientAddress);
        }

        /// <summary>
        /// currentUserId travels as a separate argument next to the converted model. The changed
        /// and deleted events below follow the same pattern.
        /// </summary>
        public async Task DocumentCreatedAndReplacedAsync(Guid currentUserId,
            NotificationDmsDocumentCreatedAndReplaced notificationDmsDocumentReplaced) {
            await proxy.DocumentCreatedAndReplacedAsync(currentUserId,
                notificationDmsDocumentReplaced.ToDto());
        }

        public async Task DocumentChangedAsync(Guid currentUserId,
            NotificationDmsDocumentChanged notificationDmsDocumentChanged) {
            await proxy.DocumentChangedAsync(currentUserId, notificationDmsDocumentChanged.ToDto());
        }

        public async Task DocumentDeletedAsync(Guid currentUserId,
            NotificationDmsDocumentDeleted notificationDmsDocumentDeleted) {
            await proxy.DocumentDeletedAsync(currentUserId, notificationDmsDocumentDeleted.ToDto());
        }
    }
}
