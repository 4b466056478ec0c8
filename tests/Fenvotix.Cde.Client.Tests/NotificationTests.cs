/*
 * Drives the BCF and document notification clients and checks the mails the service records.
 * StandIn.MailsOf captures mails per test, so mails from earlier tests are ignored. The
 * constructor registers BcfClient and DocsClient caller identities on top of the StandIn.Ada user
 * token, so every call carries all three. Each mail is a string of the form "mail to <address>:
 * <subject>". Whole lists are compared in order, which fixes the order of both recipients and
 * calls.
 */
using Fenvotix.Cde.Client.Models;

namespace Fenvotix.Cde.Client.Tests;

[Collection("stand-in")]
public sealed class NotificationTests {
    /// <summary>
    /// Expected mail prefixes for StandIn.Ada and StandIn.Bruno; the address is whatever the
    /// service holds for each user.
    /// </summary>
    private const string AdaMail = "mail to ada.lindqvist@northbuild.example", BrunoMail = "mail to bruno.ferraz@northbuild.example";
    private readonly StandIn standIn;
    private readonly CdeClient client;
    private readonly Guid projectId = Guid.NewGuid();
    /// <summary>
    /// The middle id is a random user the service does not know. No expected mail lists it, so
    /// unknown recipients are skipped without failing the call.
    /// </summary>
    private readonly Guid[] recipients = [StandIn.Ada, Guid.NewGuid(), StandIn.Bruno];
    /// <summary>
    /// A single shared topic whose title ends the subject of every BCF mail below.
    /// </summary>
    private readonly NotificationBcfTopic topic = new() {
        Id = Guid.NewGuid(), Title = "Cracked pier", TopicType = NotificationBcfTopicType.Issue,
        TopicStatus = NotificationBcfTopicStatusType.Active, DocumentApprovalStatus = NotificationBcfDocumentApprovaltatusType.GlobalPendingForApproval,
    };

    public NotificationTests(StandIn standIn) {
        this.standIn = standIn;
        client = standIn.Client(StandIn.Ada);
        client.AddCallerClientAuthIdentityContext(new TokenContext(() => "bcf-service"), CallerClientType.BcfClient);
        client.AddCallerClientAuthIdentityContext(new TokenContext(() => "docs-service"), CallerClientType.DocsClient);
    }

    [Fact]
    public async Task Test_emails_go_to_the_given_address() {
        var mails = await standIn.MailsOf(async () => {
            // Test emails go to the literal address passed in rather than to a user, and carry a
            // fixed subject.
            await client.NotificationBcf.SendTestEmailAsync("site@example.org");
            await client.NotificationDocs.SendTestEmailAsync("office@example.org");
        });

        Assert.Equal(["mail to site@example.org: Test email", "mail to office@example.org: Test email"], mails);
    }

    [Fact]
    public async Task New_topic_and_comment_mail_each_known_recipient() {
        var mails = await standIn.MailsOf(async () => {
            await client.NotificationBcf.NewTopicCreatedAsync(new NotificationBcfNewTopicCreated {
                AuthorId = StandIn.Ada, ProjectId = projectId, Topic = topic, RecipientIds = recipients,
            });
            await client.NotificationBcf.NewCommentCreatedAsync(new NotificationBcfNewCommentCreated {
                AuthorId = StandIn.Ada, ProjectId = projectId, Topic = topic, RecipientIds = recipients,
                Comment = new NotificationBcfComment { Id = Guid.NewGuid(), Comment = "Needs shoring" },
            });
        });

        // Within each call, mails follow RecipientIds order: StandIn.Ada then StandIn.Bruno, with
        // the unknown id in between adding nothing.
        Assert.Equal([
            AdaMail + ": New topic: Cracked pier", BrunoMail + ": New topic: Cracked pier",
            AdaMail + ": New comment: Cracked pier", BrunoMail + ": New comment: Cracked pier",
        ], mails);
    }

    [Fact]
    public async Task Document_approval_events_mail_each_known_recipient() {
        // Reviewer and participant lists stay empty, yet mails still go out, so here mailing does
        // not depend on those lists.
        Guid[] none = [];
        var bcf = client.NotificationBcf;
        var mails = await standIn.MailsOf(async () => {
            await bcf.NewDocumentApprovalCreatedAsync(new NotificationBcfNewDocumentApprovalCreated {
                AuthorId = StandIn.Ada, ProjectId = projectId, Topic = topic, RecipientIds = recipients,
            });
            await bcf.DocumentApprovalReviewerStatusChangedAsync(new NotificationBcfDocumentApprovalReviewerStatusChanged {
                AuthorId = StandIn.Ada, ProjectId = projectId, Topic = topic, RecipientIds = recipients,
                FirstReviewerIds = none, SecondReviewerIds = none, ParticipantIds = none,
            });
            await bcf.DocumentApprovalAuthorStatusChangedAsync(new NotificationBcfDocumentApprovalAuthorStatusChanged {
                AuthorId = StandIn.Ada, ProjectId = projectId, Topic = topic, RecipientIds = recipients,
                PreviousStatus = NotificationBcfDocumentApprovaltatusType.ReviewerRejected,
                FirstReviewerIds = none, SecondReviewerIds = none, ParticipantIds = none,
            });
            // The global-status and first-reviewers events are sent without an AuthorId, unlike
            // the three events before them.
            await bcf.DocumentApprovalGlobalStatusChangedAsync(new NotificationBcfDocumentApprovalGlobalStatusChanged {
                ProjectId = projectId, Topic = topic, RecipientIds = recipients, PreviousStatus = NotificationBcfDocumentApprovaltatusType.None,
                FirstReviewerIds = none, SecondReviewerIds = none, ParticipantIds = none,
            });
            await bcf.DocumentApprovalFirstReviewersApprovedAsync(new NotificationBcfDocumentApprovalFirstReviewersApproved {
                ProjectId = projectId, Topic = topic, RecipientIds = recipients,
                FirstReviewerIds = none, SecondReviewerIds = none, ParticipantIds = none,
            });
        });

        string[] events = ["New document approval", "Reviewer status changed", "Author status changed", "Approval status changed", "First reviewers approved"];
        // SelectMany expands each event name into its two mails in recipient order. For example,
        // "Reviewer status changed" yields the StandIn.Ada mail and then the StandIn.Bruno mail,
        // giving ten expected lines in call order.
        Assert.Equal(events.SelectMany(name => new[] { $"{AdaMail}: {name}: Cracked pier", $"{BrunoMail}: {name}: Cracked pier" }), mails);
    }

    [Fact]
    public async Task Document_events_mail_each_user_their_own_documents() {
        // Builds one user's document list, giving each name a fresh id and the same one-element
        // string list.
        NotificationDocumentsForUser For(Guid userId, params string[] names) =>
            new(userId, names.Select(name => new NotificationDmsDocument(Guid.NewGuid(), name, ["Plans"])).ToList());
        var docs = client.NotificationDocs;

        var mails = await standIn.MailsOf(async () => {
            // StandIn.Chiara is the acting user and gets no mail; each listed user is mailed only
            // the names of their own documents.
            await docs.DocumentChangedAsync(StandIn.Chiara,
                new NotificationDmsDocumentChanged(StandIn.Chiara, projectId, [For(StandIn.Ada, "pier.pdf", "deck.dwg"), For(StandIn.Bruno, "ramp.ifc")]));
            await docs.DocumentCreatedAndReplacedAsync(StandIn.Chiara,
                new NotificationDmsDocumentCreatedAndReplaced(StandIn.Chiara, projectId, [For(StandIn.Ada, "new.pdf")], [For(StandIn.Bruno, "old.pdf")]));
            await docs.DocumentDeletedAsync(StandIn.Chiara,
                new NotificationDmsDocumentDeleted(StandIn.Chiara, projectId, [For(StandIn.Bruno, "gone.pdf")]));
        });

        // Names within one mail are joined with a comma and a space in the order given, as
        // "pier.pdf, deck.dwg" shows.
        Assert.Equal([
            AdaMail + ": Documents changed: pier.pdf, deck.dwg", BrunoMail + ": Documents changed: ramp.ifc",
            AdaMail + ": Documents created: new.pdf", BrunoMail + ": Documents replaced: old.pdf",
            BrunoMail + ": Documents deleted: gone.pdf",
        ], mails);
    }
}
