/*
 * Converts notification settings between model and DTO by casting the integer value, after
 * checking that only the three lowest bits are set.
 */
using Fenvotix.Cde.Client.Exceptions;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions;

internal static class NotificationSettingsTypeExtensions
{
    /// <summary>
    /// Only the flags 1, 2 and 4 may be set. For example, 5 (4 | 1) passes, while 8 gives 8 &amp;
    /// ~7 = 8 and throws.
    /// </summary>
    private const int AllowedNotificationSettingsMask = 7;
    internal static NotificationSettingsType ToModel(this NotificationSettingsTypeDto dto)
    {
        var dtoAsInt = (int)dto;
        if (dtoAsInt < 0 || (dtoAsInt & ~AllowedNotificationSettingsMask) != 0)
        {
            throw new MappingException(dto.GetType());
        }

        return (NotificationSettingsType)dtoAsInt;
    }

    internal static NotificationSettingsTypeDto ToDto(this NotificationSettingsType model)
    {
        var modelAsInt = (int)model;
        // There is no separate negative test in this direction, but a negative value still fails
        // here because its high bits lie outside the mask.
        if ((modelAsInt & ~AllowedNotificationSettingsMask) != 0)
        {
            throw new MappingException(model.GetType());
        }

        return (NotificationSettingsTypeDto)modelAsInt;
    }
}
