/*
 * Maps the two notification types, Push and TransientSystem, to the same-named proxy members. Any
 * other value throws a MappingException, and there is no DTO-to-model direction.
 */
using Fenvotix.Cde.Client.Exceptions;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions;

internal static class SignalRNotificationTypeExtensions
{
    internal static SignalRNotificationTypeDto ToDto(this SignalRNotificationType model) => model switch
    {
        SignalRNotificationType.Push => SignalRNotificationTypeDto.Push,
        SignalRNotificationType.TransientSystem => SignalRNotificationTypeDto.TransientSystem,
        _ => throw new MappingException(model.GetType())
    };
}
