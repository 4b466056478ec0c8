/*
 * Byte-backed SignalR notification kinds; Push is 0, so it is the default.
 */
namespace Fenvotix.Cde.Client.Models;

public enum SignalRNotificationType : byte
{
	Push = 0x0,
	TransientSystem
}
