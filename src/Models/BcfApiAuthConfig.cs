/*
 * BCF API auth settings as exposed to callers. Enabled is nullable, so an absent flag stays null
 * rather than false.
 */
namespace Fenvotix.Cde.Client.Models
{
    public sealed class BcfApiAuthConfig
    {
        public BcfApiServerType ServerType { get; set; }

        public string Version { get; set; }

        public bool? Enabled { get; set; }
    }
}
