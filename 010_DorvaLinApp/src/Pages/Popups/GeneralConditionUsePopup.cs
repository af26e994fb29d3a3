/*
 * Shows the general conditions of use in a popup bound to the given view model, with buttons
 * chosen by whether the caller passes a result command. When a command is given, an accept button
 * and a refuse button share it and tell the answer apart with a true or false parameter. Both stay
 * disabled until the view model's CanDecide allows a decision. When no command is given, a single
 * close button runs the view model's ClosePopupCommand instead.
 */
using System.Windows.Input;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using DorvaLin.App.Controls;
using DorvaLin.App.ViewModels;
using DorvaLin.Pages.Base;

namespace DorvaLin.App.Pages.Popups
{
public class GeneralConditionUsePopup : PopupPageBase
{
    public GeneralConditionUsePopup(GeneralConditionsUseViewModel viewModel, ICommand onResultCommand = null, int alpha = 255)
    {
        // The control spans both columns of row 0, the star row, so it takes all the height that
        // the Auto button row leaves free.
        GeneralConditionsUseControl generalConditionsUseControl = new GeneralConditionsUseControl
        {
            Margin = new Thickness(10),
            Padding = new Thickness(0, 0, 0, 50),
            BindingContext =  viewModel
        };
        InnerGrid.Add(generalConditionsUseControl, 0, 0);
        Grid.SetColumnSpan(generalConditionsUseControl, 2);

        if (onResultCommand != null)
        {
            var acceptButton = new Button
            {
                Margin = new Thickness(10),
                Text = App.GetStringResource("GeneralConditionsUsePage_Accept_Label"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.End,
                StyleClass = new[] { "RoundedButtonHighEmphazeStyle" },
                BindingContext = viewModel,
            };
            acceptButton.Command = onResultCommand;
            // true marks acceptance, and the refuse button sends false to the same command, so one
            // handler receives both answers.
            acceptButton.CommandParameter = true;

            // The path resolves against the view model set as BindingContext above, so the button
            // is enabled only while CanDecide is true.
            acceptButton.SetBinding(Button.IsEnabledProperty, new Binding("CanDecide"));

            var refuseButton = new Button
            {
                Margin = new Thickness(10),
                Text = App.GetStringResource("GeneralConditionsUsePage_Reject_Label"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.End,
                StyleClass = new[] { "RoundedButtonModerateEmphazeStyle" },
                BindingContext = viewModel,
            };
            refuseButton.Command = onResultCommand;
            refuseButton.CommandParameter = false;

            refuseButton.SetBinding(Button.IsEnabledProperty, new Binding("CanDecide"));

            // Accept goes in column 0 and refuse in column 1 of the Auto-height row, so each takes
            // half the width.
            InnerGrid.Add(acceptButton, 0, 1);
            InnerGrid.Add(refuseButton, 1, 1);
        }
        else
        {
            var closeButton = new Button
            {
                Margin = new Thickness(10),
                Text = App.GetStringResource("ButtonClose"),
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.End,
                StyleClass = new[] { "RoundedButtonModerateEmphazeStyle" },
                BindingContext = viewModel
            };

            // The close button has no parameter and reuses the view model's own close command
            // rather than a caller-supplied one.
            closeButton.Command = viewModel.ClosePopupCommand;
            
            InnerGrid.Add(closeButton, 0, 1);
            Grid.SetColumnSpan(closeButton, 2);
        }
        
        InnerGrid.HorizontalOptions = LayoutOptions.Fill;
        InnerGrid.VerticalOptions = LayoutOptions.Fill;
    }
    
    /// <summary>
    /// Row 0 takes all the space left after row 1 sizes itself to the buttons. The two equal star
    /// columns let the accept and refuse buttons share the width.
    /// </summary>
    protected override void BuildComponents()
    {
        InnerGrid.RowDefinitions.Add(new RowDefinition {Height = new GridLength(1, GridUnitType.Star)});
        InnerGrid.RowDefinitions.Add(new RowDefinition {Height = new GridLength(1, GridUnitType.Auto)});
        InnerGrid.ColumnDefinitions.Add(new ColumnDefinition {Width = new GridLength(1, GridUnitType.Star)});
        InnerGrid.ColumnDefinitions.Add(new ColumnDefinition {Width = new GridLength(1, GridUnitType.Star)});
    }
}
}
