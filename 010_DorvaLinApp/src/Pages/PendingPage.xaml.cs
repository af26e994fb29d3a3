/*
 * Code-behind for a pending-items page: while the page is visible it sets the view model's
 * UpdateUI flag, list selection runs the view model's detail command, and on appearing it may add
 * a secondary toolbar item bound to SendEventAgainCommand.
 */
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using DorvaLin.App.ViewModels;

namespace DorvaLin.App.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PendingPage
    {
        #region Constructor
        public PendingPage()
        {
            InitializeComponent();
            // Removing before adding keeps each handler subscribed only once.
            Appearing -= PendingPage_Appearing;
            Appearing += PendingPage_Appearing;
            Disappearing -= PendingPage_Disappearing;
            Disappearing += PendingPage_Disappearing;
        }
        #endregion
        #region Event Handler
        private void PendingPage_Appearing(object sender, EventArgs e)
        {
            buildToolItems();
            (BindingContext as PendingViewModel).UpdateUI = true;
        }
        private void PendingPage_Disappearing(object sender, EventArgs e)
        {
            (BindingContext as PendingViewModel).UpdateUI = false;
        }
        /// <summary>
        /// Runs the detail command with a null parameter, whichever item was selected.
        /// </summary>
        private void ListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            (BindingContext as PendingViewModel).EventDetailCommand.Execute(null);
        }
        #endregion
        #region Private Methods
        private void buildToolItems()
        {
            // Once any toolbar item exists, later appearances return here, so the item is added at
            // most once.
            if (ToolbarItems.Count > 0) { return; }
            ToolbarItems.Clear();
            // When this is false nothing is added, so the count stays zero and the check repeats
            // on the next appearance.
            if ((BindingContext as PendingViewModel).ConsumerService.UserConfigurationService.CanSeeAlreadySentEvents)
            {
                ToolbarItem refreshItem = new ToolbarItem
                {
                    Order = ToolbarItemOrder.Secondary,
                    Text = App.GetStringResource("PendingPage_SendAgain_Label"),
                };
                // The binding source is the command object itself, so the bound value is that
                // command.
                refreshItem.SetBinding(MenuItem.CommandProperty, new Binding { Source = (BindingContext as PendingViewModel).SendEventAgainCommand });
                ToolbarItems.Add(refreshItem);
            }
        }
        #endregion
    }
}
