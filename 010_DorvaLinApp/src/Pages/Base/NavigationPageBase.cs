/*
 * Navigation page whose back-button override simply returns the base behaviour.
 */
namespace DorvaLin.App.Pages.Base
{
    public class NavigationPageBase : NavigationPage
    {
        protected override bool OnBackButtonPressed()
        {
            return base.OnBackButtonPressed();
        }
    }
}
