/*
 * Page code-behind deriving from Base.PageBase; its constructor only loads the layout declared in
 * its compiled XAML.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace DorvaLin.App.Pages;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class HistoryPage : Base.PageBase
{
	public HistoryPage()
	{
		InitializeComponent();
	}
}
