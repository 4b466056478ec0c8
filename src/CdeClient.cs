/*
 * Builds one facade over all the service clients. A single CdeClientProxyConfig is made from the
 * base URL and passed, with the caller's HttpClient, to every sub-client. Auth is added afterwards
 * by registering header providers on that same config object, and each provider asks an
 * ICdeAuthIdentityContext for a token when it is invoked. The auth constructors chain to the plain
 * constructor first, and AddCallerClientAuthIdentityContext adds more headers later through the
 * same path.
 */
using System;
using System.Net.Http;
using Fenvotix.Cde.Client.Configuration;
using Fenvotix.Cde.Client.Interfaces;
using Fenvotix.Cde.Client.Models;
using Fenvotix.Cde.Client.Proxies;

namespace Fenvotix.Cde.Client {
    public sealed class CdeClient {
        /// <summary>
        /// Every sub-client below receives this object, and AuthorizeHttpRequests adds its
        /// providers to it. It has to exist before either step runs.
        /// </summary>
        private readonly CdeClientProxyConfig config;
        
        /// <summary>
        /// Each service client is created once in the constructor and returned by its matching
        /// property, so repeated reads give the same instance.
        /// </summary>
        private readonly AccountClient accountClient;
        private readonly AccountUserClient accountUserClient;
        private readonly UserAdministrationClient userAdministrationClient;
        private readonly ProjectClient projectClient;
        private readonly ProjectUserClient projectUserClient;
        private readonly ProjectAdministrationClient projectAdministrationClient;
        private readonly ProjectUserInfoAggregationClient projectUserInfoAggregationClient;
        private readonly RelatedProjectsClient relatedProjectsClient;
        private readonly UserRoleInfoClient userRoleInfoClient;
        private readonly RelatedServicesClient relatedServicesClient;
        private readonly CompanyUserInfoAggregationClient companyUserInfoAggregationClient;
        private readonly ProjectUserAdministrationClient projectUserAdministrationClient;
        private readonly FenvotixManagerCSharpScriptClient fenvotixManagerCSharpScriptClient;
        private readonly DocumentApprovalClient documentApprovalClient;
        private readonly IssueDocumentClient issueDocumentClient;
        private readonly NotificationBcfClient notificationBcfClient;
        private readonly NotificationDocsClient notificationDocsClient;
        private readonly DocsProjectFilesClient docsProjectFilesClient;
        private readonly ProjectInfoClient projectInfoClient;
        private readonly BcfClient bcfClient;

        public CdeClient(string baseUrl, HttpClient httpClient) {
            config = new CdeClientProxyConfig(baseUrl);
            
            // All sub-clients get the same config object and HttpClient. Header providers
            // registered later are added to that same config object.
            accountClient = new AccountClient(config, httpClient);
            accountUserClient = new AccountUserClient(config, httpClient);
            userAdministrationClient = new UserAdministrationClient(config, httpClient);
            projectClient = new ProjectClient(config, httpClient);
            projectUserClient = new ProjectUserClient(config, httpClient);
            projectAdministrationClient = new ProjectAdministrationClient(config, httpClient);
            projectUserInfoAggregationClient = new ProjectUserInfoAggregationClient(config, httpClient);
            relatedProjectsClient = new RelatedProjectsClient(config, httpClient);
            userRoleInfoClient = new UserRoleInfoClient(config, httpClient);
            relatedServicesClient = new RelatedServicesClient(config, httpClient);
            companyUserInfoAggregationClient = new CompanyUserInfoAggregationClient(config, httpClient);
            projectUserAdministrationClient = new ProjectUserAdministrationClient(config, httpClient);
            fenvotixManagerCSharpScriptClient = new FenvotixManagerCSharpScriptClient(config, httpClient);
            documentApprovalClient = new DocumentApprovalClient(config, httpClient);
            issueDocumentClient = new IssueDocumentClient(config, httpClient);
            notificationBcfClient = new NotificationBcfClient(config, httpClient);
            notificationDocsClient = new NotificationDocsClient(config, httpClient);
            docsProjectFilesClient = new DocsProjectFilesClient(config, httpClient);
            projectInfoClient = new ProjectInfoClient(config, httpClient);
            bcfClient = new BcfClient(config, httpClient);
        }

        /// <summary>
        /// Delegates to the two-argument constructor first, so the config exists before the header
        /// is registered.
        /// </summary>
        public CdeClient(string baseUrl, HttpClient httpClient, ICdeAuthIdentityContext authIdentityContext) : this(baseUrl, httpClient) {
            // The main identity goes under the standard Authorization header with a Bearer prefix.
            AuthorizeHttpRequests(authIdentityContext, "Authorization", true);
        }

        /// <summary>
        /// Registers three providers: the main identity under Authorization with a Bearer prefix,
        /// and the embedded and share-link identities under their own header names with the bare
        /// token.
        /// </summary>
        public CdeClient(
            string baseUrl,
            HttpClient httpClient, 
            ICdeAuthIdentityContext authIdentityContext,
            ICdeAuthIdentityContext embeddedAuthIdentityContext,
            ICdeAuthIdentityContext shareLinkAuthIdentityContext) : this(baseUrl, httpClient) {
            AuthorizeHttpRequests(authIdentityContext, "Authorization", true);
            // No prefix here, so token abc yields abc rather than Bearer abc.
            AuthorizeHttpRequests(embeddedAuthIdentityContext, AuthConsts.EmbeddedAuthorizationHeader, false);
            AuthorizeHttpRequests(shareLinkAuthIdentityContext, AuthConsts.ShareLinkAuthorizationHeader, false);
        }

        /// <summary>
        /// These are read-only accessors for the constructor's instances. Some names keep the
        /// Client suffix and others drop it.
        /// </summary>
        public AccountClient Account => accountClient;
        public AccountUserClient AccountUser => accountUserClient;
        public UserAdministrationClient UserAdministration => userAdministrationClient;
        public ProjectClient Project => projectClient;
        public ProjectUserClient ProjectUserClient => projectUserClient;
        public ProjectAdministrationClient ProjectAdministration => projectAdministrationClient;
        public ProjectUserInfoAggregationClient ProjectUserInfoAggregation => projectUserInfoAggregationClient;
        public RelatedProjectsClient RelatedProjects => relatedProjectsClient;
        public UserRoleInfoClient UserRoleInfoClient => userRoleInfoClient;
        public RelatedServicesClient RelatedServices => relatedServicesClient;
        public CompanyUserInfoAggregationClient CompanyUserInfo => companyUserInfoAggregationClient;
        public ProjectUserAdministrationClient ProjectUserAdministration => projectUserAdministrationClient;
        public FenvotixManagerCSharpScriptClient FenvotixManagerCSharpScriptClient => fenvotixManagerCSharpScriptClient;
        public DocumentApprovalClient DocumentApprovalClient => documentApprovalClient;
        public IssueDocumentClient IssueDocumentClient => issueDocumentClient;
        public NotificationBcfClient NotificationBcf => notificationBcfClient;
        public NotificationDocsClient NotificationDocs => notificationDocsClient;
        public DocsProjectFilesClient DocsProjectFilesClient => docsProjectFilesClient;
        public ProjectInfoClient ProjectInfoClient => projectInfoClient;
        public BcfClient BcfClient => bcfClient;

        /// <summary>
        /// Adds a caller-client header on top of whatever the constructor registered. The header
        /// name depends on the caller type, and the token has no Bearer prefix.
        /// </summary>
        public void AddCallerClientAuthIdentityContext(ICdeAuthIdentityContext authIdentityContext, CallerClientType callerClientType) {
            switch (callerClientType) {
                case CallerClientType.BcfClient:
                    AuthorizeHttpRequests(authIdentityContext, AuthConsts.BcfCallerClientAuthorizationHeader, false);
                    break;
                case CallerClientType.DocsClient:
                    AuthorizeHttpRequests(authIdentityContext, AuthConsts.DocsCallerClientAuthorizationHeader, false);
                    break;
                // Any value other than BcfClient or DocsClient, including an undefined cast
                // integer, throws ArgumentException and registers nothing.
                default:
                    throw new ArgumentException("Invalid caller client type");
            }
        }
        
        /// <summary>
        /// Registers under headerName a lambda that calls GetValidAccessTokenAsync each time it is
        /// invoked, so the token is not fixed at registration time. The captured context has to
        /// stay usable for as long as the provider can be invoked.
        /// </summary>
        private void AuthorizeHttpRequests(ICdeAuthIdentityContext authIdentityContext, string headerName, bool bearerPrefix) {
            config.DefaultRequestHeaderProviders.Add(headerName, async () => {
                try {
                    string accessToken = await authIdentityContext.GetValidAccessTokenAsync();
                    // Example: token abc gives Bearer abc when bearerPrefix is true and abc when
                    // it is false.
                    string tokenPrefix = bearerPrefix ? "Bearer " : string.Empty;
                    // A null or empty token yields null instead of a lone prefix.
                    return string.IsNullOrEmpty(accessToken) ? null : tokenPrefix + accessToken;
                }
                catch (Exception e) {
                    throw new UnauthorizedAccessException("User unauthorized - cannot get access token", e);
                }
            });
        }
    }
}
