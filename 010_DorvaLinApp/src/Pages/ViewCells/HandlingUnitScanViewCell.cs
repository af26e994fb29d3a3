/*
 * A list cell that shows three bound properties of its item: Barcode, GroupCode and OrderNumber.
 * It lays them out in a two-column grid with a fixed height of 60.
 */
using DorvaLin.App.Controls;
using DorvaLin.App.Models.App;

namespace DorvaLin.App.Pages.ViewCells
{
    public class HandlingUnitScanViewCell : ViewCell
    {
        public HandlingUnitScanViewCell()
        {
            var mainGrid = new Grid()
            {
                Margin = 5
            };

            // Only one row is defined here, although the group code label is placed in row 1.
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });


            var lbBarcode = new XLabel
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
            };

            var lbGroupCode = new XLabel
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
            };

            var lbOrderNumber = new XLabel
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.CenterAndExpand,
            };

            lbBarcode.SetBinding(Label.TextProperty, "Barcode");
            lbGroupCode.SetBinding(Label.TextProperty, "GroupCode");
            lbOrderNumber.SetBinding(Label.TextProperty, "OrderNumber");

            // Add takes column then row. Barcode goes in column 0 row 0, group code in column 0
            // row 1, and the right-aligned order number in column 1 row 0.
            mainGrid.Add(lbBarcode, 0, 0);
            mainGrid.Add(lbGroupCode, 0, 1);
            mainGrid.Add(lbOrderNumber, 1, 0);
            View = mainGrid;
            View.HeightRequest = 60;
        }
    }
}
