/*
 * The kinds of caller client. None is declared first, so it is the default value.
 */
namespace Fenvotix.Cde.Client.Models
{
    public enum CallerClientType
    {
        None,
        BcfClient,
        DocsClient
    }
}
