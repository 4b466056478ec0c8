/*
 * Maps the notification topic type from client model to proxy DTO, with one case for each of the
 * ten named members, matched by name. Only the model-to-DTO direction is defined. The proxy enum
 * must declare a member of the same name for every case, or the file does not compile. The
 * opposite gap, a model member with no case here, compiles and throws at run time instead.
 */
using Fenvotix.Cde.Client.Exceptions;
using Fenvotix.Cde.Client.Proxies;
using Fenvotix.Cde.Client.Models;


namespace Fenvotix.Cde.Client.Extensions
{
    internal static class NotificationBcfTopicTypeExtensions
    {
        internal static Proxies.NotificationBcfTopicTypeDto ToDto (this Models.NotificationBcfTopicType model)
        {
            switch (model)
            {
                case Models.NotificationBcfTopicType.None:
                    return Proxies.NotificationBcfTopicTypeDto.None;
                case Models.NotificationBcfTopicType.DocumentApproval:
                    return Proxies.NotificationBcfTopicTypeDto.DocumentApproval;
                case Models.NotificationBcfTopicType.Clash:
                    return Proxies.NotificationBcfTopicTypeDto.Clash;
                case Models.NotificationBcfTopicType.Fault:
                    return Proxies.NotificationBcfTopicTypeDto.Fault;
                case Models.NotificationBcfTopicType.Inquiry:
                    return Proxies.NotificationBcfTopicTypeDto.Inquiry;
                case Models.NotificationBcfTopicType.Issue:
                    return Proxies.NotificationBcfTopicTypeDto.Issue;
                case Models.NotificationBcfTopicType.Remark:
                    return Proxies.NotificationBcfTopicTypeDto.Remark;
                case Models.NotificationBcfTopicType.Request:
                    return Proxies.NotificationBcfTopicTypeDto.Request;
                case Models.NotificationBcfTopicType.Discussion:
                    return Proxies.NotificationBcfTopicTypeDto.Discussion;
                case Models.NotificationBcfTopicType.DocumentSet:
                    return Proxies.NotificationBcfTopicTypeDto.DocumentSet;
                default:
                    // Also reached by values cast from integers outside the ten members, since a
                    // C# enum variable can hold any value of its underlying type.
                    throw new MappingException(model.GetType());
            }
        }
    }
}
