/*
 * Converts the data used to create a project between proxy DTO and client model. Name,
 * description, country, company name, project manager and currency code are copied unchanged,
 * while IncludedApplications and ProjectType go through their own conversion extensions.
 */
using Fenvotix.Cde.Client.Exceptions;
using Fenvotix.Cde.Client.Proxies;
using Fenvotix.Cde.Client.Models;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class ProjectCreationInfoExtensions
    {
        internal static Models.ProjectCreationInfo ToModel(this Proxies.ProjectCreationInfoDto dto)
        {
            return new Models.ProjectCreationInfo
            {
                Name = dto.Name,
                Description = dto.Description,
                IncludedApplications = dto.IncludedApplications.ToModel(),
                ProjectType = dto.ProjectType.ToModel(),
                Country = dto.Country,
                CompanyName = dto.CompanyName,
                ProjectManager = dto.ProjectManager,
                CurrencyCode = dto.CurrencyCode,
            };
        }
        
        /// <summary>
        /// Mirror of ToModel over the same eight fields. A field added to one direction must also
        /// be added to the other, or a round trip will drop it.
        /// </summary>
        internal static Proxies.ProjectCreationInfoDto ToDto(this Models.ProjectCreationInfo model)
        {
            return new Proxies.ProjectCreationInfoDto
            {
                Name = model.Name,
                Description = model.Description,
                IncludedApplications = model.IncludedApplications.ToDto(),
                ProjectType = model.ProjectType.ToDto(),
                Country = model.Country,
                CompanyName = model.CompanyName,
                ProjectManager = model.ProjectManager,
                CurrencyCode = model.CurrencyCode,
            };
        }
    }
}
