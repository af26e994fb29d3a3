/*
 * Debug page pinned to the locator's shared DebugViewModel; tapping a list item runs that view
 * model's detail command with the item.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using DorvaLin.App.Pages.Base;
using DorvaLin.App.ViewModels;
namespace DorvaLin.App.Pages;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class DebugPage : PageBase
{
	public DebugPage()
	{
		this.InitializeComponent();
	}

	protected override void OnBindingContextChanged()
	{
		base.OnBindingContextChanged();
		// Any other binding context is replaced; the check stops the reassignment from
		// re-triggering this override endlessly.
		if (BindingContext != (object)ViewModels.Locator.ViewModelLocator.Instance.DebugViewModel)
		{
			BindingContext = ViewModels.Locator.ViewModelLocator.Instance.DebugViewModel;
		}
	}

	private void ListView_ItemTapped(object sender, ItemTappedEventArgs e)
	{
		((DebugViewModel)base.BindingContext).OnDebugDetailCommand.Execute(e.Item);
	}
}
