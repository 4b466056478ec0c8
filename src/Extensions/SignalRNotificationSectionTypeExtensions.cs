/*
 * Maps notification sections by name to the proxy enum, in the model-to-DTO direction only. It
 * covers All plus the same seventeen section names that SectionTypeExtensions maps, eighteen arms
 * in total. For example, SignalRNotificationSectionType.Reports becomes
 * SignalRNotificationSectionTypeDto.Reports. Because the match is by member name, no numeric order
 * is involved, and any member without an arm throws.
 */
using Fenvotix.Cde.Client.Exceptions;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions;

internal static class SignalRNotificationSectionTypeExtensions
{
    internal static SignalRNotificationSectionTypeDto ToDto(this SignalRNotificationSectionType model) => model switch
    {
        SignalRNotificationSectionType.All => SignalRNotificationSectionTypeDto.All,
        SignalRNotificationSectionType.Viewer => SignalRNotificationSectionTypeDto.Viewer,
        SignalRNotificationSectionType.Scenes => SignalRNotificationSectionTypeDto.Scenes,
        SignalRNotificationSectionType.Properties => SignalRNotificationSectionTypeDto.Properties,
        SignalRNotificationSectionType.SelectionSets => SignalRNotificationSectionTypeDto.SelectionSets,
        SignalRNotificationSectionType.QtoCbs => SignalRNotificationSectionTypeDto.QtoCbs,
        SignalRNotificationSectionType.IdsCheck => SignalRNotificationSectionTypeDto.IdsCheck,
        SignalRNotificationSectionType.ClashDetection => SignalRNotificationSectionTypeDto.ClashDetection,
        SignalRNotificationSectionType.BcfManager => SignalRNotificationSectionTypeDto.BcfManager,
        SignalRNotificationSectionType.Schedule => SignalRNotificationSectionTypeDto.Schedule,
        SignalRNotificationSectionType.ScheduleAnimations => SignalRNotificationSectionTypeDto.ScheduleAnimations,
        SignalRNotificationSectionType.TaktPlanning => SignalRNotificationSectionTypeDto.TaktPlanning,
        SignalRNotificationSectionType.Reports => SignalRNotificationSectionTypeDto.Reports,
        SignalRNotificationSectionType.Documents => SignalRNotificationSectionTypeDto.Documents,
        SignalRNotificationSectionType.CostEstimate => SignalRNotificationSectionTypeDto.CostEstimate,
        SignalRNotificationSectionType.BIAnalytics => SignalRNotificationSectionTypeDto.BIAnalytics,
        SignalRNotificationSectionType.AiAssistant => SignalRNotificationSectionTypeDto.AiAssistant,
        SignalRNotificationSectionType.WorkPackage => SignalRNotificationSectionTypeDto.WorkPackage,
        _ => throw new MappingException(model.GetType())    
    };
}
