
/*
 * Code-behind for a flyout header view; it only loads its XAML layout.
 */
namespace DorvaLin.App.Controls;

public partial class FlyoutHeader : ContentView
{
    public FlyoutHeader()
    {
        InitializeComponent();
    }
}
