/*
 * Maps the notification topic status enum from client model to proxy DTO by matching member names
 * for None, Active, Closed and Resolved. A member added to the model without a matching case falls
 * to the default branch and throws MappingException carrying only the enum type.
 */
using Fenvotix.Cde.Client.Exceptions;
using Fenvotix.Cde.Client.Proxies;
using Fenvotix.Cde.Client.Models;


namespace Fenvotix.Cde.Client.Extensions
{
    internal static class NotificationBcfTopicStatusTypeExtensions
    {
        internal static Proxies.NotificationBcfTopicStatusTypeDto ToDto (this Models.NotificationBcfTopicStatusType model)
        {
            switch (model)
            {
                case Models.NotificationBcfTopicStatusType.None:
                    return Proxies.NotificationBcfTopicStatusTypeDto.None;
                case Models.NotificationBcfTopicStatusType.Active:
                    return Proxies.NotificationBcfTopicStatusTypeDto.Active;
                case Models.NotificationBcfTopicStatusType.Closed:
                    return Proxies.NotificationBcfTopicStatusTypeDto.Closed;
                case Models.NotificationBcfTopicStatusType.Resolved:
                    return Proxies.NotificationBcfTopicStatusTypeDto.Resolved;
                default:
                    throw new MappingException(model.GetType());
            }
        }
    }
}
