/*
 * Compiled XAML resource dictionary of general device styles, exposed through one shared instance
 * created the first time the type is used.
 */
using Microsoft.Maui.Controls.Xaml;

namespace DorvaLin.App.Resources.Styles;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class GeneralDeviceStyle : Microsoft.Maui.Controls.ResourceDictionary
{
    
    public GeneralDeviceStyle()
    {
        InitializeComponent();
    }
    
    public static GeneralDeviceStyle SharedInstance { get; } = new GeneralDeviceStyle();
}
