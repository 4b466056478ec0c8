/*
 * Selects the kind of BCF server. Implicit numbering makes BimCollab the default value.
 */
namespace Fenvotix.Cde.Client.Models
{
    public enum BcfApiServerType
    {
        BimCollab,
        Fenvotix,
    }
}
