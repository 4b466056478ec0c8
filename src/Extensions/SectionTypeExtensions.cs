/*
 * Translates the seventeen application sections between the model enum and the numbered proxy
 * enum, using _1 through _17 in order from Viewer to WorkPackage. The two switches mirror each
 * other, so a value round-trips unchanged: SectionType.Documents becomes _13, and _13 comes back
 * as Documents. A DTO member outside _1 to _17 throws a MappingException, as does a model value
 * with no arm.
 */
using Fenvotix.Cde.Client.Exceptions;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions;

internal static class SectionTypeExtensions
{
    internal static SectionType ToModel(this SectionTypeDto dto) => dto switch
    {
        SectionTypeDto._1 => SectionType.Viewer,
        SectionTypeDto._2 => SectionType.Scenes,
        SectionTypeDto._3 => SectionType.Properties,
        SectionTypeDto._4 => SectionType.SelectionSets,
        SectionTypeDto._5 => SectionType.QtoCbs,
        SectionTypeDto._6 => SectionType.IdsCheck,
        SectionTypeDto._7 => SectionType.ClashDetection,
        SectionTypeDto._8 => SectionType.BcfManager,
        SectionTypeDto._9 => SectionType.Schedule,
        SectionTypeDto._10 => SectionType.ScheduleAnimations,
        SectionTypeDto._11 => SectionType.TaktPlanning,
        SectionTypeDto._12 => SectionType.Reports,
        SectionTypeDto._13 => SectionType.Documents,
        SectionTypeDto._14 => SectionType.CostEstimate,
        SectionTypeDto._15 => SectionType.BIAnalytics,
        SectionTypeDto._16 => SectionType.AiAssistant,
        SectionTypeDto._17 => SectionType.WorkPackage,
        _ => throw new MappingException(dto.GetType())
    };

    /// <summary>
    /// This is the inverse of ToModel, so an arm added to one switch needs the same number in the
    /// other. Otherwise the round trip throws on the side that is missing it.
    /// </summary>
    internal static SectionTypeDto ToDto(this SectionType model) => model switch
    {
        SectionType.Viewer => SectionTypeDto._1,
        SectionType.Scenes => SectionTypeDto._2,
        SectionType.Properties => SectionTypeDto._3,
        SectionType.SelectionSets => SectionTypeDto._4,
        SectionType.QtoCbs => SectionTypeDto._5,
        SectionType.IdsCheck => SectionTypeDto._6,
        SectionType.ClashDetection => SectionTypeDto._7,
        SectionType.BcfManager => SectionTypeDto._8,
        SectionType.Schedule => SectionTypeDto._9,
        SectionType.ScheduleAnimations => SectionTypeDto._10,
        SectionType.TaktPlanning => SectionTypeDto._11,
        SectionType.Reports => SectionTypeDto._12,
        SectionType.Documents => SectionTypeDto._13,
        SectionType.CostEstimate => SectionTypeDto._14,
        SectionType.BIAnalytics => SectionTypeDto._15,
        SectionType.AiAssistant => SectionTypeDto._16,
        SectionType.WorkPackage => SectionTypeDto._17,
        _ => throw new MappingException(model.GetType())
    };
}
