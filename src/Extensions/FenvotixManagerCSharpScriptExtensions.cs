/*
 * Wraps the script text of the proxy DTO in a client model through its constructor, and reads no
 * other DTO field.
 */
using Fenvotix.Cde.Client.Proxies;
using Fenvotix.Cde.Client.Models;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class FenvotixManagerCSharpScriptExtensions
    {
        internal static Models.FenvotixManagerCSharpScript ToModel(this Proxies.FenvotixManagerCSharpScriptDto dto)
        {
            return new Models.FenvotixManagerCSharpScript(dto.Text);
        }
    }
}
