// Stand-in for the CDE web service, not the service itself: a small minimal-API app with in-memory
// state that serves the routes the Fenvotix.Cde.Client library calls. Users come from users.json,
// service links and BCF configs from appsettings.json; sign-in and mail are stand-ins too.
using System.Text.Json;
using Microsoft.AspNetCore.Mvc;

const int User = 0, Administrator = 1, Included = 1;
string[] authHeaders = ["Authorization", "A-Embd", "A-SLink", "A-BcfClient", "A-DocsClient"];

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSingleton<CdeState>();
var app = builder.Build();
var state = app.Services.GetRequiredService<CdeState>();

// One line per request: verb, path and the names of the auth headers present.
app.Use(async (context, next) => {
    var present = authHeaders.Where(header => context.Request.Headers.ContainsKey(header));
    Console.WriteLine($"{context.Request.Method} {context.Request.Path} [{string.Join(", ", present)}]");
    await next();
});

// Sign-in stand-in: "Authorization: Bearer <user id>" names the caller.
UserInfo Caller(HttpContext context) {
    var value = context.Request.Headers.Authorization.ToString();
    return value.StartsWith("Bearer ") && Guid.TryParse(value[7..], out var id) ? FindUser(id) : null;
}
UserInfo FindUser(Guid id) => state.Users.FirstOrDefault(user => user.Id == id);
Project FindProject(Guid id) => state.Projects.FirstOrDefault(project => project.Id == id);
IResult One<T>(IEnumerable<T> found) => found.Any() ? Results.Ok(found.First()) : Results.NotFound();
IResult Many<T>(IEnumerable<T> found) => found.Any() ? Results.Ok(found.ToList()) : Results.NotFound();
Dictionary<Guid, long> FileIds(Dictionary<string, long> files) =>
    files.Keys.All(key => Guid.TryParse(key, out _)) ? files.ToDictionary(file => Guid.Parse(file.Key), file => file.Value) : null;

app.MapPost("/api/Account", (string accountName, HttpContext context) => {
    if (Caller(context) is not { } caller) return Results.Unauthorized();
    var account = new Account(Guid.NewGuid(), accountName);
    state.Accounts.Add(account);
    state.AccountUsers.Add(new AccountUser(account.Id, caller.Id, Administrator));
    return Results.Ok(account);
});
app.MapDelete("/api/Account/{accountId:guid}", (Guid accountId) => {
    if (state.Accounts.RemoveAll(account => account.Id == accountId) == 0) return Results.NotFound();
    state.AccountUsers.RemoveAll(member => member.AccountId == accountId);
    return Results.Ok();
});
app.MapGet("/api/AccountUser/{accountId:guid}/{userId:guid}", (Guid accountId, Guid userId) =>
    One(state.AccountUsers.Where(member => member.AccountId == accountId && member.UserId == userId)));
app.MapGet("/api/AccountUser/ByAccount/{accountId:guid}", (Guid accountId) =>
    Many(state.AccountUsers.Where(member => member.AccountId == accountId)));
app.MapGet("/api/AccountUser/ByUser/{userId:guid}", (Guid userId) =>
    Many(state.AccountUsers.Where(member => member.UserId == userId)));
app.MapGet("/api/AccountUser/Admin/{userId:guid}", (Guid userId) =>
    One(state.AccountUsers.Where(member => member.UserId == userId && member.Role == Administrator)));

app.MapPost("/api/ProjectAdministration", (ProjectCreationInfo info, HttpContext context) => {
    if (Caller(context) is not { } caller) return Results.Unauthorized();
    if (string.IsNullOrWhiteSpace(info.Name)) return Results.BadRequest();
    var admin = state.AccountUsers.FirstOrDefault(member => member.UserId == caller.Id && member.Role == Administrator);
    if (admin == null) return Results.StatusCode(StatusCodes.Status403Forbidden);
    var apps = info.IncludedApplications;
    Guid? Related(int inclusion) => inclusion == Included ? Guid.NewGuid() : null;
    var project = new Project {
        Id = Guid.NewGuid(), Name = info.Name, Description = info.Description, CreatedByUserId = caller.Id,
        CreatedByDisplayName = $"{caller.FirstName} {caller.LastName}", CreatedDateTime = DateTimeOffset.UtcNow,
        AccountId = admin.AccountId, ProjectType = info.ProjectType, Country = info.Country, CompanyName = info.CompanyName,
        ProjectManager = info.ProjectManager, CurrencyCode = info.CurrencyCode,
        OnlineViewerProjectId = Related(apps.Viewer), DocumentManagementSystemProjectId = Related(apps.Docs),
        BcfProjectId = Related(apps.BcfServer), FacilityMaintenenceProjectId = Related(apps.FacilityMaintenence),
        PortfolioManagerProjectId = Related(apps.PortfolioManager),
    };
    project.Members.Add(new ProjectMember { ProjectId = project.Id, UserId = caller.Id, Role = Administrator, AppliedToAll = true, Apps = apps });
    state.Projects.Add(project);
    return Results.Ok(project);
});
app.MapPut("/api/ProjectAdministration/{projectId:guid}/CurrencyCode", (Guid projectId, string currencyCode) => {
    if (FindProject(projectId) is not { } project) return Results.NotFound();
    project.CurrencyCode = currencyCode;
    return Results.Ok();
});

// A project and its summary are one shape here; the client reads the fields of each.
IResult CallerProjects(HttpContext context) => Caller(context) is { } caller
    ? Results.Ok(state.Projects.Where(project => project.Members.Any(member => member.UserId == caller.Id)).ToList())
    : Results.Unauthorized();
IResult ProjectById(Guid projectId) => FindProject(projectId) is { } project ? Results.Ok(project) : Results.NotFound();
app.MapGet("/api/Project", CallerProjects);
app.MapGet("/api/Project/{projectId:guid}", ProjectById);
app.MapGet("/api/ProjectInfo/Summary", CallerProjects);
app.MapGet("/api/ProjectInfo/Summary/{projectId:guid}", ProjectById);
app.MapGet("/api/RelatedProjects/{projectId:guid}", (Guid projectId) => FindProject(projectId) is { } project
    ? Results.Ok(new {
        ProjectId = project.Id, project.OnlineViewerProjectId, project.FacilityMaintenenceProjectId,
        project.DocumentManagementSystemProjectId, project.PortfolioManagerProjectId, project.BcfProjectId,
    })
    : Results.NotFound());

app.MapGet("/api/ProjectUser/{projectId:guid}", (Guid projectId) =>
    FindProject(projectId) is { } project ? Results.Ok(project.Members) : Results.NotFound());
app.MapGet("/api/ProjectUser/{projectId:guid}/{userId:guid}", (Guid projectId, Guid userId) =>
    One(FindProject(projectId)?.Members.Where(member => member.UserId == userId) ?? []));

app.MapPost("/api/ProjectUserAdministration/{projectId:guid}/{userId:guid}",
    (Guid projectId, Guid userId, int role, bool applyToAllProjectVersions, IncludedApplications apps) => {
        if (FindProject(projectId) is not { } project || FindUser(userId) == null) return Results.NotFound();
        if (project.Members.Any(member => member.UserId == userId)) return Results.Conflict();
        project.Members.Add(new ProjectMember { ProjectId = projectId, UserId = userId, Role = role, AppliedToAll = applyToAllProjectVersions, Apps = apps });
        if (!state.AccountUsers.Any(member => member.AccountId == project.AccountId && member.UserId == userId)) {
            state.AccountUsers.Add(new AccountUser(project.AccountId, userId, User));
        }
        return Results.Ok();
    });
app.MapPatch("/api/ProjectUserAdministration/{projectId:guid}/{userId:guid}",
    (Guid projectId, Guid userId, int role, bool applyToAllProjectVersions, IncludedApplications apps) => {
        var member = FindProject(projectId)?.Members.FirstOrDefault(member => member.UserId == userId);
        if (member == null) return Results.NotFound();
        member.Role = role;
        member.AppliedToAll = applyToAllProjectVersions;
        member.Apps = apps;
        return Results.Ok();
    });

object MemberSummary(ProjectMember member) {
    var user = FindUser(member.UserId);
    return new {
        member.UserId, user.FirstName, user.LastName, user.Email, UserRole = user.Role, member.ProjectId,
        ProjectUserRole = member.Role, user.CompanyName, IsAppliedToAllProjectVersions = member.AppliedToAll,
        IsOnlineViewerProjectMember = member.Apps.Viewer == Included,
        IsFacilityMaintenenceProjectMember = member.Apps.FacilityMaintenence == Included,
        IsDocumentManagementSystemProjectMember = member.Apps.Docs == Included,
        IsPortfolioManagerProjectMember = member.Apps.PortfolioManager == Included,
        IsBcfProjectMember = member.Apps.BcfServer == Included,
    };
}
app.MapGet("/api/ProjectUserInfoAggregation/{projectId:guid}/Summary", (Guid projectId) =>
    FindProject(projectId) is { } project ? Results.Ok(project.Members.Select(MemberSummary)) : Results.NotFound());
app.MapGet("/api/ProjectUserInfoAggregation/{projectId:guid}/{userId:guid}", (Guid projectId, Guid userId) =>
    One(FindProject(projectId)?.Members.Where(member => member.UserId == userId).Select(MemberSummary) ?? []));
app.MapGet("/api/CompanyUserInfoAggregation/{projectId:guid}", (Guid projectId) => FindProject(projectId) is { } project
    ? Results.Ok(state.AccountUsers.Where(member => member.AccountId == project.AccountId).Select(member => FindUser(member.UserId))
        .Select(user => new { UserId = user.Id, user.FirstName, user.LastName, user.Email, user.CompanyName }))
    : Results.NotFound());

// Values read from appsettings.json; numbers and flags keep their JSON types.
Dictionary<string, object> Settings(IConfigurationSection section) => section.GetChildren().ToDictionary(
    setting => setting.Key,
    setting => int.TryParse(setting.Value, out var number) ? number : bool.TryParse(setting.Value, out var flag) ? flag : (object)setting.Value);
app.MapGet("/api/RelatedServices", () => Settings(app.Configuration.GetSection("RelatedServices")));
app.MapGet("/api/RelatedServices/LicenseManager", () => Settings(app.Configuration.GetSection("LicenseManagerServices")));
app.MapGet("/api/Bcf/GetConfig", (int bcfApiServerType) => One(app.Configuration.GetSection("BcfConfigs").GetChildren()
    .Where(config => config["serverType"] == bcfApiServerType.ToString()).Select(Settings)));

// The AI behind the script service is not rebuilt: the script only echoes the request.
app.MapGet("/api/FenvotixManagerCSharpScript", (string userInput) => string.IsNullOrWhiteSpace(userInput)
    ? Results.BadRequest()
    : Results.Ok(new { Text = $"// Script for: {userInput.ReplaceLineEndings(" ")}\nConsole.WriteLine({JsonSerializer.Serialize(userInput)});" }));

app.MapPost("/api/DocumentApproval/{cdeProjectId:guid}/{docsProjectId:guid}/Status",
    (Guid docsProjectId, int status, Dictionary<string, long> files) => {
        if (FileIds(files) is not { } fileIds) return Results.BadRequest();
        foreach (var fileId in fileIds.Keys) state.ApprovalStatuses[(docsProjectId, fileId)] = status;
        return Results.Ok(new { DocsProjectId = docsProjectId, FileIds = fileIds.Keys, Status = status });
    });
app.MapPost("/api/IssueDocument/{projectId:guid}/{docsProjectId:guid}/{issueId:guid}", (Guid issueId, Dictionary<string, long> files) => {
    if (FileIds(files) is not { } fileIds) return Results.BadRequest();
    state.IssueLinks.RemoveAll(link => link.IssueId == issueId && fileIds.ContainsKey(link.FileId));
    state.IssueLinks.AddRange(fileIds.Select(file => (issueId, file.Key, file.Value)));
    return Results.Ok();
});
app.MapDelete("/api/IssueDocument/{projectId:guid}/{docsProjectId:guid}/{issueId:guid}", (Guid issueId, [FromBody] List<Guid> documentIds) => {
    if (!documentIds.All(id => state.IssueLinks.Any(link => link.IssueId == issueId && link.FileId == id))) return Results.NotFound();
    state.IssueLinks.RemoveAll(link => link.IssueId == issueId && documentIds.Contains(link.FileId));
    return Results.Ok();
});
app.MapPost("/api/DocsProjectFiles/{cdeProjectId:guid}/{destinationFolderId:guid}/Copy", (Guid destinationFolderId, Dictionary<string, long> files) => {
    if (FileIds(files) is not { } fileIds) return Results.BadRequest();
    var copies = fileIds.Keys.Select(_ => Guid.NewGuid()).ToList();
    state.FolderFiles.AddRange(copies.Select(copy => (destinationFolderId, copy)));
    return Results.Ok(copies);
});

// Mail stand-in: one console line per mail, also kept in memory.
void Mail(IEnumerable<Guid> recipientIds, string subject) {
    foreach (var user in recipientIds.Select(FindUser).Where(user => user != null)) state.Send(user.Email, subject);
}
RouteGroupBuilder Notifications(string prefix, string callerHeader) {
    var group = app.MapGroup(prefix).AddEndpointFilter(async (context, next) =>
        context.HttpContext.Request.Headers.ContainsKey(callerHeader) ? await next(context) : Results.Unauthorized());
    group.MapPost("EmailTest", (string recipientAddress) => {
        if (!recipientAddress.Contains('@')) return Results.BadRequest();
        state.Send(recipientAddress, "Test email");
        return Results.Ok();
    });
    return group;
}

var bcf = Notifications("/api/NotificationBcf", "A-BcfClient");
foreach (var (route, subject) in new[] {
    ("NewTopic", "New topic"), ("NewComment", "New comment"), ("NewDocumentapproval", "New document approval"),
    ("Documentapproval/ReviewerStatusChanged", "Reviewer status changed"), ("Documentapproval/AuthorStatusChanged", "Author status changed"),
    ("Documentapproval/GlobalStatusChanged", "Approval status changed"), ("Documentapproval/FirstReviewersApproved", "First reviewers approved"),
}) {
    bcf.MapPost(route, (BcfNotification notification) => {
        Mail(notification.RecipientIds, $"{subject}: {notification.Topic.Title}");
        return Results.Ok();
    });
}

var docs = Notifications("/api/NotificationDocs", "A-DocsClient");
IResult MailDocuments(params (string Action, List<DocumentsForUser> PerUsers)[] groups) {
    foreach (var (action, perUsers) in groups) {
        foreach (var forUser in perUsers) Mail([forUser.UserId], $"Documents {action}: {string.Join(", ", forUser.Documents.Select(document => document.Name))}");
    }
    return Results.Ok();
}
docs.MapPost("DocumentCreatedAndReplaced", (Guid currentUserId, DocsNotification notification) =>
    MailDocuments(("created", notification.CreatedDocumentsPerUsers), ("replaced", notification.ReplacedDocumentsPerUsers)));
docs.MapPost("DocumentChanged", (Guid currentUserId, DocsNotification notification) =>
    MailDocuments(("changed", notification.ChangedDocumentsPerUsers)));
docs.MapPost("DocumentDeleted", (Guid currentUserId, DocsNotification notification) =>
    MailDocuments(("deleted", notification.DeletedDocumentsPerUsers)));

app.Run();

/// <summary>
/// The stand-in's whole state, in memory; Mails lists every mail sent, for tests to read.
/// </summary>
public sealed class CdeState {
    public List<string> Mails { get; } = [];

    internal List<UserInfo> Users { get; } = JsonSerializer.Deserialize<List<UserInfo>>(
        File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "users.json")), JsonSerializerOptions.Web);
    internal List<Account> Accounts { get; } = [];
    internal List<AccountUser> AccountUsers { get; } = [];
    internal List<Project> Projects { get; } = [];
    internal Dictionary<(Guid DocsProjectId, Guid FileId), int> ApprovalStatuses { get; } = [];
    internal List<(Guid IssueId, Guid FileId, long Revision)> IssueLinks { get; } = [];
    internal List<(Guid FolderId, Guid FileId)> FolderFiles { get; } = [];

    internal void Send(string address, string subject) {
        var line = $"mail to {address}: {subject}";
        Console.WriteLine(line);
        Mails.Add(line);
    }
}

record UserInfo(Guid Id, string FirstName, string LastName, string Email, string CompanyName, int Role);
record Account(Guid Id, string Name);
record AccountUser(Guid AccountId, Guid UserId, int Role);
record IncludedApplications(int Viewer, int Docs, int BcfServer, int FacilityMaintenence, int PortfolioManager);
record ProjectCreationInfo(string Name, string Description, IncludedApplications IncludedApplications, int ProjectType,
    string Country, string CompanyName, string ProjectManager, string CurrencyCode);
record BcfTopic(string Title);
record BcfNotification(BcfTopic Topic, List<Guid> RecipientIds);
record DocumentName(string Name);
record DocumentsForUser(Guid UserId, List<DocumentName> Documents);
record DocsNotification(List<DocumentsForUser> CreatedDocumentsPerUsers, List<DocumentsForUser> ReplacedDocumentsPerUsers,
    List<DocumentsForUser> ChangedDocumentsPerUsers, List<DocumentsForUser> DeletedDocumentsPerUsers);

// Fields stay out of the JSON replies; the properties are what the client reads.
class ProjectMember {
    public Guid ProjectId { get; init; }
    public Guid UserId { get; init; }
    public int Role { get; set; }
    public bool AppliedToAll;
    public IncludedApplications Apps;
}

class Project {
    public Guid Id { get; init; }
    public string Name { get; init; }
    public string Description { get; init; }
    public Guid CreatedByUserId { get; init; }
    public string CreatedByDisplayName { get; init; }
    public DateTimeOffset CreatedDateTime { get; init; }
    public Guid AccountId { get; init; }
    public int ProjectType { get; init; }
    public string Country { get; init; }
    public string CompanyName { get; init; }
    public string ProjectManager { get; init; }
    public string CurrencyCode { get; set; }
    public Guid? OnlineViewerProjectId { get; init; }
    public Guid? FacilityMaintenenceProjectId { get; init; }
    public Guid? DocumentManagementSystemProjectId { get; init; }
    public Guid? PortfolioManagerProjectId { get; init; }
    public Guid? BcfProjectId { get; init; }
    public int NumberOfProjectParticipants => Members.Count;
    public readonly List<ProjectMember> Members = [];
}
