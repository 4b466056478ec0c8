/*
 * One message of a conversation with its text, time and role, linked to its conversation through
 * ConversationId.
 */
using System;

namespace Fenvotix.Cde.Client.AiAssistant.Models;

public class ConversationMessage
{
    public Guid Id { get; set; }
    public Guid ConversationId { get; set; }
    public string Content { get; set; }
    public DateTimeOffset Timestamp { get; set; }
    public ConversationRoleType ConversationRole { get; set; }
}
