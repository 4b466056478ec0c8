/*
 * Maps assistant chat messages between the client Message model and the proxy MessageDto field by
 * field, handing the role to its own enum conversion extensions.
 */
using Fenvotix.Cde.Client.AiAssistant.Models;
using Fenvotix.Cde.Client.Proxies;
using System.Collections.Generic;
using System.Linq;

namespace Fenvotix.Cde.Client.AiAssistant.Extensions;

internal static class MessageExtension
{
	internal static Message ToModel(this MessageDto dto) => new()
	{
		Id = dto.Id,
		Content = dto.Content,
		ConversationRole = dto.ConversationRole.ToModel(),
		Timestamp = dto.Timestamp,
	};

	internal static MessageDto ToDto(this Message model) => new()
	{
		Id = model.Id,
		Content = model.Content,
		ConversationRole = model.ConversationRole.ToDto(),
		Timestamp = model.Timestamp,
	};

	/// <summary>
	/// Select is deferred, so elements convert only when the result is enumerated, and again on
	/// each enumeration.
	/// </summary>
	internal static IEnumerable<Message> ToModel(this IEnumerable<MessageDto> dtos)
		=> dtos.Select(dto => dto.ToModel());

	internal static IEnumerable<MessageDto> ToDto(this IEnumerable<Message> models)
		=> models.Select(model => model.ToDto());
}
