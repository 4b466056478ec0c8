using System.Net;
using Fenvotix.Cde.Client.Models;

namespace Fenvotix.Cde.Client.Tests;

[Collection("stand-in")]
public sealed class AccountTests(StandIn standIn) {
    private readonly CdeClient ada = standIn.Client(StandIn.Ada);

    [Fact]
    public async Task Create_makes_the_caller_administrator_of_the_new_account() {
        var account = await ada.Account.CreateAsync("Acme");

        Assert.Equal("Acme", account.Name);
        // Creating an account also creates a membership for the caller, which is read back here by
        // account id and user id.
        var member = await ada.AccountUser.GetAsync(account.Id, StandIn.Ada);
        Assert.Equal(AccountUserRoleType.Administrator, member.Role);
    }

    [Fact]
    public async Task GetAll_lists_the_members_of_the_account() {
        var account = await ada.Account.CreateAsync("Listed");

        var member = Assert.Single(await ada.AccountUser.GetAllAsync(account.Id));

        Assert.Equal((account.Id, StandIn.Ada, AccountUserRoleType.Administrator), (member.AccountId, member.UserId, member.Role));
    }

    [Fact]
    public async Task GetAllByUserId_lists_every_account_of_the_user() {
        var first = await ada.Account.CreateAsync("First");
        var second = await ada.Account.CreateAsync("Second");

        var accountIds = (await ada.AccountUser.GetAllByUserIdAsync(StandIn.Ada)).Select(member => member.AccountId);

        Assert.Contains(first.Id, accountIds);
        Assert.Contains(second.Id, accountIds);
    }

    [Fact]
    public async Task GetIfUserIsAccountAdmin_finds_the_administrator_membership() {
        await ada.Account.CreateAsync("Administered");

        var admin = await ada.AccountUser.GetIfUserIsAccountAdminAsync(StandIn.Ada);

        // Only user and role are compared, because StandIn.Ada administers many accounts by this
        // point and which membership comes back is not fixed.
        Assert.Equal((StandIn.Ada, AccountUserRoleType.Administrator), (admin.UserId, admin.Role));
    }

    [Fact]
    public async Task Delete_removes_the_account_and_then_it_is_unknown() {
        var account = await ada.Account.CreateAsync("Doomed");

        await ada.Account.DeleteAsync(account.Id);

        // A failed call surfaces as HttpRequestException with StatusCode set. Once the account is
        // gone, both reading its members and deleting it a second time give 404.
        var error = await Assert.ThrowsAsync<HttpRequestException>(() => ada.AccountUser.GetAllAsync(account.Id));
        Assert.Equal(HttpStatusCode.NotFound, error.StatusCode);
        error = await Assert.ThrowsAsync<HttpRequestException>(() => ada.Account.DeleteAsync(account.Id));
        Assert.Equal(HttpStatusCode.NotFound, error.StatusCode);
    }
}
