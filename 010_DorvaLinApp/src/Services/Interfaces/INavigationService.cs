/*
 * Declares page navigation by string page keys, with optional parameters and animation, plus a
 * yes/no dialog and a plain alert dialog.
 */
namespace DorvaLin.App.Services.Interfaces
{
    public interface INavigationService
    {
        bool SetBarBackgroundColor { get; set; }
        string CurrentPageKey { get; }
        Task GoBack();
        Task GoToRoot();
        /// <summary>
        /// Unlike the other navigation members, this one is synchronous and returns the new root
        /// Page.
        /// </summary>
        Microsoft.Maui.Controls.Page SetRootPage(string rootPageKey, bool pHasNavigationBar = true);
        Task NavigateAsync(string pageKey, bool animated = true);
        Task NavigateAsync(string pageKey, object parameter, bool animated = true);
        Task<bool> AlertDisplayYesNoForDebug(string title, string message);
        Task AlertDisplayForDebug(string title, string message);
    }
}
