/*
 * Converts a project's per-application processing results between proxy DTO and client model for
 * Viewer, Docs, BcfServer, FacilityMaintenence and PortfolioManager. Each member is converted by
 * its own extension, so an unmapped value in any one of them makes the whole call throw.
 */
using Fenvotix.Cde.Client.Exceptions;
using Fenvotix.Cde.Client.Proxies;
using Fenvotix.Cde.Client.Models;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class ProcessedApplicationsExtensions
    {
        internal static Models.ProcessedApplications ToModel(this Proxies.ProcessedApplicationsDto dto)
        {
            return new Models.ProcessedApplications
            {
                Viewer = dto.Viewer.ToModel(),
                Docs = dto.Docs.ToModel(),
                BcfServer = dto.BcfServer.ToModel(),
                FacilityMaintenence = dto.FacilityMaintenence.ToModel(),
                PortfolioManager = dto.PortfolioManager.ToModel()
            };
        }
        
        /// <summary>
        /// Inverse of ToModel, member for member.
        /// </summary>
        internal static Proxies.ProcessedApplicationsDto ToDto(this Models.ProcessedApplications model)
        {
            return new Proxies.ProcessedApplicationsDto
            {
                Viewer = model.Viewer.ToDto(),
                Docs = model.Docs.ToDto(),
                BcfServer = model.BcfServer.ToDto(),
                FacilityMaintenence = model.FacilityMaintenence.ToDto(),
                PortfolioManager = model.PortfolioManager.ToDto()
            };
        }
    }
}
