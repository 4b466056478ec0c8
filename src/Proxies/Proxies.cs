namespace Fenvotix.Cde.Client.Proxies
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v11.0.0.0))")]
    internal class UserAvatarDto
    {
        [Newtonsoft.Json.JsonProperty("userID", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? UserID { get; set; }

        [Newtonsoft.Json.JsonProperty("binaryContent", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BinaryContent { get; set; }

        [Newtonsoft.Json.JsonProperty("extension", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Extension { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v11.0.0.0))")]
    internal class UserDto
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid Id { get; set; }

        [Newtonsoft.Json.JsonProperty("firstName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FirstName { get; set; }

        [Newtonsoft.Json.JsonProperty("lastName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LastName { get; set; }

        [Newtonsoft.Json.JsonProperty("email", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Email { get; set; }

        [Newtonsoft.Json.JsonProperty("role", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public UserRoleType Role { get; set; }

        [Newtonsoft.Json.JsonProperty("companyId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid CompanyId { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v11.0.0.0))")]
    internal class UserRoleInfoDto
    {
        [Newtonsoft.Json.JsonProperty("role", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public UserRoleType Role { get; set; }

        [Newtonsoft.Json.JsonProperty("accountRole", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public AccountUserRoleTypeDto AccountRole { get; set; }

        [Newtonsoft.Json.JsonProperty("projectRole", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ProjectUserRoleTypeDto? ProjectRole { get; set; }

        [Newtonsoft.Json.JsonProperty("shareLinkEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ShareLinkEnabled { get; set; }
    }

    internal class CdeClientProxyBase
    {
        public CdeClientProxyBase(CdeClientProxyConfig config)
        {
            Config = config;
        }

        public CdeClientProxyConfig Config { get; }

        public string BaseUrl
        {
            get
            {
                return Config.BaseUrl;
            }
        }

        public async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpRequestMessage> CreateHttpRequestMessageAsync(global::System.Threading.CancellationToken cancellationToken)
        {
            var request = new global::System.Net.Http.HttpRequestMessage();

            foreach (var requestHeaderProvider in Config.DefaultRequestHeaderProviders)
            {
                var requestHeaderValue = await requestHeaderProvider.Value();
                if (!string.IsNullOrEmpty(requestHeaderValue))
                {
                    request.Headers.Add(requestHeaderProvider.Key, requestHeaderValue);
                }
            }

            return request;
        }
    }

    public sealed class CdeClientProxyConfig
    {
        public CdeClientProxyConfig(string baseUrl)
        {
            BaseUrl = baseUrl;

            DefaultRequestHeaderProviders = new global::System.Collections.Generic.Dictionary<string, global::System.Func<global::System.Threading.Tasks.Task<string>>>();
        }

        public string BaseUrl { get; }

        public global::System.Collections.Generic.IDictionary<string, global::System.Func<global::System.Threading.Tasks.Task<string>>> DefaultRequestHeaderProviders { get; }
    }
}
