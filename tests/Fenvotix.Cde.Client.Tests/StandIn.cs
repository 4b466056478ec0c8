using Fenvotix.Cde.Client.Interfaces;
using Fenvotix.Cde.Client.Models;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;

namespace Fenvotix.Cde.Client.Tests;

/// <summary>
/// The service stand-in, started in-process once for all tests, which run one after another.
/// </summary>
public sealed class StandIn : WebApplicationFactory<Program> {
    public static readonly Guid Ada = Guid.Parse("3f2a9c1e-5b7d-4e8a-9c0f-1a2b3c4d5e01");
    public static readonly Guid Bruno = Guid.Parse("3f2a9c1e-5b7d-4e8a-9c0f-1a2b3c4d5e02");
    public static readonly Guid Chiara = Guid.Parse("3f2a9c1e-5b7d-4e8a-9c0f-1a2b3c4d5e03");

    public List<string> Mails => Services.GetRequiredService<CdeState>().Mails;

    public CdeClient Client(Guid userId, Recorder recorder = null) => Client(new TokenContext(() => userId.ToString()), recorder);

    public CdeClient Client(ICdeAuthIdentityContext auth, Recorder recorder = null) =>
        new(Server.BaseAddress.ToString(), Http(recorder), auth);

    public HttpClient Http(Recorder recorder) => recorder == null ? CreateDefaultClient() : CreateDefaultClient(recorder);

    /// <summary>
    /// Mails the stand-in sends while the action runs.
    /// </summary>
    public async Task<List<string>> MailsOf(Func<Task> action) {
        var before = Mails.Count;
        await action();
        return Mails.Skip(before).ToList();
    }

    /// <summary>
    /// Ada makes an account and a project in it with Viewer and Docs included, BCF excluded.
    /// </summary>
    public async Task<ProjectInfoSummary> CreateProjectAsync(CdeClient ada, string name) {
        await ada.Account.CreateAsync(name + " account");
        return await ada.ProjectAdministration.CreateAsync(new ProjectCreationInfo {
            Name = name,
            Description = "Crossing",
            ProjectType = ProjectType.RoadsHighwaysAndBridges,
            CurrencyCode = "USD",
            IncludedApplications = new IncludedApplications {
                Viewer = ApplicationInclusionType.Included,
                Docs = ApplicationInclusionType.Included,
                BcfServer = ApplicationInclusionType.Excluded,
            },
        });
    }
}

[CollectionDefinition("stand-in")]
public sealed class StandInCollection : ICollectionFixture<StandIn> {
}

public sealed class TokenContext(Func<string> token) : ICdeAuthIdentityContext {
    public Task<string> GetValidAccessTokenAsync() => Task.FromResult(token());
}

/// <summary>
/// Sits in the caller's HttpClient and keeps the headers of every request that passes.
/// </summary>
public sealed class Recorder : DelegatingHandler {
    public List<Dictionary<string, string>> Headers { get; } = [];

    protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) {
        Headers.Add(request.Headers.ToDictionary(header => header.Key, header => string.Join(",", header.Value)));
        return base.SendAsync(request, cancellationToken);
    }
}
