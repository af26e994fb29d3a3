/*
 * Code-behind for a compiled XAML page that keeps its binding context pinned to the locator's
 * shared preferences view model.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using DorvaLin.App.ViewModels.Locator;


namespace DorvaLin.App.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PreferencesPage : Base.PageBase
    {
        public PreferencesPage()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Assigning BindingContext re-enters this override, so the reference check ends that
            // loop once the shared instance is set, and any other context is replaced.
            if (BindingContext != ViewModelLocator.Instance.PreferencesViewModel) BindingContext = ViewModelLocator.Instance.PreferencesViewModel;
        }
    }
}
