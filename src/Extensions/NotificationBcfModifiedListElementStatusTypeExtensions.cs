/*
 * Maps the model's BCF list-element status to the same-named proxy member: None, Added or Removed.
 * Only this direction exists, and any other value, such as an undefined integer cast to the enum,
 * throws a MappingException naming the enum type.
 */
using Fenvotix.Cde.Client.Exceptions;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions;

internal static class NotificationBcfModifiedListElementStatusTypeExtensions
{
    internal static NotificationBcfModifiedFieldListElementStatusTypeDto ToDto(this NotificationBcfModifiedFieldListElementStatusType model) => model switch
    {
        NotificationBcfModifiedFieldListElementStatusType.None => NotificationBcfModifiedFieldListElementStatusTypeDto.None,
        NotificationBcfModifiedFieldListElementStatusType.Added => NotificationBcfModifiedFieldListElementStatusTypeDto.Added,
        NotificationBcfModifiedFieldListElementStatusType.Removed => NotificationBcfModifiedFieldListElementStatusTypeDto.Removed,
        _ => throw new MappingException(model.GetType())
    };
}
