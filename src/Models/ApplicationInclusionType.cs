/*
 * A byte-backed three-way choice. None is 2, not 0, so the default value is Excluded.
 */
namespace Fenvotix.Cde.Client.Models
{
    public enum ApplicationInclusionType : byte
    {
        Excluded = 0,
        Included = 1,
        None = 2
    }
}
