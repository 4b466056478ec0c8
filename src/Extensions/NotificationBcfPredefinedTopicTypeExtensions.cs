/*
 * Maps each of the nine predefined BCF topic types to the same-named proxy member, in the
 * model-to-DTO direction only. Unlike the other enum mappers here, an unmatched value throws
 * ArgumentOutOfRangeException with the parameter name and the offending value instead of
 * MappingException, so a caller that catches only MappingException will not catch it.
 */
using System;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions;

internal static class NotificationBcfPredefinedTopicTypeExtensions
{
    internal static NotificationBcfPredefinedTopicTypeDto ToDto(this NotificationBcfPredefinedTopicType model) => model switch
    {
        NotificationBcfPredefinedTopicType.Undefined => NotificationBcfPredefinedTopicTypeDto.Undefined,
        NotificationBcfPredefinedTopicType.Issue => NotificationBcfPredefinedTopicTypeDto.Issue,
        NotificationBcfPredefinedTopicType.DocumentApproval => NotificationBcfPredefinedTopicTypeDto.DocumentApproval,
        NotificationBcfPredefinedTopicType.Approval => NotificationBcfPredefinedTopicTypeDto.Approval,
        NotificationBcfPredefinedTopicType.DocumentSet => NotificationBcfPredefinedTopicTypeDto.DocumentSet,
        NotificationBcfPredefinedTopicType.Discussion => NotificationBcfPredefinedTopicTypeDto.Discussion,
        NotificationBcfPredefinedTopicType.Clash => NotificationBcfPredefinedTopicTypeDto.Clash,
        NotificationBcfPredefinedTopicType.CheckList => NotificationBcfPredefinedTopicTypeDto.CheckList,
        NotificationBcfPredefinedTopicType.PhotoSphere => NotificationBcfPredefinedTopicTypeDto.PhotoSphere,
        _ => throw new ArgumentOutOfRangeException(nameof(model), model, null)
    };
}
