/*
 * Shows a popup with a message label above a spinning activity indicator, placed in rows 0 and 1,
 * which BuildComponents declares.
 */
using System;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using DorvaLin.App.Controls;
using DorvaLin.Pages.Base;

namespace DorvaLin.App.Pages.Popups;

public class LoadingPopup : PopupPageBase
{
    /// <summary>
    /// Public and settable, so callers can change the message text after the popup is built.
    /// </summary>
    public Label ContentLabel { get; set; }
	public LoadingPopup(String message = "", Int32 alpha = 255)
	{

        var activity = new ActivityIndicator();
        activity.IsRunning = true;
        // The resource indexer throws if the key is missing, and the cast throws if the entry is
        // not a Color.
        activity.Color = (Color) Microsoft.Maui.Controls.Application.Current.Resources["DigitalEditionPrimary"];
        ContentLabel = new XLabel("PopupTitleLabel");
        ContentLabel.Text = message;
        InnerGrid.Add(ContentLabel);
        Grid.SetRow(ContentLabel, 0);
        InnerGrid.Add(activity);
        Grid.SetRow(activity, 1);

    }

    protected override void BuildComponents()
    {
        //Row definitions
        InnerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) }); //Label
        InnerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) }); //Activity

    }

    
}
