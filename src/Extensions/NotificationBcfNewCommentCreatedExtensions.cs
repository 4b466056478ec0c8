/*
 * Builds the proxy DTO for a new BCF comment notification. The topic and the comment are each
 * converted by their own ToDto extensions, and the recipient ids are copied into a new List.
 */
using System.Linq;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class NotificationBcfNewCommentCreatedExtensions
    {
        internal static Proxies.NotificationBcfNewCommentCreatedDto ToDto(this Models.NotificationBcfNewCommentCreated model)
        {
            return new Proxies.NotificationBcfNewCommentCreatedDto()
            {
                AuthorId = model.AuthorId,
                ProjectId = model.ProjectId,
                Topic = model.Topic.ToDto(),
                Comment = model.Comment.ToDto(),
                RecipientIds = model.RecipientIds.ToList(),
            };
        }
    }
}
