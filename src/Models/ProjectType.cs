namespace Fenvotix.Cde.Client.Models
{
    /// <summary>
    /// Byte-backed project categories with implicit values 0 to 16. ProjectTypeExtensions maps each
    /// one by name, so reordering members changes their numbers but not that mapping.
    /// </summary>
    public enum ProjectType : byte
    {
        Dams,
        Ports,
        Tunnels,
        Airports,
        HighRise,
        Hospitals,
        Commercial,
        Industrial,
        Landscaping,
        PowerPlants,
        Residential,
        Institutional,
        SportsStadiums,
        HotelsAndResorts,
        RoadsHighwaysAndBridges,
        RailwaysAndSubwaySystems,
        Other
    }
}
