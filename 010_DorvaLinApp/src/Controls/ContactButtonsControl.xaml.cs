/*
 * Code-behind for a XAML-defined content view; its constructor only loads the compiled XAML
 * layout.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace DorvaLin.App.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContactButtonsControl : ContentView
    {
        public ContactButtonsControl()
        {
            InitializeComponent();
        }
    }
}
