/*
 * Converts a project's per-application settings between proxy DTO and client model, field by
 * field, for Viewer, Docs, BcfServer, FacilityMaintenence and PortfolioManager.
 */
using Fenvotix.Cde.Client.Exceptions;
using Fenvotix.Cde.Client.Proxies;
using Fenvotix.Cde.Client.Models;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class IncludedApplicationsExtensions
    {
        internal static Models.IncludedApplications ToModel(this Proxies.IncludedApplicationsDto dto)
        {
            return new Models.IncludedApplications
            {
                Viewer = dto.Viewer.ToModel(),
                Docs = dto.Docs.ToModel(),
                BcfServer = dto.BcfServer.ToModel(),
                FacilityMaintenence = dto.FacilityMaintenence.ToModel(),
                PortfolioManager = dto.PortfolioManager.ToModel()
            };
        }
        
        /// <summary>
        /// Mirror of ToModel. Each of the five members is converted by its own ToDto extension, so
        /// a failure in any one of them aborts the whole conversion.
        /// </summary>
        internal static Proxies.IncludedApplicationsDto ToDto(this Models.IncludedApplications model)
        {
            return new Proxies.IncludedApplicationsDto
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
