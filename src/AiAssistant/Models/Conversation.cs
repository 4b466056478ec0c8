/*
 * Client-side conversation record holding its ids, an optional project id, its source module, a
 * name and a creation time.
 */
using System;

namespace Fenvotix.Cde.Client.AiAssistant.Models;

public class Conversation
{
    public Guid Id { get; set; }
    public Guid UserId { get; set; }
    public Guid? ProjectId { get; set; }
    public ConversationSourceModuleType SourceModule { get; set; }
    public string Name { get; set; }
    public DateTimeOffset CreationDate { get; set; }
}
