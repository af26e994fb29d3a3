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

        Assert.Contains("(MissionsPage)", run.SignIn());
        var missions = run.Shown("AZUSR01001");
        Assert.Contains("AZUSR01001", missions);

        Assert.Contains("(MissionsPage)", run.Restart());
        var second = run.Shown("AZUSR01001");
        Assert.Contains("AZUSR01001", second);
    }
}
