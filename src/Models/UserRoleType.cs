/*
 * Roles stored in a signed byte so that Disabled can be -1. User, at 0, is the default value.
 */
namespace Fenvotix.Cde.Client.Models
{
    public enum UserRoleType : sbyte
    {
        Disabled = -1,
        User = 0,
        Administrator = 1,
        ShareLinkUser = 2
    }
}
