/*
 * Builds the proxy DTO for a new topic notification from the author, the project, the topic
 * converted by its ToDto extension, and the recipient ids copied into a new List.
 */
using System.Linq;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class NotificationBcfNewTopicCreatedExtensions
    {
        internal static Proxies.NotificationBcfNewTopicCreatedDto ToDto(this Models.NotificationBcfNewTopicCreated model)
        {
            return new Proxies.NotificationBcfNewTopicCreatedDto()
            {
                AuthorId = model.AuthorId,
                ProjectId = model.ProjectId,
                Topic = model.Topic.ToDto(),
                RecipientIds = model.RecipientIds.ToList(),
            };
        }
    }
}
