/*
 * Input for creating a project: name, description, applications to include, location and company
 * fields, and a currency code. ProjectType is not nullable and falls back to the enum's zero value
 * if never set.
 */
namespace Fenvotix.Cde.Client.Models
{
    public sealed class ProjectCreationInfo
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public IncludedApplications IncludedApplications { get; set; }

        public ProjectType ProjectType { get; set; }

        public string Country { get; set; }

        public string CompanyName { get; set; }

        public string ProjectManager { get; set; }

        public string CurrencyCode { get; set; }
    }
}
