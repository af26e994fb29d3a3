/*
 * Binds the page to the shared missions view model, swaps the collection's item template when that
 * view model raises its template event, and adds search and history toolbar items on first
 * appearance. OnBindingContextChanged forces the binding context to the locator's view model.
 * buildToolItems relies on that, because it casts BindingContext to MissionsViewModel to reach the
 * commands.
 */
using Microsoft.Maui.Controls;
using System;
using DorvaLin.App.ViewModels;
using DorvaLin.Utility;

namespace DorvaLin.App.Pages
{
    public partial class MissionsPage : Base.PageBase
    {
        public ToolbarItem SelectToolBarItem { get; }
        public ToolbarItem DeselectToolBarItem { get; }
        public MissionsPage()
        {
            InitializeComponent();
        }
        void MissionsPage_Appearing(object sender, EventArgs e)
        {
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            buildToolItems();
        }
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Assigning here raises OnBindingContextChanged again, but on that pass the check is
            // false, so it does not loop.
            if (BindingContext != ViewModels.Locator.ViewModelLocator.Instance.MissionsViewModel)
            {
                BindingContext = ViewModels.Locator.ViewModelLocator.Instance.MissionsViewModel;
            }
            // Removing before adding keeps exactly one subscription however often the context
            // changes.
            ViewModels.Locator.ViewModelLocator.Instance.MissionsViewModel.OnUpdateTemplate -= OnUpdateTemplate;
            ViewModels.Locator.ViewModelLocator.Instance.MissionsViewModel.OnUpdateTemplate += OnUpdateTemplate;

        }

        void OnUpdateTemplate(object sender, EventArgs e)
        {
            XDebug.WriteLine("show me some beautiful things");
            object newTemplate = null;

            // The view model passes a resource key string as sender.
            string resourceKey = (string)sender;

            Resources.TryGetValue(resourceKey, out newTemplate);

            // The template changes only when the key resolves to a resource that differs from the
            // current one.
            if (newTemplate != null && MissionCollectionView.ItemTemplate != newTemplate)
            {
                MissionCollectionView.ItemTemplate = null;
                MissionCollectionView.ItemTemplate = newTemplate as DataTemplate;
            }

        }

        private void buildToolItems()
        {
            // OnAppearing runs each time the page shows, so this check stops the items being added
            // twice.
            if (ToolbarItems.Count > 0)
            {
                // already build, ignore for now
                return;
            }

            ToolbarItems.Clear();

            ToolbarItem tbItem = new ToolbarItem
            {
                Order = ToolbarItemOrder.Primary
            };

            BtnIOSGoToHistory.IsVisible = false;

            tbItem.IconImageSource = ImageSource.FromFile("view.png");
            // A binding with a Source and no Path binds the command object itself, taken when the
            // item is built.
            tbItem.SetBinding(ToolbarItem.CommandProperty, new Binding { Source = (BindingContext as MissionsViewModel).OnSearchShowCommand });
            ToolbarItems.Add(tbItem);

            tbItem = new ToolbarItem
            {
                Order = ToolbarItemOrder.Secondary,
                Text = App.GetStringResource("MissionsPage_Toolbar_History_Label")
            };

            tbItem.SetBinding(ToolbarItem.CommandProperty, new Binding { Source = (BindingContext as MissionsViewModel).OnMissionsHistoryCommand });
            ToolbarItems.Add(tbItem);
        }
    }
}
