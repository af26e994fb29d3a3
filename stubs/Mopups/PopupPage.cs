// Stand-in for Mopups' PopupPage: a ContentPage shown above the app by PopupNavigation.
using Microsoft.Maui.Controls;

namespace Mopups.Pages;

public class PopupPage : ContentPage
{
    /// <summary>
    /// Called for a tap outside the popup; returning true lets it close. Nothing here taps outside
    /// a popup: the hook is kept for the pages that override it.
    /// </summary>
    protected virtual bool OnBackgroundClicked()
    {
        return true;
    }

    protected virtual void OnDisappearingAnimationEnd()
    {
    }

    // Page.SendAppearing/SendDisappearing do nothing without a platform window, so the stack calls
    // the page's hooks through these.
    internal void Appear()
    {
        OnAppearing();
    }

    internal void Disappear()
    {
        OnDisappearing();
        OnDisappearingAnimationEnd();
    }
}
