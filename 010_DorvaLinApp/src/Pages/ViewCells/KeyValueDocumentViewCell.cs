/*
 * A list cell that stacks its item's Header above its Value in two auto-sized rows. Each label
 * gets a named style through the XLabel constructor, with padding of 10 on the left, 2 on top and
 * 5 on the right and bottom.
 */
namespace DorvaLin.App.Pages.ViewCells
{
    using DorvaLin.App.Controls;
    using DorvaLin.App.Models.App;

    public class KeyValueDocumentViewCell : ViewCell
    {
        public KeyValueDocumentViewCell()
        {
            var mainGrid = new Grid() { Padding = new Thickness(10, 2, 5, 5) };

            // Auto rows size to the label text, so the cell's height follows its content instead
            // of a fixed HeightRequest.
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });

            var lbKey = new XLabel("SelectionListKeyLabelStyle")
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
            };

            var lbValue = new XLabel("SelectionListValueLabelStyle")
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
            };

            lbKey.SetBinding(Label.TextProperty, "Header");
            lbValue.SetBinding(Label.TextProperty, "Value");

            mainGrid.Add(lbKey, 0, 0);
            mainGrid.Add(lbValue, 0, 1);
            View = mainGrid;
        }
    }
}
