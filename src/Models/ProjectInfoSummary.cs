/*
 * Summary of one project that extends the basic project fields with the ids of linked service
 * projects, the last submission, a currency code and counts of versions, reports and participants.
 */
using System;

namespace Fenvotix.Cde.Client.Models
{
    public sealed class ProjectInfoSummary
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public Guid CreatedByUserId { get; set; }

        public string CreatedByDisplayName { get; set; }

        public DateTimeOffset CreatedDateTime { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// The five linked project ids are nullable Guids, so each link can be absent independently
        /// of the others.
        /// </summary>
        public Guid? OnlineViewerProjectId { get; set; }

        public Guid? FacilityMaintenenceProjectId { get; set; }

        public Guid? DocumentManagementSystemProjectId { get; set; }

        public Guid? PortfolioManagerProjectId { get; set; }

        public Guid? BcfProjectId { get; set; }

        public string LastSubmittedByDisplayName { get; set; }

        public DateTimeOffset? LastSubmittedDateTime { get; set; }

        public Guid? LatestAvailableProjectVersionId { get; set; }

        /// <summary>
        /// The three counts are non-nullable ints, so a count that was never set reads as 0 rather
        /// than null.
        /// </summary>
        public int NumberOfProjectVersions { get; set; }

        public int NumberOfProjectReports { get; set; }

        public int NumberOfProjectParticipants { get; set; }

        public string CurrencyCode { get; set; }
    }
}
