/*
 * Page that swaps any binding context it is given for the mission detail rail view model from the
 * shared locator.
 */
using DorvaLin.App.Pages.Base;
using DorvaLin.App.ViewModels.Locator;

namespace DorvaLin.App.Pages;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class MissionDetailRailPage : PageBase
{
    #region Constructors

    public MissionDetailRailPage()
    {
        InitializeComponent();
    }

    #endregion

    #region Overrides

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();

        // Assigning BindingContext calls this override again, so the comparison makes that second
        // call do nothing instead of recursing without end.
        if (BindingContext != ViewModelLocator.Instance.MissionDetailRailViewModel)
        {
            BindingContext = ViewModelLocator.Instance.MissionDetailRailViewModel;
        }
    }

    #endregion

}
