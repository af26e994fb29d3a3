/*
 * Derived dictionary for small devices. Its constructor runs the base dictionary's
 * InitializeComponent first, then its own, and it offers a separate shared instance.
 */
using Microsoft.Maui.Controls.Xaml;

namespace DorvaLin.App.Resources.Styles;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SmallDeviceStyle : GeneralDeviceStyle
{
    
    public SmallDeviceStyle()
    {
        InitializeComponent();
    }
    
    public static SmallDeviceStyle SharedInstance { get; } = new SmallDeviceStyle();
}
