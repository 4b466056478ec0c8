/*
 * Wraps a conversation proxy, turning module types and messages into transfer objects on the way
 * out and results into models on the way back. Listing conversations and reading messages both
 * take size and skip values, which go to the service unchanged for paging.
 */
namespace Fenvotix.Cde.Client
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Fenvotix.Cde.Client.AiAssistant.Extensions;
    using Fenvotix.Cde.Client.AiAssistant.Models;
    using Fenvotix.Cde.Client.Proxies;

    public sealed class ConversationClient
    {
        private readonly ConversationClientProxy proxy;

        public ConversationClient(CdeClientProxyConfig config, HttpClient httpClient)
        {
            this.proxy = new ConversationClientProxy(config, httpClient);
        }

        public async Task<IEnumerable<Conversation>> GetConversationsAsync(Guid userId, Guid projectId, ConversationSourceModuleType sourceModule, int size, int skip)
        {
            var dtos = await this.proxy.ConversationGetAsync(userId, projectId, sourceModule.ToDto(), size, skip);

            return dtos.ToModel();
        }

        /// <summary>
        /// Uses the ConversationGetAsync overload that has no user or module argument and is keyed
        /// by conversation id, so its result maps to messages rather than conversations.
        /// </summary>
        public async Task<IEnumerable<Message>> GetConversationMessageAsync(Guid conversationId, Guid projectId, int size, int skip)
        {
            var dtos = await this.proxy.ConversationGetAsync(conversationId, projectId, size, skip);

            return dtos.ToModel();
        }

        public async Task<Conversation> CreateConversationAsync(
            Guid userId,
            Guid projectId,
            ConversationSourceModuleType sourceModule,
            string? name)
        {
            // The name may be null and is forwarded as is; the conversation returned by the
            // service is mapped back to a model.
            var dto = await this.proxy.ConversationPostAsync(userId, projectId, sourceModule.ToDto(), name);

            return dto.ToModel();
        }

        public async Task SaveMessagesAsync(Guid conversationId, Guid projectId, IEnumerable<Message> messages)
        {
            // The messages are converted with ToDto before sending, and nothing is returned to the
            // caller.
            await this.proxy.ConversationPostAsync(conversationId, projectId, messages.ToDto());
        }
    }
}
