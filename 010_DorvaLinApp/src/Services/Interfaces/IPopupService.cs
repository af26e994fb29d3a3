using Mopups.Pages;

namespace DorvaLin.App.Services.Interfaces
{
    /// <summary>
    /// The app's popup stack, behind which PopupService wraps its own Mopups navigator.
    /// </summary>
    public interface IPopupService
    {
        Task PopAllAsync(bool animate = true);
        Task PopAsync(bool animate = true);
        Task PushAsync(PopupPage page, bool animate = true);
        Task RemovePageAsync(PopupPage page, bool animate = true);
    }
}
