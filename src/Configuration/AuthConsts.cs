/*
 * Four constant header names, one per authorization case: embedded, share-link, and the BCF and
 * docs caller clients. Being const, these values are compiled into every caller.
 */
namespace Fenvotix.Cde.Client.Configuration
{
    internal class AuthConsts
    {
        public const string EmbeddedAuthorizationHeader = "A-Embd";
        public const string ShareLinkAuthorizationHeader = "A-SLink";
        public const string BcfCallerClientAuthorizationHeader = "A-BcfClient";
        public const string DocsCallerClientAuthorizationHeader = "A-DocsClient";
    }
}
