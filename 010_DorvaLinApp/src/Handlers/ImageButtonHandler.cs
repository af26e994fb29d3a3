/*
 * Adds a step named "MyCusto" to MAUI's image button handler mapping. Handle registers it.
 */
using Google.Android.Material.ImageView;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;

namespace DorvaLin.App.Handlers
{
    public class ImageButtonHandler
    {
        static public void Handle()
        {
            CustomHandle();
        }

        static private void CustomHandle()
        {
            Microsoft.Maui.Handlers.ImageButtonHandler.Mapper.AppendToMapping("MyCusto", (handle, view) =>
            {


                // The mapping callback returns at once. This local async method waits 50 ms, then
                // applies the view's padding again to the native ShapeableImageView.
                async void t()
                {
                    ShapeableImageView shapeableImageView = handle.PlatformView;
                    await Task.Delay(TimeSpan.FromMilliseconds(50));
                    shapeableImageView.UpdatePadding(view);
                };
                // The call is not awaited, so the padding update happens after mapping has
                // finished.
                t();
            });

        }
    }
}
