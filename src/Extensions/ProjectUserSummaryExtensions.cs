/*
 * Converts a proxy summary of a user within a project into the client model. The identity,
 * contact, company and membership flag fields are copied directly. The two role fields are
 * translated: UserRole goes through UserRoleExtensions and ProjectUserRole goes through
 * ProjectUserRoleExtensions.
 */
using System.Collections.Generic;
using System.Linq;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class ProjectUserSummaryExtensions
    {
        /// <summary>
        /// If either role translation throws MappingException on an unmapped value, the whole
        /// summary fails to convert. This file offers no model-to-proxy direction.
        /// </summary>
        internal static ProjectUserSummary ToModel(this ProjectUserSummaryDto dto)
        {
            return new ProjectUserSummary
            {
                UserId = dto.UserId,
                FirstName = dto.FirstName,
                LastName = dto.LastName,
                Email = dto.Email,
                UserRole = dto.UserRole.ToModel(),
                ProjectId = dto.ProjectId,
                ProjectUserRole = dto.ProjectUserRole.ToModel(),
                CompanyName = dto.CompanyName,

                IsOnlineViewerProjectMember = dto.IsOnlineViewerProjectMember,
                IsAppliedToAllProjectVersions = dto.IsAppliedToAllProjectVersions,
                IsFacilityMaintenenceProjectMember = dto.IsFacilityMaintenenceProjectMember,
                IsDocumentManagementSystemProjectMember = dto.IsDocumentManagementSystemProjectMember,
                IsPortfolioManagerProjectMember = dto.IsPortfolioManagerProjectMember,

                IsBcfProjectMember = dto.IsBcfProjectMember,
            };
        }

        /// <summary>
        /// The conversion is deferred: the role mapping for each element runs during enumeration.
        /// </summary>
        internal static IEnumerable<ProjectUserSummary> ToModel(this IEnumerable<ProjectUserSummaryDto> dtos)
        {
            return dtos.Select(dto => dto.ToModel());
        }
    }
}
