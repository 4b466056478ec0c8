/*
 * Maps conversation roles between the model enum and the numbered proxy enum: _1 is Sender and _2
 * is Receiver. Any other value in either direction, such as an undefined integer cast to the enum,
 * throws a MappingException carrying the enum's type, so it is never passed through.
 */
using Fenvotix.Cde.Client.AiAssistant.Models;
using Fenvotix.Cde.Client.Exceptions;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.AiAssistant.Extensions;

internal static class ConversationRoleTypeExtensions
{
    internal static ConversationRoleType ToModel(this ConversationRoleTypeDto dto) => dto switch
    {
        ConversationRoleTypeDto._1 => ConversationRoleType.Sender,
        ConversationRoleTypeDto._2 => ConversationRoleType.Receiver,
        _ => throw new MappingException(dto.GetType())
    };

    internal static ConversationRoleTypeDto ToDto(this ConversationRoleType model) => model switch
    {
        ConversationRoleType.Sender => ConversationRoleTypeDto._1,
        ConversationRoleType.Receiver => ConversationRoleTypeDto._2,
        _ => throw new MappingException(model.GetType())
    };
}
