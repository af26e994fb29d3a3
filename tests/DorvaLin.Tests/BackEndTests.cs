/*
 * Each test gets its own stub server on a new loopback port, because xUnit runs InitializeAsync
 * and DisposeAsync around every test of the class. Signing in takes two calls in order. First,
 * OIDCTokenService trades "user@company" and a password for an access token. Then that token is
 * set on an XCService pointed at the same base URL. Tests check both the typed answers and what
 * the server's ServerState recorded.
 */
using DorvaLin.Models;
using DorvaLin.Models.Exceptions;
using DorvaLin.Models.Metiers.Missions;
using DorvaLin.Models.Settings.Connections;
using DorvaLin.Service.Consumer;
using DorvaLin.XCServer;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace DorvaLin.Tests;

/// <summary>
/// The back end's clients (012) against stubs/XCServer on a free loopback port.
/// </summary>
public class BackEndTests : IAsyncLifetime
{
    WebApplication _server;
    string _url;

    public async Task InitializeAsync()
    {
        _server = await XCServerHost.StartAsync();
        // The trailing slash lets "auth" and the service routes be appended directly.
        _url = _server.Urls.First() + "/";
    }

    public async Task DisposeAsync() => await _server.DisposeAsync();

    /// <summary>
    /// If authentication fails, Token stays null and the service is left without a token.
    /// </summary>
    async Task<XCService> SignedInAsync(string user, string company)
    {
        var tokenService = new OIDCTokenService(_url + "auth", "client", "secret", null);
        await tokenService.AuthenticateUserAsync($"{user}@{company}", "pwd");
        var service = new XCService { BaseUrl = _url };
        service.SetAuthorization(tokenService.Token?.AccessToken);
        return service;
    }

    [Fact]
    public async Task Login_GivesTheUserConfiguration_AndAWrongUserTheMockError()
    {
        var tokenService = new OIDCTokenService(_url + "auth", "client", "secret", null);
        await tokenService.AuthenticateUserAsync("AZ1@AZMOCK", "pwd");
        Assert.False(string.IsNullOrEmpty(tokenService.Token?.AccessToken));
        Assert.True(tokenService.Token.ExpirationDate > DateTime.Now);

        var service = new XCService { BaseUrl = _url };
        service.SetAuthorization(tokenService.Token.AccessToken);
        var ok = await service.AuthConnectAsync(new ConnectionAuth { GatewayCode = "AZMOCK", UserId = "AZ1", Password = "pwd" });
        Assert.Equal(string.Empty, ok.ErrorCode);
        Assert.Equal("AZ1", ok.userMenuWrap.User.Code);
        Assert.Equal("AZMOCK", ok.userMenuWrap.Company.Code);

        // An unknown user leaves no token. The connect call then answers with an error code
        // instead of throwing.
        await tokenService.AuthenticateUserAsync("ZZ9@AZMOCK", "pwd");
        Assert.Null(tokenService.Token);
        var wrong = await service.AuthConnectAsync(new ConnectionAuth { GatewayCode = "AZMOCK", UserId = "ZZ9", Password = "pwd" });
        Assert.Equal("Utilisateur ou mot de passe inconnu", wrong.ErrorCode);
    }

    [Fact]
    public async Task DataMissions_GivesTheUsersOrders_AndNeedsAToken()
    {
        var missions = await (await SignedInAsync("AZ1", "AZMOCK")).DataMissionsAsync(0);
        Assert.Equal(new[] { "AZUSR01001", "AZUSR01002" }, missions.Orders.Select(o => o.Number));

        var anonymous = new XCService { BaseUrl = _url };
        // With no authorization set, the call throws SwaggerException carrying the server's 401.
        var refused = await Assert.ThrowsAsync<SwaggerException>(() => anonymous.DataMissionsAsync(0));
        Assert.Equal(401, refused.StatusCode);
    }

    [Fact]
    public async Task MissionEventWithAnImage_IsKeptAndItsIdAnswered()
    {
        var service = await SignedInAsync("AZ1", "AZMOCK");
        // The server records each file as "name:filename:byte count", so these 4 bytes give
        // "Photo:Evt_photo_999123_42_0.jpg:4".
        var image = new XImage { Name = "Photo", Filename = "Evt_photo_999123_42_0.jpg", Bytes = new byte[] { 1, 2, 3, 4 } };

        var response = await service.DataMissioneventPostAsync(new SentMissionEvent { Id = 42, MissionId = 999123, EventCode = "LIVC" }, new List<XImage> { image });

        Assert.True(response.TaskResult);
        Assert.Equal(new[] { 42 }, response.EventIds);
        // Each request is kept with its route, the user taken from its token, and its files.
        var received = _server.Services.GetRequiredService<ServerState>().Received.Single(r => r.Route == "data/missionevent");
        Assert.Equal("AZ1@AZMOCK", received.User);
        Assert.Equal(new[] { "Photo:Evt_photo_999123_42_0.jpg:4" }, received.Files);
    }

    /// <summary>
    /// A mission event with its id, as the app sends it.
    /// </summary>
    class SentMissionEvent : MissionEvent
    {
        /// <summary>
        /// Sent with the event so the server can answer it back in EventIds, here 42.
        /// </summary>
        public int Id { get; set; }
    }
}
