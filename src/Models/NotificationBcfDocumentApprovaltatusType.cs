/*
 * Approval states carried in notifications, explicitly numbered 0 to 6. None is 0 and is therefore
 * the default value.
 */
namespace Fenvotix.Cde.Client.Models
{
    public enum NotificationBcfDocumentApprovaltatusType
    {
        None = 0,
        GlobalPendingForApproval = 1,
        GlobalApproved = 2,
        GlobalRejected = 3,
        GlobalFirstStageApproved = 4,
        ReviewerApproved = 5,
        ReviewerRejected = 6
    }
}
