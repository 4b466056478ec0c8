/*
 * Byte-backed approval states. The default value, 0, means no approval is needed.
 */
namespace Fenvotix.Cde.Client.Models
{
    public enum DocumentApprovalStatusType : byte
    {
        NoApprovalNeeded = 0,
        PendingForApproval = 1,
        Rejected = 2,
        Approved = 3,
    }
}
