using System;

namespace Fenvotix.Cde.Client.Models;

/// <summary>
/// Flags combine, for example InstantEmail with Push gives 0x05; None means no delivery.
/// </summary>
[Flags]
public enum NotificationSettingsType : byte
{
	None = 0x0,

	/// <summary>
	/// Send e-mail notification right after event occured.
	/// </summary>
	InstantEmail = 0x01,

	/// <summary>
	/// Send e-mail notification when event occurs.
	/// Add to existing list if already there is event occured in last set DigestInHours.
	/// This way it waits for DigestInHour and then sends all the notifications in a single e-mail.
	/// </summary>
	DailyDigestEmail = 0x02,

	/// <summary>
	/// Send push notification right after event occured.
	/// </summary>
	Push = 0x04
}
