using Xunit;

namespace DorvaLin.Tests;

/// <summary>The program's start (stubs/Device): the login page, then the missions, then AutoLogin on a second start.</summary>
public class StartTests
{
    [Fact]
    public async Task FirstStartShowsLogin_SignInListsMissions_SecondStartSkipsLogin()
    {
        await using var run = await AppRun.StartAsync();
        Assert.Contains("(LoginPage)", run.Screen);

        var missions = run.SignIn();
        Assert.Contains("(MissionsPage)", missions);
        Assert.Contains("AZUSR01001", missions);

        var second = run.Restart();
        Assert.Contains("(MissionsPage)", second);
        Assert.Contains("AZUSR01001", second);
    }
}
