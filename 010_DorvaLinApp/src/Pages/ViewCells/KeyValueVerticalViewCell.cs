/*
 * A list cell that stacks its item's Key above its Value in two auto-sized rows. Only the key
 * label gets a named style.
 */
namespace DorvaLin.App.Pages.ViewCells
{
    using DorvaLin.App.Controls;
    using DorvaLin.App.Models.App;

    public class KeyValueVerticalViewCell : ViewCell
    {
        public KeyValueVerticalViewCell()
        {
            // Padding is 10 on the left, 2 on top and 5 on the right and bottom, the same as the
            // document and phone-dial cells.
            var mainGrid = new Grid() { Padding = new Thickness(10, 2, 5, 5) };

            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });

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

            // Add takes column then row, so the key goes in row 0 and the value below it in row 1.
            mainGrid.Add(lbKey, 0, 0);
            mainGrid.Add(lbValue, 0, 1);
            View = mainGrid;
        }
    }
}
