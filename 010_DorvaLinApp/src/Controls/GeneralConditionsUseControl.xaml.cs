/*
 * Lets the bound GeneralConditionsUseViewModel allow a decision once the user scrolls the
 * conditions to the bottom.
 */
using DorvaLin.App.MarkupExtensions;
using DorvaLin.App.ValueConverters;

namespace DorvaLin.App.Controls;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class GeneralConditionsUseControl : ContentView
{
    private bool ignoreScroll;

    public GeneralConditionsUseControl()
    {
        InitializeComponent();

        ignoreScroll = false;
    }

    private void ScrollView_Scrolled(object sender, ScrolledEventArgs e)
    {
        if (ignoreScroll) { return; }

        if (sender is not ScrollView scrollView) { return; }

        // Maximum scroll offset. For example, 1000 content minus a 600 viewport gives 400, so
        // ScrollY 400 counts as the bottom.
        var bottomEdge = scrollView.ContentSize.Height - scrollView.Height;
        var currentPosition = e.ScrollY;

        if (bottomEdge > currentPosition) { return; }

        var viewModel = this.BindingContext as ViewModels.GeneralConditionsUseViewModel;
        viewModel.CanDecide = true;

        // Later scroll events return early, so CanDecide is set only once.
        ignoreScroll = true;
    }
}
