/*
 * Byte-backed modules a conversation can come from; 0 is left unnamed.
 */
namespace Fenvotix.Cde.Client.AiAssistant.Models;

public enum ConversationSourceModuleType : byte
{
	Bi = 1,
	Docs = 2
}
