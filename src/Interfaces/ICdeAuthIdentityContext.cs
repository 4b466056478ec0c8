/*
 * An abstraction that asynchronously supplies an access token string to the client.
 */
using System.Threading.Tasks;

namespace Fenvotix.Cde.Client.Interfaces
{
    public interface ICdeAuthIdentityContext
    {
        Task<string> GetValidAccessTokenAsync();
    }
}
