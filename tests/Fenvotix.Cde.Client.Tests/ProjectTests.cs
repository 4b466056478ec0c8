/*
 * Exercises project creation, project membership and the service settings through CdeClient as
 * StandIn.Ada. Most tests start from StandIn.CreateProjectAsync, which makes an account and a
 * project with Viewer and Docs included and BCF excluded, so the expected linked ids depend on
 * that mix. The last test uses a Recorder to show that out-of-range enum values fail on the client
 * before any request is sent.
 */
using Fenvotix.Cde.Client.Models;

namespace Fenvotix.Cde.Client.Tests;

[Collection("stand-in")]
public sealed class ProjectTests(StandIn standIn) {
    private readonly CdeClient ada = standIn.Client(StandIn.Ada);

    /// <summary>
    /// Sets only Viewer to Included; the other applications keep their default inclusion value.
    /// </summary>
    private static readonly IncludedApplications ViewerOnly = new() { Viewer = ApplicationInclusionType.Included };

    [Fact]
    public async Task Create_links_an_application_project_for_each_included_application() {
        var summary = await standIn.CreateProjectAsync(ada, "Bridge");

        Assert.Equal(("Bridge", 1), (summary.Name, summary.NumberOfProjectParticipants));
        Assert.NotNull(summary.OnlineViewerProjectId);
        Assert.NotNull(summary.DocumentManagementSystemProjectId);
        // Only included applications get a linked project id, and BCF was excluded, so its id
        // stays null.
        Assert.Null(summary.BcfProjectId);
        var related = await ada.RelatedProjects.GetAsync(summary.Id);
        Assert.Equal(summary.Id, related.CdeProjectId);
        Assert.Equal(summary.OnlineViewerProjectId, related.OnlineViewerProjectId);
        Assert.Equal(summary.DocumentManagementSystemProjectId, related.DocumentManagementSystemProjectId);
        Assert.Null(related.BcfProjectId);
    }

    [Fact]
    public async Task Projects_of_the_caller_come_back_whole_and_as_summaries() {
        var created = await standIn.CreateProjectAsync(ada, "Tunnel");

        var project = await ada.Project.GetAsync(created.Id);
        Assert.Equal(("Tunnel", ProjectType.RoadsHighwaysAndBridges, StandIn.Ada), (project.Name, project.ProjectType, project.CreatedByUserId));
        // Checked with Contains because the shared service also holds projects from other tests.
        Assert.Contains(await ada.Project.GetAllAsync(), listed => listed.Id == created.Id);
        Assert.Contains(await ada.ProjectInfoClient.GetSummariesAsync(), listed => listed.Id == created.Id);
    }

    [Fact]
    public async Task UpdateCurrencyCode_shows_in_the_summary() {
        var created = await standIn.CreateProjectAsync(ada, "Harbour");

        // The helper created the project with USD, so reading EUR back shows the update took
        // effect.
        await ada.ProjectAdministration.UpdateCurrencyCodeAsync(created.Id, "EUR");

        Assert.Equal("EUR", (await ada.ProjectInfoClient.GetSummaryAsync(created.Id)).CurrencyCode);
    }

    [Fact]
    public async Task An_added_user_shows_in_project_users_summaries_and_company_users() {
        var project = await standIn.CreateProjectAsync(ada, "Station");

        await ada.ProjectUserAdministration.AddAsync(project.Id, StandIn.Bruno, ProjectUserRoleType.User, false, ViewerOnly);
        Assert.Equal(ProjectUserRoleType.User, (await ada.ProjectUserClient.GetAsync(project.Id, StandIn.Bruno)).Role);
        // The update changes the role to Administrator and passes true where AddAsync passed
        // false.
        await ada.ProjectUserAdministration.UpdateAsync(project.Id, StandIn.Bruno, ProjectUserRoleType.Administrator, true, ViewerOnly);

        var users = await ada.ProjectUserClient.GetAllAsync(project.Id);
        // Order matters here: the creator comes first, then the added user, and both are
        // administrators after the update.
        Assert.Equal([StandIn.Ada, StandIn.Bruno], users.Select(user => user.UserId));
        Assert.All(users, user => Assert.Equal(ProjectUserRoleType.Administrator, user.Role));
        var bruno = await ada.ProjectUserInfoAggregation.GetAsync(project.Id, StandIn.Bruno);
        Assert.Equal(("Bruno", UserRoleType.User, ProjectUserRoleType.Administrator), (bruno.FirstName, bruno.UserRole, bruno.ProjectUserRole));
        // IsAppliedToAllProjectVersions reads true once UpdateAsync has passed true, and online
        // viewer membership matches ViewerOnly.
        Assert.True(bruno.IsOnlineViewerProjectMember && bruno.IsAppliedToAllProjectVersions);
        // Docs is included in the project but not in ViewerOnly, so the added user is not a
        // document management member.
        Assert.False(bruno.IsDocumentManagementSystemProjectMember);
        var summaries = await ada.ProjectUserInfoAggregation.GetAllByProjectIdAsync(project.Id);
        Assert.Equal(["Ada", "Bruno"], summaries.Select(summary => summary.FirstName));
        var companyUsers = await ada.CompanyUserInfo.GetAllFromProjectAccountAsync(project.Id);
        Assert.Contains(companyUsers, user => user.UserId == StandIn.Bruno && user.CompanyName == "Northbuild");
    }

    [Fact]
    public async Task Related_services_and_bcf_configs_come_from_the_service_settings() {
        var services = await ada.RelatedServices.GetAsync();
        // These values come from the service's settings, so changing its configuration changes
        // what this test expects.
        Assert.Equal(("http://127.0.0.1:5080/app", 5000000, "http://127.0.0.1:5084/fm"),
            (services.CdeWebApplicationUri, services.MaxTriangles, services.FMServiceUri));
        Assert.Equal("http://127.0.0.1:5080/license/app", (await ada.RelatedServices.GetForLicenseManagerAsync()).CdeWebApplicationUri);

        var bimCollab = await ada.BcfClient.GetConfig(BcfApiServerType.BimCollab);
        Assert.Equal((BcfApiServerType.BimCollab, "3.0", true), (bimCollab.ServerType, bimCollab.Version, bimCollab.Enabled));
        var fenvotix = await ada.BcfClient.GetConfig(BcfApiServerType.Fenvotix);
        // Each BCF server type has its own config, and the two differ in both version and enabled
        // flag.
        Assert.Equal((BcfApiServerType.Fenvotix, "2.1", false), (fenvotix.ServerType, fenvotix.Version, fenvotix.Enabled));
    }

    [Fact]
    public async Task A_role_or_project_type_outside_its_enum_throws_MappingException_before_any_request() {
        var recorder = new Recorder();
        var client = standIn.Client(StandIn.Ada, recorder);

        var role = await Assert.ThrowsAnyAsync<Exception>(() =>
            client.ProjectUserAdministration.AddAsync(Guid.NewGuid(), StandIn.Bruno, (ProjectUserRoleType)7, false, ViewerOnly));
        var type = await Assert.ThrowsAnyAsync<Exception>(() => client.ProjectAdministration.CreateAsync(
            new ProjectCreationInfo { Name = "Odd", ProjectType = (ProjectType)99, IncludedApplications = ViewerOnly }));

        // The exceptions are matched by type name, and both failures must be MappingException
        // rather than any HTTP error.
        Assert.Equal(["MappingException", "MappingException"], new[] { role.GetType().Name, type.GetType().Name });
        // No recorded headers means neither call reached the HttpClient.
        Assert.Empty(recorder.Headers);
    }
}
