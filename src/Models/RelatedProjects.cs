/*
 * Relates a CDE project id to the ids of its counterparts in other services. CdeProjectId always
 * holds a value, while each counterpart id is nullable and may be absent.
 */
using System;

namespace Fenvotix.Cde.Client.Models
{
    public class RelatedProjects
    {
        public Guid CdeProjectId { get; set; }

        public Guid? OnlineViewerProjectId { get; set; }

        public Guid? FacilityMaintenenceProjectId { get; set; }

        public Guid? DocumentManagementSystemProjectId { get; set; }

        public Guid? PortfolioManagerProjectId { get; set; }

        public Guid? BcfProjectId { get; set; }
    }
}
