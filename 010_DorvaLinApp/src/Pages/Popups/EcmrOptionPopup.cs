/*
 * Shows a dialog with an ECMR detail text and three buttons: validate, choose another, and retry.
 * Each button's command is bound by name to the EventViewModel given as binding context, so the
 * view model decides what each choice does, including closing the dialog. BuildComponents creates
 * four auto-sized rows for the text and the buttons, plus a fixed 10-unit spacer row at the
 * bottom.
 */
using DorvaLin.App.Controls;
using DorvaLin.App.ViewModels;
using DorvaLin.Pages.Base;

namespace DorvaLin.App.Pages.Popups;
public class EcmrOptionPopup : PopupPageBase
{
    public EcmrOptionPopup(string ecmrDetail, EventViewModel viewModel) : base()
    {
        // The binding context is set before the bindings are created; each command path below is
        // resolved by name against the view model, so a renamed property leaves its button without
        // a command.
        this.BindingContext = viewModel;
        var labelBody = new XLabel("PopupDialogBodyLabelStyle") { Text = ecmrDetail };
        // The 60-unit bottom padding separates the text from the first button.
        labelBody.Padding = new Thickness(0, 10, 0, 60);        
        var btnValidate = new Button()
        {
            Text = App.GetStringResource("EcmrOptionPopup_ValidateButton_Label"),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            StyleClass = new string[] { "RoundedButtonModerateEmphazeStyle" }
        };
        btnValidate.SetBinding(Button.CommandProperty, new Binding("EcmrValidatePopupCommand"));

        var btnChooseAnother = new Button()
        {
            Text = App.GetStringResource("EcmrOptionPopup_ChooseButton_Label"),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            StyleClass = new string[] { "RoundedButtonModerateEmphazeStyle" }
        };
        btnChooseAnother.SetBinding(Button.CommandProperty, new Binding("EcmrChooseAnotherPopupCommand"));

        // Retry alone uses the high-emphasis style, which sets it apart from the other two
        // moderate-emphasis choices.
        var btnRetry = new Button()
        {
            Text = App.GetStringResource("EcmrOptionPopup_RetryButton_Label"),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            StyleClass = new string[] { "RoundedButtonHighEmphazeStyle" }
        };
        btnRetry.SetBinding(Button.CommandProperty, new Binding("EcmrRetryPopupCommand"));

        // Rows 0 to 3 take the label, validate, choose another and retry in order, and row 4 stays
        // empty as a spacer.
        InnerGrid.Add(labelBody);
        Grid.SetRow(labelBody, 0);
        InnerGrid.Add(btnValidate);
        Grid.SetRow(btnValidate, 1);
        InnerGrid.Add(btnChooseAnother);
        Grid.SetRow(btnChooseAnother, 2);
        InnerGrid.Add(btnRetry);
        Grid.SetRow(btnRetry, 3);
    }

    protected override void BuildComponents()
    {
        // Auto rows take the height of their content, so a long detail text grows the dialog
        // instead of being clipped by a fixed row.
        InnerGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto), });
        InnerGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto), });
        InnerGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto), });
        InnerGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto), });
        InnerGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(10, GridUnitType.Absolute), });
    }
}
