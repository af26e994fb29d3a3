/*
 * Shows a page for picking events: Shell fills the event state type from the "parameter" query,
 * the page binds to the locator's shared MultipleMissionsEventViewModel, passes that type on each
 * appearance, and forwards tapped items to its selection command.
 */
using Microsoft.Maui.Controls;
using DorvaLin.App.ViewModels.Locator;
using DorvaLin.Models.Metiers.Enums;
using DorvaLin.App.Resources;
using DorvaLin.App.MarkupExtensions;
using DorvaLin.App.ValueConverters;
using DorvaLin.App.Controls;
using Microsoft.Maui;
using Microsoft.Maui.Controls.Compatibility;
using Microsoft.Maui.Controls.Xaml;


namespace DorvaLin.App.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [QueryProperty(nameof(EventType), "parameter")]


    public partial class MultipleEventSelectionPage : DorvaLin.App.Pages.Base.PageBase
    {
		public EMissionEventStateType EventType { get; set; }
 
		public MultipleEventSelectionPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast relies on OnBindingContextChanged forcing the context to that view model.
        /// </summary>
        private void ListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
			((DorvaLin.App.ViewModels.MultipleMissionsEventViewModel)this.BindingContext).OnEventSelectedCommand.Execute(e.Item);
		}

		protected override void OnAppearing()
		{
			((DorvaLin.App.ViewModels.MultipleMissionsEventViewModel)this.BindingContext).EventType = this.EventType;
 
			base.OnAppearing();
		}

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();

			// Reassigning raises this handler again; the comparison ends that second pass.
			if (this.BindingContext != ViewModelLocator.Instance.MultipleMissionsEventViewModel)
			{
				this.BindingContext = ViewModelLocator.Instance.MultipleMissionsEventViewModel;
			}
		}

	}
}
