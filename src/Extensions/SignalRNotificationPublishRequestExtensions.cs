/*
 * Builds the proxy publish request by converting the notification through
 * SignalRNotificationExtensions and copying the project id and the recipient ids into a new list.
 */
using System.Linq;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions;

internal static class SignalRNotificationPublishRequestExtensions
{
    internal static SignalRNotificationPublishRequestDto ToDto(this SignalRNotificationPublishRequest model) => new()
    {
        Notification = model.Notification.ToDto(),
        CdeProjectId = model.CdeProjectId,
        RecipientIds = model.RecipientIds.ToList()
    };
}
