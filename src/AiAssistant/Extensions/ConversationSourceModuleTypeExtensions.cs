/*
 * Converts the model's source module to the proxy enum, Bi to _1 and Docs to _2. There is no
 * reverse mapping, and any other value throws a MappingException.
 */
using Fenvotix.Cde.Client.AiAssistant.Models;
using Fenvotix.Cde.Client.Exceptions;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.AiAssistant.Extensions;

internal static class ConversationSourceModuleTypeExtensions
{
    internal static ConversationSourceModuleTypeDto ToDto(this ConversationSourceModuleType model) => model switch
    {
        ConversationSourceModuleType.Bi => ConversationSourceModuleTypeDto._1,
        ConversationSourceModuleType.Docs => ConversationSourceModuleTypeDto._2,
        _ => throw new MappingException(model.GetType())
    };
}
