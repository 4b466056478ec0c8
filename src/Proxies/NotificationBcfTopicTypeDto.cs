using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Fenvotix.Cde.Client.Proxies
{
    [GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v11.0.0.0))")]
    internal enum NotificationBcfTopicTypeDto
    {
        [EnumMember(Value = @"None")]
        None = 0,
        [EnumMember(Value = @"DocumentApproval")]
        DocumentApproval = 1,
        [EnumMember(Value = @"Clash")]
        Clash = 2,
        [EnumMember(Value = @"Fault")]
        Fault = 3,
        [EnumMember(Value = @"Inquiry")]
        Inquiry = 4,
        [EnumMember(Value = @"Issue")]
        Issue = 5,
        [EnumMember(Value = @"Remark")]
        Remark = 6,
        [EnumMember(Value = @"Request")]
        Request = 7,
        [EnumMember(Value = @"Discussion")]
        Discussion = 8,
        [EnumMember(Value = @"DocumentSet")]
        DocumentSet = 9,
    }
}
