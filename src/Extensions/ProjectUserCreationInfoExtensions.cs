/*
 * Converts the data for adding a user to a project in both directions. Applications, role and
 * notification settings go through their own mappers, and notification settings pass the bit-mask
 * check in NotificationSettingsTypeExtensions. The remaining fields are copied directly.
 */
using System.Linq;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions;

internal static class ProjectUserCreationInfoExtensions
{
    internal static ProjectUserCreationInfoDto ToDto(this ProjectUserCreationInfo model) => new()
    {
        ProjectId = model.ProjectId,
        UserId = model.UserId,
        IncludedApplications = model.IncludedApplications.ToDto(),
        Role = model.Role.ToDto(),
        NotificationSettings = model.NotificationSettings.ToDto(),
        ApplyToAllProjectVersions = model.ApplyToAllProjectVersions,
        ProjectTitleId = model.ProjectTitleId,
        ProjectRoleIds = model.ProjectRoleIds?.ToList()
    };

    internal static ProjectUserCreationInfo ToModel(this ProjectUserCreationInfoDto dto) => new()
    {
        ProjectId = dto.ProjectId,
        UserId = dto.UserId,
        IncludedApplications = dto.IncludedApplications.ToModel(),
        Role = dto.Role.ToModel(),
        NotificationSettings = dto.NotificationSettings.ToModel(),
        ApplyToAllProjectVersions = dto.ApplyToAllProjectVersions,
        ProjectTitleId = dto.ProjectTitleId,
        ProjectRoleIds = dto.ProjectRoleIds?.ToList()
    };
}
