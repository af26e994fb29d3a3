/*
 * Dev page bound to a new DevViewModel created for each page instance.
 */
using Microsoft.Maui.Controls;
using DorvaLin.App.ViewModels;

namespace DorvaLin.App.Pages;

public partial class DevPage : ContentPage
{
    public DevPage()
    {
        this.InitializeComponent();
        BindingContext = new DevViewModel();
    }
}
