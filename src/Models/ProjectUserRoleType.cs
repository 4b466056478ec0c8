/*
 * Project-level roles numbered 0 and 1, matching the proxy enum's _0 and _1.
 */
namespace Fenvotix.Cde.Client.Models
{
    public enum ProjectUserRoleType
    {
        User = 0,
        Administrator = 1
    }
}
