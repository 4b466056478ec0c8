/*
 * Converts a notification topic to its proxy DTO. Id, Title and Index are copied as they are,
 * while the type, status and approval status each go through a ToDto extension.
 */
namespace Fenvotix.Cde.Client.Extensions
{
    internal static class NotificationBcfTopicExtensions
    {
        internal static Proxies.NotificationBcfTopicDto ToDto(this Models.NotificationBcfTopic model)
        {
            return new Proxies.NotificationBcfTopicDto()
            {
                Id = model.Id,
                Title = model.Title,
                TopicType = model.TopicType.ToDto(),
                TopicStatus = model.TopicStatus.ToDto(),
                DocumentApprovalStatus = model.DocumentApprovalStatus.ToDto(),
                Index = model.Index,
            };
        }
    }
}
