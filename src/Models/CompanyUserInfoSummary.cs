using System;

namespace Fenvotix.Cde.Client.Models
{
    /// <summary>
    /// A user of the account that owns a project, with the company the user belongs to.
    /// </summary>
    public sealed class CompanyUserInfoSummary
    {
        public Guid UserId { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Email { get; set; }

        public string CompanyName { get; set; }
    }
}
