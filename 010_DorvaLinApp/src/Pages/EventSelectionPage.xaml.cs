/*
 * Shows mission events bound to the locator's shared event view model and passes tapped items to
 * its selection command. The event type arrives as the navigation query parameter "parameter" and
 * is copied into the view model each time the page appears.
 */
using DorvaLin.App.Pages.Base;
using DorvaLin.App.ViewModels;
using DorvaLin.App.ViewModels.Locator;
using DorvaLin.Models.Metiers.Enums;

namespace DorvaLin.App.Pages;

[XamlCompilation(XamlCompilationOptions.Compile)]
[QueryProperty(nameof(EventType), "parameter")]
public partial class EventSelectionPage : PageBase
{
    public EMissionEventStateType   EventType   { get; set; }

    public EventSelectionPage()
    {
        InitializeComponent();
    }

    private void ListView_ItemTapped(object sender, ItemTappedEventArgs e)
    {
        ((EventViewModel)BindingContext).OnEventSelectedCommand.Execute(e.Item);
    }

    protected override void OnAppearing()
    {
        var vm = (EventViewModel) BindingContext;

        // Copied on every appearance because the view model is shared and may hold another page's
        // type.
        vm.EventType = EventType;

        base.OnAppearing();
    }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();
 
        // Any other context, including an inherited one, is replaced; the check stops the
        // reassignment repeating when this override runs again.
        if (BindingContext != ViewModelLocator.Instance.EventViewModel)
        {
            BindingContext = ViewModelLocator.Instance.EventViewModel;
        }
    }
}
