/*
 * Gives each controller of the CDE service an internal proxy class. Each method turns typed
 * arguments into a relative path, picks the HTTP verb and passes both, with any payload object, to
 * the SendAsync inherited from CdeClientProxyBase. Every proxy's constructor forwards its
 * CdeClientProxyConfig and HttpClient to that base unchanged, and no proxy declares state of its
 * own. Guids enter paths through default interpolation, enum values as their integers, and strings
 * and the one flag through Escape. No method awaits: each returns SendAsync's task directly, a
 * Task<T> where the caller gets a typed result and a bare Task where it does not.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Fenvotix.Cde.Client.Proxies
{
    /// <summary>
    /// One proxy per service controller; each method is one request of the service's API.
    /// </summary>
    internal class AccountClientProxy : CdeClientProxyBase
    {
        /// <summary>
        /// Every constructor in this file has this same shape, so a different config or HttpClient
        /// is chosen where the proxies are built, not inside any of them.
        /// </summary>
        public AccountClientProxy(CdeClientProxyConfig config, HttpClient httpClient) : base(config, httpClient)
        {
        }

        /// <summary>
        /// The name is the only free text here and goes through Escape. Guid route values elsewhere
        /// need no escaping, since their default text holds only hex digits and hyphens.
        /// </summary>
        public Task<AccountDto> AccountPostAsync(string accountName)
        {
            return SendAsync<AccountDto>(HttpMethod.Post, "api/Account?accountName=" + Escape(accountName));
        }

        /// <summary>
        /// Uses the untyped SendAsync, so callers learn only that the request finished, with no
        /// result value.
        /// </summary>
        public Task AccountDeleteAsync(Guid accountId)
        {
            return SendAsync(HttpMethod.Delete, $"api/Account/{accountId}");
        }
    }

    internal class AccountUserClientProxy : CdeClientProxyBase
    {
        public AccountUserClientProxy(CdeClientProxyConfig config, HttpClient httpClient) : base(config, httpClient)
        {
        }

        public Task<AccountUserDto> AccountUserGetAsync(Guid accountId, Guid userId)
        {
            return SendAsync<AccountUserDto>(HttpMethod.Get, $"api/AccountUser/{accountId}/{userId}");
        }

        /// <summary>
        /// ByAccount and ByUser differ only in the path segment and the id placed after it. Both
        /// reply with a collection of the AccountUserDto type that AccountUserGetAsync returns
        /// singly.
        /// </summary>
        public Task<ICollection<AccountUserDto>> ByAccountAsync(Guid accountId)
        {
            return SendAsync<ICollection<AccountUserDto>>(HttpMethod.Get, $"api/AccountUser/ByAccount/{accountId}");
        }

        public Task<ICollection<AccountUserDto>> ByUserAsync(Guid userId)
        {
            return SendAsync<ICollection<AccountUserDto>>(HttpMethod.Get, $"api/AccountUser/ByUser/{userId}");
        }

        public Task<AccountUserDto> AdminAsync(Guid userId)
        {
            return SendAsync<AccountUserDto>(HttpMethod.Get, $"api/AccountUser/Admin/{userId}");
        }
    }

    internal class ProjectClientProxy : CdeClientProxyBase
    {
        public ProjectClientProxy(CdeClientProxyConfig config, HttpClient httpClient) : base(config, httpClient)
        {
        }

        /// <summary>
        /// Two overloads share this name: without an id it asks for a collection, and with one
        /// (below) for a single ProjectDto. ProjectUserGetAsync and SummaryGetAsync follow the same
        /// pattern.
        /// </summary>
        public Task<ICollection<ProjectDto>> ProjectGetAsync()
        {
            return SendAsync<ICollection<ProjectDto>>(HttpMethod.Get, "api/Project");
        }

        public Task<ProjectDto> ProjectGetAsync(Guid projectId)
        {
            return SendAsync<ProjectDto>(HttpMethod.Get, $"api/Project/{projectId}");
        }
    }

    internal class ProjectUserClientProxy : CdeClientProxyBase
    {
        public ProjectUserClientProxy(CdeClientProxyConfig config, HttpClient httpClient) : base(config, httpClient)
        {
        }

        public Task<ICollection<ProjectUserDto>> ProjectUserGetAsync(Guid projectId)
        {
            return SendAsync<ICollection<ProjectUserDto>>(HttpMethod.Get, $"api/ProjectUser/{projectId}");
        }

        public Task<ProjectUserDto> ProjectUserGetAsync(Guid projectId, Guid userId)
        {
            return SendAsync<ProjectUserDto>(HttpMethod.Get, $"api/ProjectUser/{projectId}/{userId}");
        }
    }

    internal class ProjectAdministrationClientProxy : CdeClientProxyBase
    {
        public ProjectAdministrationClientProxy(CdeClientProxyConfig config, HttpClient httpClient) : base(config, httpClient)
        {
        }

        /// <summary>
        /// The creation info is the payload, and the reply is a ProjectInfoSummaryDto, the same
        /// type that ProjectInfoClientProxy's SummaryGetAsync returns for an existing project.
        /// </summary>
        public Task<ProjectInfoSummaryDto> ProjectAdministrationPostAsync(ProjectCreationInfoDto projectCreationInfo)
        {
            return SendAsync<ProjectInfoSummaryDto>(HttpMethod.Post, "api/ProjectAdministration", projectCreationInfo);
        }

        /// <summary>
        /// A PUT with no payload: the project id is a route segment, and the new code goes in the
        /// query string through Escape.
        /// </summary>
        public Task CurrencyCodeAsync(Guid projectId, string currencyCode)
        {
            return SendAsync(HttpMethod.Put, $"api/ProjectAdministration/{projectId}/CurrencyCode?currencyCode=" + Escape(currencyCode));
        }
    }

    internal class ProjectInfoClientProxy : CdeClientProxyBase
    {
        public ProjectInfoClientProxy(CdeClientProxyConfig config, HttpClient httpClient) : base(config, httpClient)
        {
        }

        public Task<ICollection<ProjectInfoSummaryDto>> SummaryGetAsync()
        {
            return SendAsync<ICollection<ProjectInfoSummaryDto>>(HttpMethod.Get, "api/ProjectInfo/Summary");
        }

        public Task<ProjectInfoSummaryDto> SummaryGetAsync(Guid projectId)
        {
            return SendAsync<ProjectInfoSummaryDto>(HttpMethod.Get, $"api/ProjectInfo/Summary/{projectId}");
        }
    }

    internal class ProjectUserInfoAggregationClientProxy : CdeClientProxyBase
    {
        public ProjectUserInfoAggregationClientProxy(CdeClientProxyConfig config, HttpClient httpClient) : base(config, httpClient)
        {
        }

        /// <summary>
        /// Here the literal Summary segment comes after the project id, where the single-member
        /// form below puts a user id, so the two paths differ only in that last segment.
        /// </summary>
        public Task<ICollection<ProjectUserSummaryDto>> SummaryAsync(Guid projectId)
        {
            return SendAsync<ICollection<ProjectUserSummaryDto>>(HttpMethod.Get, $"api/ProjectUserInfoAggregation/{projectId}/Summary");
        }

        public Task<ProjectUserSummaryDto> ProjectUserInfoAggregationAsync(Guid projectId, Guid userId)
        {
            return SendAsync<ProjectUserSummaryDto>(HttpMethod.Get, $"api/ProjectUserInfoAggregation/{projectId}/{userId}");
        }
    }

    internal class CompanyUserInfoAggregationClientProxy : CdeClientProxyBase
    {
        public CompanyUserInfoAggregationClientProxy(CdeClientProxyConfig config, HttpClient httpClient) : base(config, httpClient)
        {
        }

        public Task<ICollection<CompanyUserInfoSummaryDto>> CompanyUserInfoAggregationAsync(Guid projectId)
        {
            return SendAsync<ICollection<CompanyUserInfoSummaryDto>>(HttpMethod.Get, $"api/CompanyUserInfoAggregation/{projectId}");
        }
    }

    internal class RelatedProjectsClientProxy : CdeClientProxyBase
    {
        public RelatedProjectsClientProxy(CdeClientProxyConfig config, HttpClient httpClient) : base(config, httpClient)
        {
        }

        public Task<RelatedProjectsDto> RelatedProjectsGetAsync(Guid projectId)
        {
            return SendAsync<RelatedProjectsDto>(HttpMethod.Get, $"api/RelatedProjects/{projectId}");
        }
    }

    internal class RelatedServicesClientProxy : CdeClientProxyBase
    {
        public RelatedServicesClientProxy(CdeClientProxyConfig config, HttpClient httpClient) : base(config, httpClient)
        {
        }

        /// <summary>
        /// Both routes reply with RelatedServicesDto, so callers read one shape whether they ask
        /// for the general route or the LicenseManager segment.
        /// </summary>
        public Task<RelatedServicesDto> RelatedServicesAsync()
        {
            return SendAsync<RelatedServicesDto>(HttpMethod.Get, "api/RelatedServices");
        }

        public Task<RelatedServicesDto> LicenseManagerAsync()
        {
            return SendAsync<RelatedServicesDto>(HttpMethod.Get, "api/RelatedServices/LicenseManager");
        }
    }

    internal class ProjectUserAdministrationClientProxy : CdeClientProxyBase
    {
        public ProjectUserAdministrationClientProxy(CdeClientProxyConfig config, HttpClient httpClient) : base(config, httpClient)
        {
        }

        /// <summary>
        /// POST and PATCH build the same path and send the same payload; only the verb differs. A
        /// change to the query or body must therefore be made in Path or in both calls.
        /// </summary>
        public Task ProjectUserAdministrationPostAsync(Guid projectId, Guid userId, ProjectUserRoleTypeDto role,
            bool applyToAllProjectVersions, IncludedApplicationsDto includedApplications)
        {
            return SendAsync(HttpMethod.Post, Path(projectId, userId, role, applyToAllProjectVersions), includedApplications);
        }

        public Task ProjectUserAdministrationPatchAsync(Guid projectId, Guid userId, ProjectUserRoleTypeDto role,
            bool applyToAllProjectVersions, IncludedApplicationsDto includedApplications)
        {
            return SendAsync(HttpMethod.Patch, Path(projectId, userId, role, applyToAllProjectVersions), includedApplications);
        }

        /// <summary>
        /// Shared by the POST and PATCH methods. The role goes as its integer value and the flag
        /// through Escape; for example, a role whose value is 2 yields
        /// ...?role=2&amp;applyToAllProjectVersions= followed by Escape's text for the flag.
        /// </summary>
        private static string Path(Guid projectId, Guid userId, ProjectUserRoleTypeDto role, bool applyToAllProjectVersions)
        {
            return $"api/ProjectUserAdministration/{projectId}/{userId}?role={(int)role}&applyToAllProjectVersions=" + Escape(applyToAllProjectVersions);
        }
    }

    internal class FenvotixManagerCSharpScriptClientProxy : CdeClientProxyBase
    {
        public FenvotixManagerCSharpScriptClientProxy(CdeClientProxyConfig config, HttpClient httpClient) : base(config, httpClient)
        {
        }

        /// <summary>
        /// The free text is sent in the query string of a GET, passed through Escape like the other
        /// string values, and the request has no payload.
        /// </summary>
        public Task<FenvotixManagerCSharpScriptDto> FenvotixManagerCSharpScriptAsync(string userInput)
        {
            return SendAsync<FenvotixManagerCSharpScriptDto>(HttpMethod.Get, "api/FenvotixManagerCSharpScript?userInput=" + Escape(userInput));
        }
    }

    internal class DocumentApprovalClientProxy : CdeClientProxyBase
    {
        public DocumentApprovalClientProxy(CdeClientProxyConfig config, HttpClient httpClient) : base(config, httpClient)
        {
        }

        /// <summary>
        /// Both project ids are route segments, and the status goes as its integer value in the
        /// query. The file-to-revision map is the POST payload, and the reply is a
        /// DocsDocumentApprovalDto.
        /// </summary>
        public Task<DocsDocumentApprovalDto> StatusAsync(Guid cdeProjectId, Guid docsProjectId, DocsDocumentApprovalStatusTypeDto status,
            IDictionary<string, long> fileIdsWithRevision)
        {
            return SendAsync<DocsDocumentApprovalDto>(HttpMethod.Post, $"api/DocumentApproval/{cdeProjectId}/{docsProjectId}/Status?status={(int)status}", fileIdsWithRevision);
        }
    }

    internal class IssueDocumentClientProxy : CdeClientProxyBase
    {
        public IssueDocumentClientProxy(CdeClientProxyConfig config, HttpClient httpClient) : base(config, httpClient)
        {
        }

        /// <summary>
        /// Adding links sends each file with its revision, keyed by string id, while the removal
        /// below sends only Guid ids. The key type of the add call and the element type of the
        /// remove call therefore differ.
        /// </summary>
        public Task IssueDocumentPostAsync(Guid projectId, Guid docsProjectId, Guid issueId, IDictionary<string, long> fileIdsWithRevision)
        {
            return SendAsync(HttpMethod.Post, $"api/IssueDocument/{projectId}/{docsProjectId}/{issueId}", fileIdsWithRevision);
        }

        /// <summary>
        /// The document ids are handed to SendAsync with the DELETE verb, in the same argument that
        /// the POST methods use for their payload.
        /// </summary>
        public Task IssueDocumentDeleteAsync(Guid projectId, Guid docsProjectId, Guid issueId, IEnumerable<Guid> documentIds)
        {
            return SendAsync(HttpMethod.Delete, $"api/IssueDocument/{projectId}/{docsProjectId}/{issueId}", documentIds);
        }
    }

    internal class DocsProjectFilesClientProxy : CdeClientProxyBase
    {
        public DocsProjectFilesClientProxy(CdeClientProxyConfig config, HttpClient httpClient) : base(config, httpClient)
        {
        }

        /// <summary>
        /// Replies with a collection of Guids, while the payload keys are strings mapped to
        /// revisions.
        /// </summary>
        public Task<ICollection<Guid>> CopyAsync(Guid cdeProjectId, Guid destinationFolderId, IDictionary<string, long> fileIdsWithRevision)
        {
            return SendAsync<ICollection<Guid>>(HttpMethod.Post, $"api/DocsProjectFiles/{cdeProjectId}/{destinationFolderId}/Copy", fileIdsWithRevision);
        }
    }

    internal class BcfClientProxy : CdeClientProxyBase
    {
        public BcfClientProxy(CdeClientProxyConfig config, HttpClient httpClient) : base(config, httpClient)
        {
        }

        /// <summary>
        /// The server type goes as its integer value in the query, so the service sees the Dto
        /// enum's numbering, not its names.
        /// </summary>
        public Task<BcfApiAuthConfigDto> GetConfigAsync(BcfApiServerTypeDto bcfApiServerType)
        {
            return SendAsync<BcfApiAuthConfigDto>(HttpMethod.Get, $"api/Bcf/GetConfig?bcfApiServerType={(int)bcfApiServerType}");
        }
    }

    internal class NotificationBcfClientProxy : CdeClientProxyBase
    {
        public NotificationBcfClientProxy(CdeClientProxyConfig config, HttpClient httpClient) : base(config, httpClient)
        {
        }

        /// <summary>
        /// The only method of this class without a payload: the address goes in the query through
        /// Escape.
        /// </summary>
        public Task EmailTestAsync(string recipientAddress)
        {
            return SendAsync(HttpMethod.Post, "api/NotificationBcf/EmailTest?recipientAddress=" + Escape(recipientAddress));
        }

        /// <summary>
        /// This method and the six after it share one pattern: a POST of the notification object to
        /// its own route under api/NotificationBcf, with no result value.
        /// </summary>
        public Task NewTopicAsync(NotificationBcfNewTopicCreatedDto notification)
        {
            return SendAsync(HttpMethod.Post, "api/NotificationBcf/NewTopic", notification);
        }

        public Task NewCommentAsync(NotificationBcfNewCommentCreatedDto notification)
        {
            return SendAsync(HttpMethod.Post, "api/NotificationBcf/NewComment", notification);
        }

        public Task NewDocumentapprovalAsync(NotificationBcfNewDocumentApprovalCreatedDto notification)
        {
            return SendAsync(HttpMethod.Post, "api/NotificationBcf/NewDocumentapproval", notification);
        }

        public Task DocumentapprovalReviewerStatusChangedAsync(NotificationBcfDocumentApprovalReviewerStatusChangedDto notification)
        {
            return SendAsync(HttpMethod.Post, "api/NotificationBcf/Documentapproval/ReviewerStatusChanged", notification);
        }

        public Task DocumentapprovalAuthorStatusChangedAsync(NotificationBcfDocumentApprovalAuthorStatusChangedDto notification)
        {
            return SendAsync(HttpMethod.Post, "api/NotificationBcf/Documentapproval/AuthorStatusChanged", notification);
        }

        public Task DocumentapprovalGlobalStatusChangedAsync(NotificationBcfDocumentApprovalGlobalStatusChangedDto notification)
        {
            return SendAsync(HttpMethod.Post, "api/NotificationBcf/Documentapproval/GlobalStatusChanged", notification);
        }

        public Task DocumentapprovalFirstReviewersApprovedAsync(NotificationBcfDocumentApprovalFirstReviewersApprovedDto notification)
        {
            return SendAsync(HttpMethod.Post, "api/NotificationBcf/Documentapproval/FirstReviewersApproved", notification);
        }
    }

    internal class NotificationDocsClientProxy : CdeClientProxyBase
    {
        public NotificationDocsClientProxy(CdeClientProxyConfig config, HttpClient httpClient) : base(config, httpClient)
        {
        }

        /// <summary>
        /// Mirrors the BCF test mail but under api/NotificationDocs; the two classes'
        /// EmailTestAsync methods differ only in that prefix.
        /// </summary>
        public Task EmailTestAsync(string recipientAddress)
        {
            return SendAsync(HttpMethod.Post, "api/NotificationDocs/EmailTest?recipientAddress=" + Escape(recipientAddress));
        }

        /// <summary>
        /// The acting user's id goes in the query unescaped, which a Guid's default text allows,
        /// and the notification is the payload. The next two methods follow the same shape.
        /// </summary>
        public Task DocumentCreatedAndReplacedAsync(Guid currentUserId, NotificationDmsDocumentCreatedAndReplacedDto notification)
        {
            return SendAsync(HttpMethod.Post, $"api/NotificationDocs/DocumentCreatedAndReplaced?currentUserId={currentUserId}", notification);
        }

        public Task DocumentChangedAsync(Guid currentUserId, NotificationDmsDocumentChangedDto notification)
        {
            return SendAsync(HttpMethod.Post, $"api/NotificationDocs/DocumentChanged?currentUserId={currentUserId}", notification);
        }

        public Task DocumentDeletedAsync(Guid currentUserId, NotificationDmsDocumentDeletedDto notification)
        {
            return SendAsync(HttpMethod.Post, $"api/NotificationDocs/DocumentDeleted?currentUserId={currentUserId}", notification);
        }
    }
}
