using System.CodeDom.Compiler;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace Fenvotix.Cde.Client.Proxies;

/// <summary>
/// Section type of notification from SignalR.
/// </summary>
[GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v11.0.0.0))")]
internal enum SignalRNotificationSectionTypeDto
{
	[EnumMember(Value = "All")]
	All = 0,

	[EnumMember(Value = "Viewer")]
	Viewer = 1,

	[EnumMember(Value = "Scenes")]
	Scenes = 2,

	[EnumMember(Value = "Properties")]
	Properties = 3,

	[EnumMember(Value = "SelectionSets")]
	SelectionSets = 4,

	[EnumMember(Value = "QtoCbs")]
	QtoCbs = 5,

	[EnumMember(Value = "IdsCheck")]
	IdsCheck = 6,

	[EnumMember(Value = "ClashDetection")]
	ClashDetection = 7,

	[EnumMember(Value = "BcfManager")]
	BcfManager = 8,

	[EnumMember(Value = "Schedule")]
	Schedule = 9,

	[EnumMember(Value = "ScheduleAnimations")]
	ScheduleAnimations = 10,

	[EnumMember(Value = "TaktPlanning")]
	TaktPlanning = 11,

	[EnumMember(Value = "Reports")]
	Reports = 12,

	[EnumMember(Value = "Documents")]
	Documents = 13,

	[EnumMember(Value = "CostEstimate")]
	CostEstimate = 14,

	[EnumMember(Value = "BIAnalytics")]
	BIAnalytics = 15,

	[EnumMember(Value = "AiAssistant")]
	AiAssistant = 16,

	[EnumMember(Value = "WorkPackage")]
	WorkPackage = 17,
}
