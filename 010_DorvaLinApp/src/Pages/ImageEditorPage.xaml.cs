/*
 * ContentPage code-behind whose constructor only loads the layout from its compiled XAML, with no
 * base page in between.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace DorvaLin.App.Pages;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ImageEditorPage : ContentPage
{
	public ImageEditorPage()
	{
		InitializeComponent();
	}
}
