/*
 * Implicitly numbered so Viewer is 1 through WorkPackage 17, matching SectionType values, with All
 * as 0.
 */
namespace Fenvotix.Cde.Client.Models;

public enum SignalRNotificationSectionType : byte
{
	All = 0x0,
	Viewer,
	Scenes,
	Properties,
	SelectionSets,
	QtoCbs,
	IdsCheck,
	ClashDetection,
	BcfManager,
	Schedule,
	ScheduleAnimations,
	TaktPlanning,
	Reports,
	Documents,
	CostEstimate,
	BIAnalytics,
	AiAssistant,
	WorkPackage
}
