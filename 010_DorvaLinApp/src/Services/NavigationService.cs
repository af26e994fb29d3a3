/*
 * Wraps MAUI Shell navigation behind INavigationService: pages are reached by route strings
 * through Shell.Current, and an optional object is handed over under the query key "parameter".
 * SetRootPage swaps Application.Current.MainPage between the login page and the main page. The
 * other calls dereference Shell.Current without a null check, so a Shell must be the active page.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using DorvaLin.App.Pages;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.Utility;

namespace DorvaLin.App.Services
{
    public class NavigationService : INavigationService
    {
        public bool SetBarBackgroundColor { get; set; }

        /// <summary>
        /// The route of the Shell's current page, the last segment of its location, e.g.
        /// DORVALIN_PAGE_EVENT; null without a Shell.
        /// </summary>
        public string CurrentPageKey => Shell.Current?.CurrentState?.Location?.OriginalString.Split('/').Last();

        /// <summary>
        /// Lock object guarding _pagesByKey in Configure.
        /// </summary>
        readonly object _sync = new object();
        readonly Dictionary<string, Type> _pagesByKey = new Dictionary<string, Type>();
        readonly Stack<NavigationPage> _navigationPageStack = new Stack<NavigationPage>();

        public Page SetRootPage(string rootPageKey, bool pHasNavigationBar = true)
        {
            // Only App.PAGE_LOGIN selects the login page; every other key, including unknown ones,
            // gives a new MainPage.
            if (rootPageKey == App.PAGE_LOGIN)
            {
                Application.Current.MainPage = new DorvaLin.App.Pages.LoginPage();
            }
            else
            {
                Application.Current.MainPage = new DorvaLin.App.Pages.MainPage();
            }
            
            return Application.Current.MainPage;
        }

        public void Configure(string pageKey, Type pageType)
        {
            lock (_sync)
            {
                // Configuring an existing key replaces its page type, so the last call wins.
                if (_pagesByKey.ContainsKey(pageKey))
                {
                    _pagesByKey[pageKey] = pageType;
                }
                else
                {
                    _pagesByKey.Add(pageKey, pageType);
                }
            }
        }
        public async Task GoBack()
        {
            // The relative route ".." pops one level of the Shell navigation stack.
            await Shell.Current.GoToAsync("..");
            return;
        }
        public async Task NavigateAsync(string pageKey, bool animated = true)
        {
            await Shell.Current.GoToAsync(pageKey, animated);
        }

        public async Task NavigateAsync(string pageKey, object parameter, bool animated = true)
        {
            // The target page receives the object under the key "parameter", so it must read that
            // exact key.
            var param = new Dictionary<string, object>() { { "parameter", parameter } };
            await Shell.Current.GoToAsync(pageKey, animated, param);
        }

        public async Task<bool> AlertDisplayYesNoForDebug(string title, string message)
        {
            // Returns true when Ok is tapped and false when Annuler is tapped.
            bool answer = await (Shell.Current as Page).DisplayAlert(title, message, "Ok", "Annuler");
            return answer;
        }

        public async Task AlertDisplayForDebug(string title, string message)
        {
            await (Shell.Current as Page).DisplayAlert(title, message, "Ok");
        }

        public async Task GoToRoot()
        {
            // Pops the Shell's navigation stack back to its root page.
            await Shell.Current.Navigation.PopToRootAsync();
            return;
        }
    }
}
