/*
 * Topic states. Only None is pinned to 0; Active, Closed and Resolved follow implicitly as 1 to 3.
 */
namespace Fenvotix.Cde.Client.Models
{
    public enum NotificationBcfTopicStatusType
    {
        None = 0,
        Active,
        Closed,
        Resolved
    }
}
