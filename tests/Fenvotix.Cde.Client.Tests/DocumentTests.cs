/*
 * Covers the document-related clients: approvals, issue links, file copies and the script
 * endpoint. xUnit builds a new instance per test, so each test gets its own project id, docs
 * project id and file ids.
 */
using System.Net;
using Fenvotix.Cde.Client.Models;

namespace Fenvotix.Cde.Client.Tests;

[Collection("stand-in")]
public sealed class DocumentTests(StandIn standIn) {
    private readonly CdeClient ada = standIn.Client(StandIn.Ada);
    private readonly Guid projectId = Guid.NewGuid(), docsProjectId = Guid.NewGuid();
    private readonly Guid fileA = Guid.NewGuid(), fileB = Guid.NewGuid();

    /// <summary>
    /// Builds a new dictionary on every access, keyed by file id as text with a number for each
    /// file.
    /// </summary>
    private Dictionary<string, long> Files => new() { [fileA.ToString()] = 1, [fileB.ToString()] = 4 };

    [Fact]
    public async Task AddDocumentApproval_returns_the_files_with_their_new_status() {
        var approval = await ada.DocumentApprovalClient.AddDocumentApprovalAsync(projectId, docsProjectId, DocumentApprovalStatusType.Approved, Files);

        // The returned ProjectId is the docs project id, not the CDE project id passed first.
        Assert.Equal((docsProjectId, DocumentApprovalStatusType.Approved), (approval.ProjectId, approval.Status));
        // Assert.Equal on sequences is order-sensitive, so the file ids must come back as fileA
        // then fileB.
        Assert.Equal([fileA, fileB], approval.FileIds);
    }

    [Fact]
    public async Task Issue_links_are_added_and_removed_and_an_unlinked_id_is_not_found() {
        var issueId = Guid.NewGuid();
        await ada.IssueDocumentClient.AddDocumentLinksAsync(projectId, docsProjectId, issueId, Files);

        await ada.IssueDocumentClient.RemoveDocumentLinksAsync(projectId, docsProjectId, issueId, [fileA, fileB]);

        // After both links are removed, removing one of them again is answered with 404.
        var error = await Assert.ThrowsAsync<HttpRequestException>(() =>
            ada.IssueDocumentClient.RemoveDocumentLinksAsync(projectId, docsProjectId, issueId, [fileA]));
        Assert.Equal(HttpStatusCode.NotFound, error.StatusCode);
    }

    [Fact]
    public async Task CopyFilesToFolder_returns_a_new_id_per_file() {
        var copies = (await ada.DocsProjectFilesClient.CopyFilesToFolderAsync(projectId, Guid.NewGuid(), Files)).ToList();

        // Two distinct ids for two files, with neither reusing a source id, means each copy
        // received its own new id.
        Assert.Equal(2, copies.Distinct().Count());
        Assert.DoesNotContain(fileA, copies);
        Assert.DoesNotContain(fileB, copies);
    }

    [Fact]
    public async Task GetCSharpScript_returns_a_script_for_the_input() {
        var script = await ada.FenvotixManagerCSharpScriptClient.GetCSharpScript("list all walls");

        Assert.Contains("list all walls", script.Text);
    }
}
