/*
 * Shows a popup with an optional title, a message and a close button, all built by InitPopup into
 * the three auto rows that BuildComponents declares. The constructors differ only in how the close
 * button gets its command: by a path resolved on the view model (ClosePopupCommand by default, or
 * a name the caller gives), or by a command object assigned directly. The view model serves both
 * as the popup's binding context and as the explicit source of the button's binding.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using DorvaLin.App.Pages.Base;
using DorvaLin.Pages.Base;

namespace DorvaLin.App.Pages.Popups;

public class MessagePopup : PopupPageBase
{
  
	/// <summary>
	/// The close button finds ClosePopupCommand by path on the view model.
	/// </summary>
	public MessagePopup(BaseViewModel viewModel,String title,String message, Int32 alpha = 255)
	{
		InitPopup(viewModel,"ClosePopupCommand",title,message, alpha);
		
	}

	/// <summary>
	/// Delegates to the constructor above, so this popup also closes through ClosePopupCommand.
	/// </summary>
	public MessagePopup(BaseViewModel viewModel, String title, String message, ECacheStillValidationState validationState)
		: this(viewModel, title, message)
	{
	}

    /// <summary>
    /// The close button runs the given closePopupCommand.
    /// </summary>
    public MessagePopup(BaseViewModel viewModel, ICommand closePopupCommand, String title, String message, Int32 alpha = 255)
    {
        // The binding made from this path is removed by the loop below, which assigns
        // closePopupCommand directly.
        InitPopup(viewModel, "closePopupCommand", title, message, alpha);
        foreach (var child in InnerGrid.Children)
        {
            // Every Button in the grid loses its command binding and gets the given command, and
            // this includes the close button built by InitPopup.
            if (child is Button button)
            {
                button.RemoveBinding(Button.CommandProperty);
                button.Command = closePopupCommand;
            }
        }

    }

    /// <summary>
    /// Lets the caller name any command property on the view model for the close button.
    /// </summary>
    public MessagePopup(BaseViewModel viewModel, string closePopupCommandName, String title, String message, Int32 alpha = 255)
    {
        InitPopup(viewModel, closePopupCommandName, title, message, alpha);

    }

    protected override void BuildComponents()
    {
        //Row definitions
        InnerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) }); //Title
        InnerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) }); //Body
        InnerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) }); //Button

    }

    /// <summary>
    /// The title is added without Grid.SetRow, so it falls into row 0 by the grid default, and when
    /// no title is given row 0 stays empty.
    /// </summary>
    private void InitPopup(BaseViewModel viewModel, string closePopupCommandName, string title,String message, Int32 alpha = 255)
    {
        BindingContext = viewModel;
        if (!String.IsNullOrEmpty(title))
        {
            var titleLabel = new Controls.XLabel("PopupDialogTitleLabelStyle")
            {
                Text = title,
                HorizontalTextAlignment = TextAlignment.Center,
                Margin = new Thickness(10),
            };
            InnerGrid.Add(titleLabel);

        }

        var bodyLabel = new Controls.XLabel("PopupDialogBodyLabelStyle")
        {
            Text = message,
            HorizontalTextAlignment = TextAlignment.Center,
            Margin = new Thickness(10),
        };

        InnerGrid.Add(bodyLabel);
        Grid.SetRow(bodyLabel, 1);


        var closeButton = new Button
        {
            Text = App.GetStringResource("ButtonClose"),
            HorizontalOptions = LayoutOptions.EndAndExpand,
            StyleClass = new List<string> { "PopupDialogButtonStyle" },
            Margin = new Thickness(10)
        };
        // The explicit source makes the path resolve on viewModel whatever context the button
        // inherits; a name that matches no property leaves the button without a command.
        closeButton.SetBinding(Button.CommandProperty, new Binding(closePopupCommandName, BindingMode.Default,source : viewModel));
        InnerGrid.Add(closeButton);
        Grid.SetRow(closeButton, 2);
    }

    
}
