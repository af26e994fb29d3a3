/*
 * Shows the general conditions of use; the bool constructor hands its argument to the view model.
 */
using PhoneNumbers;
using DorvaLin.App.MarkupExtensions;
using DorvaLin.App.ViewModels;

namespace DorvaLin.App.Pages;

public partial class GeneralConditionsUsePage : ContentPage
{
    public GeneralConditionsUsePage()
    {
        InitializeComponent();
    }
    public GeneralConditionsUsePage(bool isReadonly)
    {
        InitializeComponent();
        ((GeneralConditionsUseViewModel)BindingContext).CanDecide = isReadonly;
    }
}
