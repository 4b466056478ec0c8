using System.CodeDom.Compiler;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace Fenvotix.Cde.Client.Proxies;

/// <summary>
/// Definition type of predefined topic.
/// </summary>
[GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v11.0.0.0))")]
internal enum NotificationBcfPredefinedTopicTypeDto
{
	[EnumMember(Value = "Undefined")]
	Undefined = 0,

	[EnumMember(Value = "Issue")]
	Issue = 1,

	[EnumMember(Value = "DocumentApproval")]
	DocumentApproval = 2,

	[EnumMember(Value = "Approval")]
	Approval = 3,

	[EnumMember(Value = "DocumentSet")]
	DocumentSet = 4,

	[EnumMember(Value = "Discussion")]
	Discussion = 5,

	[EnumMember(Value = "Clash")]
	Clash = 6,

	[EnumMember(Value = "CheckList")]
	CheckList = 7,

	[EnumMember(Value = "PhotoSphere")]
	PhotoSphere = 8,
}
