/*
 * Code-behind that loads the XAML-defined title view for missions content.
 */
namespace DorvaLin.App.Controls;

using Microsoft.Maui.Controls;
using DorvaLin.App.MarkupExtensions;

public partial class MissionsContentTitleView : ContentView
{
    public MissionsContentTitleView() => this.InitializeComponent();
}
