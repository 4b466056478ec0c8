// Example: creates an account and a project, adds a second user, and prints the project summary
// and its user summaries. Arguments: service URL, the caller's user id, the second user's id.
using Fenvotix.Cde.Client;
using Fenvotix.Cde.Client.Interfaces;
using Fenvotix.Cde.Client.Models;

// Any argument count other than three prints the usage line to standard error and exits with code
// 1 before any request is sent.
if (args.Length != 3) {
    Console.Error.WriteLine("usage: <service url> <user id> <second user id>");
    return 1;
}

// Parsed up front, so a malformed second id throws before an account or project has been created.
var secondUserId = Guid.Parse(args[2]);
// The caller's id from the command line is handed over as a fixed access token through FixedToken.
var cde = new CdeClient(args[0], new HttpClient(), new FixedToken(args[1]));

var account = await cde.Account.CreateAsync("Example account");
var included = new IncludedApplications { Viewer = ApplicationInclusionType.Included, Docs = ApplicationInclusionType.Included };
var project = await cde.ProjectAdministration.CreateAsync(new ProjectCreationInfo {
    Name = "Example project", ProjectType = ProjectType.Commercial, CurrencyCode = "EUR", IncludedApplications = included,
});
await cde.ProjectUserAdministration.AddAsync(project.Id, secondUserId, ProjectUserRoleType.User, true, included);

var summary = await cde.ProjectInfoClient.GetSummaryAsync(project.Id);
Console.WriteLine($"Account {account.Name} ({account.Id})");
Console.WriteLine($"Project {summary.Name} ({summary.Id}), created by {summary.CreatedByDisplayName}, " +
    $"{summary.NumberOfProjectParticipants} participants, currency {summary.CurrencyCode}");
foreach (var user in await cde.ProjectUserInfoAggregation.GetAllByProjectIdAsync(project.Id)) {
    Console.WriteLine($"  {user.FirstName} {user.LastName} <{user.Email}>, {user.CompanyName}, project role {user.ProjectUserRole}");
}
return 0;

/// <summary>
/// Returns the captured string as an already completed task on every call; the token is never
/// refreshed.
/// </summary>
sealed class FixedToken(string token) : ICdeAuthIdentityContext {
    public Task<string> GetValidAccessTokenAsync() => Task.FromResult(token);
}
