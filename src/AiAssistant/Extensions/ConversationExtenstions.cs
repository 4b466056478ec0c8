/*
 * Converts conversations between the client model and the proxy DTO, one at a time or over
 * sequences. Only Id, UserId, ProjectId, Name and CreationDate are copied, so ToDto never reads
 * the model's SourceModule and ToModel leaves it at the enum's default value.
 */
using System.Collections.Generic;
using System.Linq;
using Fenvotix.Cde.Client.AiAssistant.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.AiAssistant.Extensions;

internal static class ConversationExtenstions
{
    internal static Conversation ToModel(this ConversationDto dto) => new()
    {
        Id = dto.Id,
        UserId = dto.UserId,
        ProjectId = dto.ProjectId,
        Name = dto.Name,
        CreationDate = dto.CreationDate
    };

    internal static ConversationDto ToDto(this Conversation model) => new()
    {
        Id = model.Id,
        UserId = model.UserId,
        ProjectId = model.ProjectId,
        Name = model.Name,
        CreationDate = model.CreationDate
    };

    /// <summary>
    /// The sequence overloads use Select, so nothing is converted until the result is enumerated,
    /// and each new enumeration converts every element again.
    /// </summary>
    internal static IEnumerable<Conversation> ToModel(this IEnumerable<ConversationDto> dtos) =>
        dtos.Select(dto => dto.ToModel());

    internal static IEnumerable<ConversationDto> ToDto(this IEnumerable<Conversation> models) =>
        models.Select(model => model.ToDto());
}
