/*
 * Content view whose layout comes entirely from compiled XAML; the code only loads that markup.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

using DorvaLin.App.Helpers;
using DorvaLin.Utility;

namespace DorvaLin.App.Controls;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class PicturesControl : ContentView
{
	public PicturesControl()
	{
		// Builds the XAML-declared elements, so it must run before any named element is used.
		this.InitializeComponent();
	}
}
