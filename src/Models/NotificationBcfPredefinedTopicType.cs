/*
 * Byte-backed BCF topic kinds, implicitly numbered 0 to 8 like the DTO enum.
 */
namespace Fenvotix.Cde.Client.Models;

public enum NotificationBcfPredefinedTopicType : byte
{
	Undefined = 0,
	Issue,
	DocumentApproval,
	Approval,
	DocumentSet,
	Discussion,
	Clash,
	CheckList,
	PhotoSphere
}
