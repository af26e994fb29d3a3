// Stand-in for Mopups' PopupNavigationEventArgs: the page pushed or popped and whether it was animated.
using System;
using Mopups.Pages;

namespace Mopups.Events;

public class PopupNavigationEventArgs : EventArgs
{
    public PopupNavigationEventArgs(PopupPage page, bool isAnimated)
    {
        Page = page;
        IsAnimated = isAnimated;
    }

    public PopupPage Page { get; }

    public bool IsAnimated { get; }
}
