/*
 * Public account record: an identifier and a name, converted to and from AccountDto.
 */
using System;

namespace Fenvotix.Cde.Client.Models
{
    public class Account
    {
        public Guid Id { get; set; }

        public string Name { get; set; }
    }
}
