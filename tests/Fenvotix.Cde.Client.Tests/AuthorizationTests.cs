/*
 * Checks which authentication headers CdeClient puts on each request, using a Recorder inside the
 * HttpClient to capture them and reading only the latest entry. Token providers are TokenContext
 * lambdas over captured variables, so a test can change what they return between calls.
 */
using Fenvotix.Cde.Client.Models;

namespace Fenvotix.Cde.Client.Tests;

[Collection("stand-in")]
public sealed class AuthorizationTests(StandIn standIn) {
    private readonly Recorder recorder = new();

    /// <summary>
    /// Index ^1 is the most recent request, so this throws if no request has been recorded yet.
    /// </summary>
    private Dictionary<string, string> LastHeaders => recorder.Headers[^1];

    [Fact]
    public async Task Bearer_token_is_read_on_each_request_and_an_empty_one_sends_no_header() {
        var token = "first";
        var client = standIn.Client(new TokenContext(() => token), recorder);

        await client.RelatedServices.GetAsync();
        Assert.Equal("Bearer first", LastHeaders["Authorization"]);
        token = "second";
        await client.RelatedServices.GetAsync();
        Assert.Equal("Bearer second", LastHeaders["Authorization"]);
        // An empty or a null token drops the Authorization header entirely rather than sending a
        // bare "Bearer".
        token = "";
        await client.RelatedServices.GetAsync();
        Assert.DoesNotContain("Authorization", LastHeaders.Keys);
        token = null;
        await client.RelatedServices.GetAsync();
        Assert.DoesNotContain("Authorization", LastHeaders.Keys);
    }

    [Fact]
    public async Task Embedded_and_share_link_tokens_go_bare_under_their_own_headers() {
        var client = new CdeClient(standIn.Server.BaseAddress.ToString(), standIn.Http(recorder),
            new TokenContext(() => "user"), new TokenContext(() => "embedded"), new TokenContext(() => "shared"));

        await client.RelatedServices.GetAsync();

        // Only the user token gets the Bearer prefix; the embedded and share-link tokens are sent
        // exactly as the providers return them.
        Assert.Equal(("Bearer user", "embedded", "shared"), (LastHeaders["Authorization"], LastHeaders["A-Embd"], LastHeaders["A-SLink"]));
    }

    [Fact]
    public async Task Caller_client_contexts_add_their_headers_and_None_is_rejected() {
        var client = standIn.Client(new TokenContext(() => "user"), recorder);

        client.AddCallerClientAuthIdentityContext(new TokenContext(() => "bcf"), CallerClientType.BcfClient);
        client.AddCallerClientAuthIdentityContext(new TokenContext(() => "docs"), CallerClientType.DocsClient);
        await client.RelatedServices.GetAsync();

        Assert.Equal(("bcf", "docs"), (LastHeaders["A-BcfClient"], LastHeaders["A-DocsClient"]));
        // CallerClientType.None is refused with ArgumentException at registration time, before any
        // request is made.
        Assert.Throws<ArgumentException>(() => client.AddCallerClientAuthIdentityContext(new TokenContext(() => "x"), CallerClientType.None));
    }

    [Fact]
    public async Task A_token_provider_that_throws_fails_the_call_as_unauthorized() {
        var client = standIn.Client(new TokenContext(() => throw new InvalidOperationException("expired")), recorder);

        var error = await Assert.ThrowsAsync<UnauthorizedAccessException>(() => client.RelatedServices.GetAsync());

        Assert.IsType<InvalidOperationException>(error.InnerException);
        // The provider's exception is kept as InnerException. The empty recorder shows the call
        // failed before the request entered the HttpClient pipeline, so nothing was sent.
        Assert.Empty(recorder.Headers);
    }
}
