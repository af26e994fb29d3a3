/*
 * Base class for Mopups popups that builds its layout in three steps. First it creates a centered,
 * margined InnerGrid. Then the subclass's BuildComponents fills it. Finally a styled card Border
 * is added to cover every row and column the subclass defined, and the grid becomes the page
 * content. Tapping the background never closes the popup.
 */
using DorvaLin.App.Managers;
using Mopups.Pages;

namespace DorvaLin.Pages.Base;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Layouts;

public abstract class PopupPageBase : PopupPage
{
    protected abstract void BuildComponents();
    protected Grid InnerGrid { get; set; }

    public PopupPageBase()
    {
        buildComponents();
        // Runs from the base constructor, so the subclass's own constructor body has not run yet;
        // BuildComponents can only rely on the subclass's field initializers and InnerGrid.
        BuildComponents();
        afterBuild();
    }

    private void buildComponents()
    {
        this.InnerGrid = new Grid
        {
            VerticalOptions = LayoutOptions.Center,
            Margin = new Thickness(10)
        };
    }

    private void afterBuild()
    {
        var innerBorder = new Border() {StyleClass = new string[] { "BorderWhiteCardShadowedStyle" } };
        this.InnerGrid.Add(innerBorder);
        Grid.SetRow(innerBorder, 0);

        // Spans are applied only when definitions exist; with none, the grid has a single implicit
        // cell and row 0 already covers it.
        if (this.InnerGrid.RowDefinitions.Count > 0)
        {
            Grid.SetRowSpan(innerBorder, this.InnerGrid.RowDefinitions.Count);
        }

        if (this.InnerGrid.ColumnDefinitions.Count > 0)
        {
            Grid.SetColumnSpan(innerBorder, this.InnerGrid.ColumnDefinitions.Count);
        }

        this.Content = this.InnerGrid;
    }

    /// <summary>
    /// Returning false tells Mopups not to pop the page, so a tap outside the card leaves the popup
    /// open.
    /// </summary>
    protected override bool OnBackgroundClicked()
    {
        return false;
    }


    protected override void OnAppearing()
    {
        base.OnAppearing();

    }
    protected override void OnDisappearingAnimationEnd()
    {
        base.OnDisappearingAnimationEnd();
    }    
}
