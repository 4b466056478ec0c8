using System;

namespace Fenvotix.Cde.Client.Models
{
    /// <summary>
    /// One project member with the account-wide role, the project role and the linked applications
    /// the member takes part in.
    /// </summary>
    public sealed class ProjectUserSummary
    {
        public Guid UserId { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Email { get; set; }

        public UserRoleType UserRole { get; set; }

        public Guid ProjectId { get; set; }

        public ProjectUserRoleType ProjectUserRole { get; set; }

        public string CompanyName { get; set; }

        public bool IsOnlineViewerProjectMember { get; set; }

        public bool IsAppliedToAllProjectVersions { get; set; }

        public bool IsFacilityMaintenenceProjectMember { get; set; }

        public bool IsDocumentManagementSystemProjectMember { get; set; }

        public bool IsPortfolioManagerProjectMember { get; set; }

        public bool IsBcfProjectMember { get; set; }
    }
}
