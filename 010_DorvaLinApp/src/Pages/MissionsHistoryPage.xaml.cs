/*
 * Shows mission history through the view model held by the shared locator. When the view model
 * raises its update event naming a resource key, the page swaps the collection's item template. On
 * first appearance it adds two toolbar items bound to that view model's commands.
 */
using DevExpress.Maui.Controls;
using DorvaLin.App.Pages.Base;
using DorvaLin.App.ViewModels;
using DorvaLin.App.ViewModels.Locator;
using DorvaLin.Utility;

namespace DorvaLin.App.Pages;

public partial class MissionsHistoryPage : PageBase
{
    public MissionsHistoryPage()
    {
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        buildToolItems();
    }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();

        // Any other binding context is replaced by the locator's view model. Removing the handler
        // before adding it keeps a single subscription across repeated context changes.
        if (BindingContext != ViewModelLocator.Instance.MissionsHistoryViewModel)
        {
            BindingContext = ViewModelLocator.Instance.MissionsHistoryViewModel;
        }

        (BindingContext as MissionsHistoryViewModel).OnUpdateTemplate -= OnUpdateTemplate;
        (BindingContext as MissionsHistoryViewModel).OnUpdateTemplate += OnUpdateTemplate;
    }

    private void OnUpdateTemplate(object sender, EventArgs e)
    {
        XDebug.WriteLine("show me some beautiful things");
        // The sender is used as a resource key, so a key missing from the page resources leaves
        // the template unchanged.
        Resources.TryGetValue((string)sender, out var value);

        if (value != null)
        {
            // Clearing first makes the next assignment a change even when the same template is set
            // again.
            MissionCollectionView.ItemTemplate = null;
            MissionCollectionView.ItemTemplate = value as DataTemplate;
        }
    }

    private void buildToolItems()
    {
        // Items already exist after an earlier appearance, so returning here stops duplicates
        // being added.
        if (ToolbarItems.Count > 0) return;

        ToolbarItems.Clear();

        ToolbarItem item = new()
        {
            Order = ToolbarItemOrder.Primary,
            IconImageSource = ImageSource.FromFile("view.png"),
        };
        item.SetBinding(MenuItem.CommandProperty, new Binding() { Source = (BindingContext as MissionsHistoryViewModel).OnSearchShowCommand });
        ToolbarItems.Add(item);

        item = new()
        {
            Order = ToolbarItemOrder.Secondary,
            Text = App.GetStringResource("MissionsHistoryPage_Toolbar_Missions_Label")
        };
        item.SetBinding(MenuItem.CommandProperty, new Binding() { Source = (BindingContext as MissionsHistoryViewModel).OnMissionsCommand });
        ToolbarItems.Add(item);
    }
}
