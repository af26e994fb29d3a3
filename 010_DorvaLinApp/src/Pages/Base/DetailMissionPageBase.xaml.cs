/*
 * Content page whose XAML supplies a main area and a footer area. It exposes both so derived pages
 * can fill them.
 */
using Microsoft.Maui.Controls;
using DorvaLin.App.Controls;

namespace DorvaLin.App.Pages.Base;

public partial class DetailMissionPageBase : ContentPage
{
    public DetailContainerControl MainDetailContainerControl { get; private set; }
    public DetailContainerControl FooterDetailContainerControl { get; private set; }

    public DetailMissionPageBase()
	{
		InitializeComponent();
        StyleClass = ["WhitePageStyle"];

        // The setters are private, so derived pages can fill these containers but cannot replace
        // them.
        MainDetailContainerControl = MainStackLayout;
        FooterDetailContainerControl = FooterStackLayout;
    }
}
