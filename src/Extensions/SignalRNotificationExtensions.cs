/*
 * Builds the proxy notification by converting the type and section through their mappers and
 * re-parsing the payload's raw JSON text into a Newtonsoft JToken.
 */
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;
using Newtonsoft.Json.Linq;

namespace Fenvotix.Cde.Client.Extensions;

internal static class SignalRNotificationExtensions
{
    internal static SignalRNotificationDto ToDto(this SignalRNotification model) => new ()
    {
        Type = model.Type.ToDto(),
        Payload = JToken.Parse(model.Payload.GetRawText()),
        Section = model.Section.ToDto()
    };
}
