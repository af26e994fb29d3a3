/*
 * Exposes popup navigation through IPopupService and IPopupNavigation by forwarding to a Mopups
 * PopupNavigation created in the constructor, so PopupStack reports that instance's stack.
 * PopAllAsync and PopAsync check PopupStack before popping, so neither pops an empty stack.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Mopups.Events;
using Mopups.Interfaces;
using Mopups.Pages;
using Mopups.Services;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.Utility;

namespace DorvaLin.App.Services
{
    public class PopupService : IPopupService, IPopupNavigation
    {
        PopupNavigation popupNavigation { get; set; }

        public IReadOnlyList<PopupPage> PopupStack => popupNavigation.PopupStack;


        public event EventHandler<PopupNavigationEventArgs> Pushing;
        public event EventHandler<PopupNavigationEventArgs> Pushed;
        public event EventHandler<PopupNavigationEventArgs> Popping;
        public event EventHandler<PopupNavigationEventArgs> Popped;

        public PopupService()
        {
            popupNavigation = new PopupNavigation();
        }

        public async Task PopAllAsync(bool animate = true)
        {
            XDebug.WriteLine($"[PopupService] PopAllAsync START");
            // Pops one page per pass and rechecks the count, so the loop stops once the stack is
            // empty; with no popups it returns right after logging.
            while (PopupStack.Count > 0)
            {
                await popupNavigation.PopAsync(animate);
            }
            XDebug.WriteLine($"[PopupService] PopAllAsync END");
        }

        public async Task PopAsync(bool animate = true)
        {
            // With no popup shown, this is a no-op rather than a call into PopupNavigation.
            if (PopupStack.Count > 0)
            {
                await popupNavigation.PopAsync(animate);
            }
        }

        public async Task PushAsync(PopupPage page, bool animate = true)
        {
            XDebug.WriteLine($"[PopupService] PushAsync {page.GetType()}");
            await popupNavigation.PushAsync(page, animate);
        }

        public async Task RemovePageAsync(PopupPage page, bool animate = true)
        {
            await popupNavigation.RemovePageAsync(page, animate);
        }
    }
}
