/*
 * Converts the proxy set of linked project identifiers into the client model, in one direction
 * only.
 */
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class RelatedProjectsExtension
    {
        internal static RelatedProjects ToModel(this RelatedProjectsDto dto)
        {
            // The proxy ProjectId lands in CdeProjectId, the only property whose name changes. The
            // other identifiers copy across under identical names.
            return new RelatedProjects
            {
                CdeProjectId = dto.ProjectId,
                OnlineViewerProjectId = dto.OnlineViewerProjectId,
                FacilityMaintenenceProjectId = dto.FacilityMaintenenceProjectId,
                DocumentManagementSystemProjectId = dto.DocumentManagementSystemProjectId,
                PortfolioManagerProjectId = dto.PortfolioManagerProjectId,
                BcfProjectId = dto.BcfProjectId
            };
        }
    }
}
