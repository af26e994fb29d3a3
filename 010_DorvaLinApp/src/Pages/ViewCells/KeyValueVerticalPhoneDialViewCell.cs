/*
 * A list cell that shows an item's Key above its Value, with SMS and call buttons to the right
 * that run commands of the parent view model. The content is built only after a non-null binding
 * context arrives, because the buttons need that context's ViewModel. Every later context change
 * builds a new grid and replaces View.
 */
using DorvaLin.App.Controls;
using DorvaLin.App.Models.App;
using DorvaLin.App.ViewModels;

namespace DorvaLin.App.Pages.ViewCells;

public class KeyValueVerticalPhoneDialViewCell : ViewCell
{
    /// <summary>
    /// Nothing is built here, so the cell has no View until a binding context is set.
    /// </summary>
    public KeyValueVerticalPhoneDialViewCell()
    {
    }

    /// <summary>
    /// A reused cell gets a new context and its whole layout is rebuilt for it; a null context
    /// keeps the previous layout.
    /// </summary>
    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();
        if (BindingContext == null)
            return;
        buildComponent();
    }

    private void buildComponent()
    {
        var mainGrid = new Grid { Padding = new Thickness(10, 2, 5, 5) };

        mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
        mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
        // Column 0 stretches for the text, and columns 1 and 2 size to the two buttons.
        mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
        mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
        mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });

        var lbKey = new XLabel("SelectionListKeyLabelStyle")
        {
            HorizontalOptions = LayoutOptions.StartAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand,
        };

        var lbValue = new XLabel
        {
            HorizontalOptions = LayoutOptions.StartAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand,
        };

        lbKey.SetBinding(Label.TextProperty, "Key");
        lbValue.SetBinding(Label.TextProperty, "Value");
        
        // Add without a position places the label in row 0, column 0; SetRow then moves the value
        // to row 1.
        mainGrid.Add(lbKey);
        mainGrid.SetRow(lbKey, 0);
        
        mainGrid.Add(lbValue);
        mainGrid.SetRow(lbValue, 1);

        // Requires a KeyValueViewModelApp whose ViewModel is a MissionDetailRailViewModel; any
        // other context that is not null throws a NullReferenceException here or at the next
        // dereference.
        var model = this.BindingContext as KeyValueViewModelApp;
        var parentViewModel = model.ViewModel as MissionDetailRailViewModel;

        var smsButton = new ImageButton 
        {
            StyleClass = new[] { "ImageButtonRailSideStyle" },
            VerticalOptions = LayoutOptions.Center,
            Source= ImageSource.FromFile("sms.png"),
        };
        // The binding has a Source and no Path, so it binds the button's Command straight to the
        // command object read when the cell is built.
        smsButton.SetBinding(ImageButton.CommandProperty, new Microsoft.Maui.Controls.Binding 
        {
            Source = parentViewModel.OnSmsNumberSelectCommand,
        });
        // The command receives the row's own KeyValueViewModelApp as its parameter, so the view
        // model can tell which number was chosen.
        smsButton.CommandParameter = BindingContext;

        mainGrid.Add(smsButton);
        mainGrid.SetColumn(smsButton, 1);
        // The row span lets each button take the height of both text rows, centered beside the key
        // and value.
        mainGrid.SetRowSpan(smsButton, 2);
        
        var callButton = new ImageButton 
        {
            StyleClass = new[] { "ImageButtonRailSideStyle" },
            VerticalOptions = LayoutOptions.CenterAndExpand,
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            Source= ImageSource.FromFile("phone.png"),
        };

        callButton.SetBinding(ImageButton.CommandProperty, new Microsoft.Maui.Controls.Binding 
        {
            Source = parentViewModel.OnPhoneNumberSelectCommand,
        });
        callButton.CommandParameter = BindingContext;

        mainGrid.Add(callButton);
        mainGrid.SetColumn(callButton, 2);
        mainGrid.SetRowSpan(callButton, 2);

        this.View = mainGrid;
    }
}
