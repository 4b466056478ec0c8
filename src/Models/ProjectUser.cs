/*
 * Links one user to one project under a ProjectUserRoleType role.
 */
using System;

namespace Fenvotix.Cde.Client.Models
{
    public class ProjectUser
    {
        public Guid ProjectId { get; set; }

        public Guid UserId { get; set; }

        public ProjectUserRoleType Role { get; set; }
    }
}
