// Stand-in for Mopups' IPopupNavigation: the members the app's PopupService implements.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Mopups.Events;
using Mopups.Pages;

namespace Mopups.Interfaces;

public interface IPopupNavigation
{
    event EventHandler<PopupNavigationEventArgs> Pushing;
    event EventHandler<PopupNavigationEventArgs> Pushed;
    event EventHandler<PopupNavigationEventArgs> Popping;
    event EventHandler<PopupNavigationEventArgs> Popped;

    IReadOnlyList<PopupPage> PopupStack { get; }

    Task PushAsync(PopupPage page, bool animate = true);

    Task PopAsync(bool animate = true);

    Task PopAllAsync(bool animate = true);

    Task RemovePageAsync(PopupPage page, bool animate = true);
}
