using System.Collections.Generic;
using System.Linq;
using Fenvotix.Cde.Client.Proxies;
using Fenvotix.Cde.Client.Models;


namespace Fenvotix.Cde.Client.Extensions
{
    /// <summary>
    /// Maps user summaries received from the service into client models, field for field.
    /// </summary>
    internal static class CompanyUserInfoSummaryExtensions
    {
        internal static Models.CompanyUserInfoSummary ToModel(this Proxies.CompanyUserInfoSummaryDto dto)
        {
            return new Models.CompanyUserInfoSummary
            {
                UserId = dto.UserId,
                FirstName = dto.FirstName,
                LastName = dto.LastName,
                Email = dto.Email,
                CompanyName = dto.CompanyName
            };
        }
        
        /// <summary>
        /// The projection is deferred, so each enumeration of the result maps the DTOs again; a null
        /// source throws ArgumentNullException at once.
        /// </summary>
        internal static IEnumerable<Models.CompanyUserInfoSummary> ToModel(this IEnumerable<Proxies.CompanyUserInfoSummaryDto> dtos)
        {
            return dtos.Select(dto => ToModel(dto));
        }
    }
}
