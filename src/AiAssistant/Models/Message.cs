/*
 * Carries the same message fields as ConversationMessage except the ConversationId link.
 */
using System;

namespace Fenvotix.Cde.Client.AiAssistant.Models;

public class Message
{
    public Guid Id { get; set; }
    public string Content { get; set; }
    public DateTimeOffset Timestamp { get; set; }
    public ConversationRoleType ConversationRole { get; set; }
}
