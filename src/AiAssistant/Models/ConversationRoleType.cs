/*
 * Byte-backed message roles; starting at 1 leaves the default value 0 unnamed.
 */
namespace Fenvotix.Cde.Client.AiAssistant.Models;

public enum ConversationRoleType : byte
{
	Sender = 1,
	Receiver = 2
}
