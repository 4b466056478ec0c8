/*
 * Account roles stored in a byte, with the values 0 to 2 fixed explicitly.
 */
namespace Fenvotix.Cde.Client.Models
{
    public enum AccountUserRoleType : byte
    {
        User = 0,
        Administrator = 1,
        Manager = 2,
    }
}
