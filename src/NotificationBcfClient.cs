/*
 * Sends BCF notifications through a NotificationBcfClientProxy: a test email, new topic and
 * comment events, and document approval events. Each event method converts its public model with
 * ToDto, awaits the matching proxy call and returns only completion. HttpClient is written fully
 * qualified because this file does not import System.Net.Http.
 */
using System;
using System.Threading.Tasks;
using Fenvotix.Cde.Client.Extensions;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client {
    public sealed class NotificationBcfClient {
        private readonly NotificationBcfClientProxy proxy;

        public NotificationBcfClient(CdeClientProxyConfig config, System.Net.Http.HttpClient httpClient) {
            proxy = new NotificationBcfClientProxy(config, httpClient);
        }

        /// <summary>
        /// The recipient address is passed to the proxy unchanged.
        /// </summary>
        public async Task SendTestEmailAsync(string recipientAddress) {
            await proxy.EmailTestAsync(recipientAddress);
        }

        public async Task NewTopicCreatedAsync(NotificationBcfNewTopicCreated notificationBcfNewTopicCreated) {
            await proxy.NewTopicAsync(notificationBcfNewTopicCreated.ToDto());
        }

        public async Task NewCommentCreatedAsync(NotificationBcfNewCommentCreated notificationBcfNewCommentCreated) {
            await proxy.NewCommentAsync(notificationBcfNewCommentCreated.ToDto());
        }

        /// <summary>
        /// The proxy names for approval events write approval in lower case, as in
        /// NewDocumentapprovalAsync, and must be matched exactly.
        /// </summary>
        public async Task NewDocumentApprovalCreatedAsync(NotificationBcfNewDocumentApprovalCreated notificationBcfNewDocumentApprovalCreated) {
            await proxy.NewDocumentapprovalAsync(notificationBcfNewDocumentApprovalCreated.ToDto());
        }

        public async Task DocumentApprovalReviewerStatusChangedAsync(NotificationBcfDocumentApprovalReviewerStatusChanged notificationBcfDocumentApprovalReviewerStatusChanged) {
            await proxy.DocumentapprovalReviewerStatusChangedAsync(notificationBcfDocumentApprovalReviewerStatusChanged.ToDto());
        }

        public async Task DocumentApprovalAuthorStatusChangedAsync(NotificationBcfDocumentApprovalAuthorStatusChanged notificationBcfDocumentApprovalAuthorStatusChanged) {
            await proxy.DocumentapprovalAuthorStatusChangedAsync(notificationBcfDocumentApprovalAuthorStatusChanged.ToDto());
        }

        /// <summary>
        /// Reviewer, author and global status changes each have their own model type and proxy
        /// call. None of these methods forwards to another.
        /// </summary>
        public async Task DocumentApprovalGlobalStatusChangedAsync(NotificationBcfDocumentApprovalGlobalStatusChanged notificationBcfDocumentApprovalGlobalStatusChanged) {
            await proxy.DocumentapprovalGlobalStatusChangedAsync(notificationBcfDocumentApprovalGlobalStatusChanged.ToDto());
        }

        public async Task DocumentApprovalFirstReviewersApprovedAsync(NotificationBcfDocumentApprovalFirstReviewersApproved notificationBcfDocumentApprovalFirstReviewersApproved) {
            await proxy.DocumentapprovalFirstReviewersApprovedAsync(notificationBcfDocumentApprovalFirstReviewersApproved.ToDto());
        }
    }
}
