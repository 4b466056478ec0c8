/*
 * Copies a BCF comment's Id and Comment text from the client model into the proxy DTO used for
 * notifications.
 */
namespace Fenvotix.Cde.Client.Extensions
{
    internal static class NotificationBcfCommentExtensions
    {
        internal static Proxies.NotificationBcfCommentDto ToDto(this Models.NotificationBcfComment model)
        {
            return new Proxies.NotificationBcfCommentDto()
            {
                Id = model.Id,
                Comment = model.Comment,
            };
        }
    }
}
