/*
 * Byte-backed application sections numbered 1 to 17; values match SignalRNotificationSectionType,
 * which adds All as 0.
 */
namespace Fenvotix.Cde.Client.Models;

public enum SectionType : byte
{
	Viewer = 1,
	Scenes = 2,
	Properties = 3,
	SelectionSets = 4,
	QtoCbs = 5,
	IdsCheck = 6,
	ClashDetection = 7,
	BcfManager = 8,
	Schedule = 9,
	ScheduleAnimations = 10,
	TaktPlanning = 11,
	Reports = 12,
	Documents = 13,
	CostEstimate = 14,
	BIAnalytics = 15,
	AiAssistant = 16,
	WorkPackage = 17
}
