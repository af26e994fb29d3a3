using DorvaLin.App.Controls;

namespace DorvaLin.App.Handlers
{
    /// <summary>
    /// Handler of CustomViewCell: its row is the cell's View, painted with SelectedBackgroundColor
    /// so that a tapped row keeps that colour instead of the list's highlight.
    /// </summary>
    public class CustomViewCellHandler : Microsoft.Maui.Handlers.ElementHandler<CustomViewCell, View>
    {
        public static IPropertyMapper<CustomViewCell, CustomViewCellHandler> Mapper = new PropertyMapper<CustomViewCell, CustomViewCellHandler>(ElementMapper)
        {
            [nameof(CustomViewCell.SelectedBackgroundColor)] = MapSelectedBackgroundColor
        };

        public CustomViewCellHandler() : base(Mapper)
        {
        }

        protected override View CreatePlatformElement() => VirtualView.View;

        public static void MapSelectedBackgroundColor(CustomViewCellHandler handler, CustomViewCell cell)
        {
            if (handler.PlatformView != null)
            {
                handler.PlatformView.BackgroundColor = cell.SelectedBackgroundColor;
            }
        }
    }
}
