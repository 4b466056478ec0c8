/*
 * Links one user to one account under a single account role, converted to and from AccountUserDto.
 */
using System;

namespace Fenvotix.Cde.Client.Models
{
    public class AccountUser
    {
        public Guid AccountId { get; set; }

        public Guid UserId { get; set; }

        public AccountUserRoleType Role { get; set; }
    }
}
