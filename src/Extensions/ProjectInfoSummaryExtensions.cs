/*
 * Translates project summary data between the proxy transfer type and the client model. Both
 * directions assign the same eighteen properties by name, with no conversion of any value. A
 * property that is missing from either initializer silently keeps its default value on that side.
 * Only the transfer-to-model direction has an overload for sequences.
 */
using System.Collections.Generic;
using System.Linq;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions
{
    /// <summary>
    /// Maps project summaries, not the full project types, in both directions.
    /// </summary>
    internal static class ProjectInfoSummaryExtensions
    {
        /// <summary>
        /// This is a plain member-wise copy with no enum or nested object to translate. Unlike the
        /// project and user mappers, it never throws MappingException.
        /// </summary>
        internal static ProjectInfoSummary ToModel(this ProjectInfoSummaryDto dto)
        {
            return new ProjectInfoSummary
            {
                Id = dto.Id,
                Name = dto.Name,
                CreatedByUserId = dto.CreatedByUserId,
                CreatedByDisplayName = dto.CreatedByDisplayName,
                CreatedDateTime = dto.CreatedDateTime,
                Description = dto.Description,
                OnlineViewerProjectId = dto.OnlineViewerProjectId,
                FacilityMaintenenceProjectId = dto.FacilityMaintenenceProjectId,
                DocumentManagementSystemProjectId = dto.DocumentManagementSystemProjectId,
                PortfolioManagerProjectId = dto.PortfolioManagerProjectId,
                BcfProjectId = dto.BcfProjectId,
                LastSubmittedByDisplayName = dto.LastSubmittedByDisplayName,
                LastSubmittedDateTime = dto.LastSubmittedDateTime,
                LatestAvailableProjectVersionId = dto.LatestAvailableProjectVersionId,
                NumberOfProjectVersions = dto.NumberOfProjectVersions,
                NumberOfProjectReports = dto.NumberOfProjectReports,
                NumberOfProjectParticipants = dto.NumberOfProjectParticipants,
                CurrencyCode = dto.CurrencyCode
            };
        }

        /// <summary>
        /// This mirrors ToModel in the opposite direction. Keep both property lists in step so that
        /// a summary sent back keeps every field it arrived with.
        /// </summary>
        internal static ProjectInfoSummaryDto ToDto(this ProjectInfoSummary model)
        {
            return new ProjectInfoSummaryDto
            {
                Id = model.Id,
                Name = model.Name,
                CreatedByUserId = model.CreatedByUserId,
                CreatedByDisplayName = model.CreatedByDisplayName,
                CreatedDateTime = model.CreatedDateTime,
                Description = model.Description,
                OnlineViewerProjectId = model.OnlineViewerProjectId,
                FacilityMaintenenceProjectId = model.FacilityMaintenenceProjectId,
                DocumentManagementSystemProjectId = model.DocumentManagementSystemProjectId,
                PortfolioManagerProjectId = model.PortfolioManagerProjectId,
                BcfProjectId = model.BcfProjectId,
                LastSubmittedByDisplayName = model.LastSubmittedByDisplayName,
                LastSubmittedDateTime = model.LastSubmittedDateTime,
                LatestAvailableProjectVersionId = model.LatestAvailableProjectVersionId,
                NumberOfProjectVersions = model.NumberOfProjectVersions,
                NumberOfProjectReports = model.NumberOfProjectReports,
                NumberOfProjectParticipants = model.NumberOfProjectParticipants,
                CurrencyCode = model.CurrencyCode
            };
        }

        /// <summary>
        /// Select is deferred, so conversion runs per element during enumeration. Enumerating the
        /// result twice builds new ProjectInfoSummary objects each time.
        /// </summary>
        internal static IEnumerable<ProjectInfoSummary> ToModel(this IEnumerable<ProjectInfoSummaryDto> dtos)
        {
            return dtos.Select(dto => dto.ToModel());
        }
    }
}
