/*
 * Builds the proxy form of an updated BCF topic by converting the topic and each modified field
 * through their own ToDto mappers and copying the recipient ids into a new list.
 */
using System.Linq;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions;

internal static class NotificationBcfUpdatedTopicExtensions
{
    internal static NotificationBcfUpdatedTopicDto ToDto(this NotificationBcfUpdatedTopic model) => new()
    {
        AuthorId = model.AuthorId,
        ProjectId = model.ProjectId,
        ModifiedFields = model.ModifiedFields.Select(x => x.ToDto()).ToList(),
        RecipientIds = model.RecipientIds.ToList(),
        Topic = model.Topic.ToDto()
    };
}
