/*
 * Translates project type values between the proxy enum, whose members have only numeric names,
 * and the client enum, which has readable names. The mapping is a fixed table in both directions:
 * the proxy member _n pairs with the client member whose value is n, so _0 is Dams and _16 is
 * Other. Any value outside those seventeen, such as an out-of-range integer cast into either enum,
 * reaches the default branch and throws MappingException.
 */
using Fenvotix.Cde.Client.Exceptions;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class ProjectTypeExtensions
    {
        /// <summary>
        /// The table matches members by name, not by number. For example, _4 returns HighRise.
        /// Reordering the members of either enum therefore leaves this mapping correct.
        /// </summary>
        internal static ProjectType ToModel(this ProjectTypeDto dto)
        {
            switch (dto)
            {
                case ProjectTypeDto._0:
                    return ProjectType.Dams;
                case ProjectTypeDto._1:
                    return ProjectType.Ports;
                case ProjectTypeDto._2:
                    return ProjectType.Tunnels;
                case ProjectTypeDto._3:
                    return ProjectType.Airports;
                case ProjectTypeDto._4:
                    return ProjectType.HighRise;
                case ProjectTypeDto._5:
                    return ProjectType.Hospitals;
                case ProjectTypeDto._6:
                    return ProjectType.Commercial;
                case ProjectTypeDto._7:
                    return ProjectType.Industrial;
                case ProjectTypeDto._8:
                    return ProjectType.Landscaping;
                case ProjectTypeDto._9:
                    return ProjectType.PowerPlants;
                case ProjectTypeDto._10:
                    return ProjectType.Residential;
                case ProjectTypeDto._11:
                    return ProjectType.Institutional;
                case ProjectTypeDto._12:
                    return ProjectType.SportsStadiums;
                case ProjectTypeDto._13:
                    return ProjectType.HotelsAndResorts;
                case ProjectTypeDto._14:
                    return ProjectType.RoadsHighwaysAndBridges;
                case ProjectTypeDto._15:
                    return ProjectType.RailwaysAndSubwaySystems;
                case ProjectTypeDto._16:
                    return ProjectType.Other;
                default:
                    // GetType() returns the enum type, so the message names ProjectTypeDto but not
                    // the value that could not be mapped.
                    throw new MappingException(dto.GetType());
            }
        }

        /// <summary>
        /// This is the exact inverse of ToModel. A member added to either enum needs a case in both
        /// switches; otherwise that value throws in one direction.
        /// </summary>
        internal static ProjectTypeDto ToDto(this ProjectType model)
        {
            switch (model)
            {
                case ProjectType.Dams:
                    return ProjectTypeDto._0;
                case ProjectType.Ports:
                    return ProjectTypeDto._1;
                case ProjectType.Tunnels:
                    return ProjectTypeDto._2;
                case ProjectType.Airports:
                    return ProjectTypeDto._3;
                case ProjectType.HighRise:
                    return ProjectTypeDto._4;
                case ProjectType.Hospitals:
                    return ProjectTypeDto._5;
                case ProjectType.Commercial:
                    return ProjectTypeDto._6;
                case ProjectType.Industrial:
                    return ProjectTypeDto._7;
                case ProjectType.Landscaping:
                    return ProjectTypeDto._8;
                case ProjectType.PowerPlants:
                    return ProjectTypeDto._9;
                case ProjectType.Residential:
                    return ProjectTypeDto._10;
                case ProjectType.Institutional:
                    return ProjectTypeDto._11;
                case ProjectType.SportsStadiums:
                    return ProjectTypeDto._12;
                case ProjectType.HotelsAndResorts:
                    return ProjectTypeDto._13;
                case ProjectType.RoadsHighwaysAndBridges:
                    return ProjectTypeDto._14;
                case ProjectType.RailwaysAndSubwaySystems:
                    return ProjectTypeDto._15;
                case ProjectType.Other:
                    return ProjectTypeDto._16;
                default:
                    // A ProjectType outside Dams through Other, such as (ProjectType)20, lands
                    // here.
                    throw new MappingException(model.GetType());
            }
        }
    }
}
