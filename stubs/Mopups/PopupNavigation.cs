// Stand-in for Mopups' PopupNavigation: the stack of popups shown above the app. With no screen,
// a push or a removal only changes the stack, raises the events and calls the page's hooks; it
// runs synchronously on the caller's thread (no MainThread, which throws on plain net10.0).
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Mopups.Events;
using Mopups.Interfaces;
using Mopups.Pages;

namespace Mopups.Services;

public class PopupNavigation : IPopupNavigation
{
    readonly List<PopupPage> _popupStack = new List<PopupPage>();

    public event EventHandler<PopupNavigationEventArgs> Pushing;
    public event EventHandler<PopupNavigationEventArgs> Pushed;
    public event EventHandler<PopupNavigationEventArgs> Popping;
    public event EventHandler<PopupNavigationEventArgs> Popped;

    public IReadOnlyList<PopupPage> PopupStack => _popupStack.AsReadOnly();

    public async Task PushAsync(PopupPage page, bool animate = true)
    {
        if (page == null)
            throw new ArgumentNullException(nameof(page));
        if (_popupStack.Contains(page))
            throw new InvalidOperationException("This popup is already on the stack");

        Pushing?.Invoke(this, new PopupNavigationEventArgs(page, animate));
        // The popup lies over the application's window, so its styles and resources come from there.
        if (page.Parent == null)
            page.Parent = Application.Current;
        _popupStack.Add(page);
        page.Appear();
        Pushed?.Invoke(this, new PopupNavigationEventArgs(page, animate));
    }

    public async Task PopAsync(bool animate = true)
    {
        if (_popupStack.Count == 0)
            throw new InvalidOperationException("PopupStack is empty");

        await RemovePageAsync(_popupStack[_popupStack.Count - 1], animate);
    }

    public async Task PopAllAsync(bool animate = true)
    {
        if (_popupStack.Count == 0)
            throw new InvalidOperationException("PopupStack is empty");

        while (_popupStack.Count > 0)
            await RemovePageAsync(_popupStack[_popupStack.Count - 1], animate);
    }

    public async Task RemovePageAsync(PopupPage page, bool animate = true)
    {
        if (page == null)
            throw new InvalidOperationException("No popup to remove");
        if (!_popupStack.Contains(page))
            throw new InvalidOperationException("This popup is not on the stack");

        Popping?.Invoke(this, new PopupNavigationEventArgs(page, animate));
        page.Disappear();
        _popupStack.Remove(page);
        Popped?.Invoke(this, new PopupNavigationEventArgs(page, animate));
    }
}
