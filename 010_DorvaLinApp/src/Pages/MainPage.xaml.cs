/*
 * Builds the shell's XAML-defined UI, then maps each route name kept as a constant on App to a
 * page type, so navigating by one of those names makes Shell create the matching page. The mapping
 * runs in the constructor, right after InitializeComponent.
 */
using DorvaLin.App.Pages.Interfaces;
using CommunityToolkit.Maui;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace DorvaLin.App.Pages;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class MainPage : Shell, IAppPageBase
{
	public MainPage()
	{
		InitializeComponent();

        // Routes are registered here so every name below is known before any navigation from this
        // shell asks for it.
        initRouting();
    }

    private void initRouting()
    {
        // Main
        Routing.RegisterRoute(App.PAGE_MAIN, typeof(MainPage));
        Routing.RegisterRoute(App.PAGE_LOGIN, typeof(LoginPage));
        Routing.RegisterRoute(App.PAGE_MISSIONS, typeof(MissionsPage));
        Routing.RegisterRoute(App.PAGE_MISSIONS_HISTORY, typeof(MissionsHistoryPage));
        // The standard detail route goes to MissionDetailRailPage, and the modern one further down
        // goes to MissionDetailGenPage.
        Routing.RegisterRoute(App.PAGE_MISSION_DETAIL_STANDARD, typeof(MissionDetailRailPage));

        // Mode Modern
        Routing.RegisterRoute(App.PAGE_MISSION_DETAIL_MODERN, typeof(MissionDetailGenPage));

        Routing.RegisterRoute(App.PAGE_HISTORY, typeof(HistoryPage));
		Routing.RegisterRoute(App.PAGE_PENDING, typeof(PendingPage));
		Routing.RegisterRoute(App.PAGE_PREFERENCES, typeof(PreferencesPage));
		Routing.RegisterRoute(App.PAGE_EVENT, typeof(EventSelectionPage));
        Routing.RegisterRoute(App.PAGE_MULTIPLE_EVENT, typeof(MultipleEventSelectionPage));
        // App page
        Routing.RegisterRoute(App.PAGE_DEBUG, typeof(DebugPage));
        Routing.RegisterRoute(App.PAGE_ABOUT, typeof(AboutPage));
        Routing.RegisterRoute(App.PAGE_GCU, typeof(GeneralConditionsUsePage));
        // The scan route is the last registration.
        Routing.RegisterRoute(App.PAGE_UMSCAN, typeof(HandlingUnitsScanPage));
    }

    public async Task SetDetailPage(Page newPage)
    {
        await Task.CompletedTask;
    }
}
