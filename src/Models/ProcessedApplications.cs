/*
 * Holds one ProcessedApplicationResultType per application, mirroring the five slots of
 * IncludedApplications one for one. Each slot defaults to the enum's zero value.
 */
namespace Fenvotix.Cde.Client.Models
{
    public class ProcessedApplications
    {
        public ProcessedApplicationResultType Viewer { get; set; }

        public ProcessedApplicationResultType Docs { get; set; }

        public ProcessedApplicationResultType BcfServer { get; set; }

        public ProcessedApplicationResultType FacilityMaintenence { get; set; }

        public ProcessedApplicationResultType PortfolioManager { get; set; }
    }
}
