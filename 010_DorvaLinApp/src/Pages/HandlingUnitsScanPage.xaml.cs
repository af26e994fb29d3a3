/*
 * Runs a MAUI scan page that always binds to the shared HandlingUnitsScanViewModel from the
 * locator and routes page events into it. The "parameter" navigation query sets the view model's
 * scenario, and List applies until that value arrives. On appearing, the page starts the scanner,
 * hooks manual barcode entry and tries to focus the entry; on disappearing, it runs the view
 * model's disappear command and stops the scanner.
 */
using DorvaLin.App.ViewModels;
using System.Threading.Tasks;
using DorvaLin.Utility;
using DorvaLin.Models.Metiers.Enums;
using CommunityToolkit.Maui.Core.Extensions;

namespace DorvaLin.App.Pages;
[QueryProperty(nameof(EventScenario), "parameter")]
public partial class HandlingUnitsScanPage : Base.PageBase
{
    /// <summary>
    /// Stays null until navigation supplies the query parameter.
    /// </summary>
    private EEventScenario? eventScenario;
    public EEventScenario? EventScenario
    {
        get => eventScenario;
        set
        {
            eventScenario = value;
            // A null value leaves the view model's current scenario unchanged.
            if (value != null && BindingContext is HandlingUnitsScanViewModel viewModel)
                viewModel.Scenario = value.Value;
        }
    }

    public HandlingUnitsScanPage()
    {
        InitializeComponent();
        buildToolItems();
        (BindingContext as HandlingUnitsScanViewModel).Scenario = EEventScenario.List;
        // A query property is applied after construction, so here it is normally still null and
        // List stays in effect until its setter applies the scenario.
        if (EventScenario != null)
            (BindingContext as HandlingUnitsScanViewModel).Scenario = EventScenario.Value;
    }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();
        // Any other binding context is swapped for the shared instance; the reassignment calls
        // this method again, and the equality check then ends the loop.
        if (BindingContext != ViewModels.Locator.ViewModelLocator.Instance.HandlingUnitsScanViewModel)
            BindingContext = ViewModels.Locator.ViewModelLocator.Instance.HandlingUnitsScanViewModel;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        (BindingContext as HandlingUnitsScanViewModel).InitScanner();
        // Detaching before attaching keeps repeated appearances from stacking a second handler.
        barcodeControl.BarcodeEntry.Completed-= onCompleteCodeManuel;
        CustomBackButtonAction = onBackButton;
        barcodeControl.BarcodeEntry.Completed += onCompleteCodeManuel;
        // setFocus is not awaited in either branch, so the scanner starts without waiting for
        // focus.
        if ((BindingContext as HandlingUnitsScanViewModel).ConsumerService.ThreadingTask)
            Task.Run(setFocus);
        else
            setFocus();
        (BindingContext as HandlingUnitsScanViewModel).StartScanner();
    }

    private async Task setFocus()
    {
        // No keyboard focus is requested while the hardware scanner is active.
        if ((BindingContext as HandlingUnitsScanViewModel).HasScannerActivated())
            return;
        bool focus= false;
        // It tries at most 10 times, 300 ms apart, so it gives up after about 3 seconds.
        for(int nbattempts = 0; !focus&& nbattempts < 10; nbattempts++)
        {
            await Task.Delay(300);
            focus= barcodeControl.BarcodeEntry.Focus();
        }
        XDebug.WriteLine($"isFocused:{focus}");
    }

    private void onCompleteCodeManuel(object o, EventArgs arg)
    {
        if ((BindingContext as HandlingUnitsScanViewModel).HasScannerActivated())
            return;
        // Focus returns to the entry only once a barcode has already been read.
        if ((BindingContext as HandlingUnitsScanViewModel).PreviousBarcode != string.Empty)
            barcodeControl.BarcodeEntry.Focus();
    }

    private void onBackButton()
    {
        (BindingContext as HandlingUnitsScanViewModel).BackCommand.Execute(null);
    }

    protected override void OnDisappearing()
    {
        (BindingContext as HandlingUnitsScanViewModel).DisappearCommand.Execute(null);
        (BindingContext as HandlingUnitsScanViewModel).StopScanner();
    }

    private void buildToolItems()
    {
        // The toolbar is built only once.
        if (ToolbarItems.Count > 0)
            return;
        this.ToolbarItems.Clear();
        ToolbarItem scanBase = new ToolbarItem
        {
            Order = ToolbarItemOrder.Primary,
        };
        if((BindingContext as HandlingUnitsScanViewModel).SetBarBackgroundColor)
            scanBase.IconImageSource = ImageSource.FromFile("information.png");
        else
            scanBase.Text = "Infos";
        // With no path, the binding hands the command object itself to CommandProperty.
        scanBase.SetBinding(MenuItem.CommandProperty,new Binding()
        {
            Source= (BindingContext as HandlingUnitsScanViewModel).InformationCommand,
        });
        this.ToolbarItems.Add(scanBase);
    }
}
