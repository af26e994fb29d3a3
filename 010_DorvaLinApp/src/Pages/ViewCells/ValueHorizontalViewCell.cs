/*
 * A list cell that shows only the item's Value in one styled label, filling the cell at a fixed
 * height of 50.
 */
using DorvaLin.App.Controls;

namespace DorvaLin.App.Pages.ViewCells
{
    public class ValueHorizontalViewCell : ViewCell
    {
        public ValueHorizontalViewCell()
        {
            var imgMark = new XLabel(("SingleSelectionListLabelStyle"));
            imgMark.SetBinding(Label.TextProperty, "Value");
            View = imgMark;
            View.VerticalOptions = LayoutOptions.FillAndExpand;
            View.HorizontalOptions = LayoutOptions.FillAndExpand;
            View.HeightRequest = 50;
        }


    }
}
