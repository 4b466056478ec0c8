/*
 * Public project record with creator, account and descriptive fields. ProjectType is nullable
 * here, unlike in ProjectCreationInfo, so a project may carry no type at all.
 */
using System;

namespace Fenvotix.Cde.Client.Models
{
    public class Project
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public Guid CreatedByUserId { get; set; }

        public string CreatedByDisplayName { get; set; }

        public DateTimeOffset CreatedDateTime { get; set; }

        public Guid AccountId { get; set; }

        public string Description { get; set; }

        public ProjectType? ProjectType { get; set; }

        public string Country { get; set; }

        public string CompanyName { get; set; }

        public string ProjectManager { get; set; }
    }
}
