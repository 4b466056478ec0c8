/*
 * Holds one ApplicationInclusionType per application for ProjectCreationInfo. Each of the five
 * properties is a non-nullable enum and defaults to its zero value when left unset.
 */
namespace Fenvotix.Cde.Client.Models
{
    public sealed class IncludedApplications
    {
        public ApplicationInclusionType Viewer { get; set; }

        public ApplicationInclusionType Docs { get; set; }

        public ApplicationInclusionType BcfServer { get; set; }

        public ApplicationInclusionType FacilityMaintenence { get; set; }

        public ApplicationInclusionType PortfolioManager { get; set; }
    }
}
