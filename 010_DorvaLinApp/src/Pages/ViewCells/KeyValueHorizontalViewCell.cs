/*
 * A list cell that shows an item's Key and Value on one line, 60 high, in two equal-width columns.
 * The key is left-aligned in column 0 and the value is end-aligned in column 1.
 */
using DorvaLin.App.Controls;
using DorvaLin.App.Models.App;

namespace DorvaLin.App.Pages.ViewCells
{
    public class KeyValueHorizontalViewCell : ViewCell
    {
        public KeyValueHorizontalViewCell()
        {
            var mainGrid = new Grid()
            {
                Margin = 5
            };

            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });


            var lbKey = new XLabel
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
            };

            // End alignment pushes the value to the right edge of its half of the row.
            var lbValue = new XLabel
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.CenterAndExpand,
            };

            lbKey.SetBinding(Label.TextProperty, "Key");
            lbValue.SetBinding(Label.TextProperty, "Value");

            mainGrid.Add(lbKey, 0, 0);

            mainGrid.Add(lbValue, 1, 0);
            View = mainGrid;
            View.HeightRequest = 60;
        }
    }
}
