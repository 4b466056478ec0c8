/*
 * Notification topic kinds numbered 0 to 9. The proxy NotificationBcfTopicTypeDto uses identical
 * names and numbers.
 */
namespace Fenvotix.Cde.Client.Models
{
    public enum NotificationBcfTopicType
    {
        None = 0,
        DocumentApproval = 1,
        Clash = 2,
        Fault = 3,
        Inquiry = 4,
        Issue = 5,
        Remark = 6,
        Request = 7,
        Discussion = 8,
        DocumentSet = 9
    }
}
