/*
 * Adds an Android-only step named "MyCusto" to MAUI's entry handler mapping. Handle registers it.
 * Entries that are not CustomEntry, or that have IsCurvedCornersEnabled off, keep their usual
 * look. For the others, the step swaps the native background for a rounded, bordered rectangle and
 * resets the horizontal padding.
 */
using Android.Graphics.Drawables;
using Android.Views;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using DorvaLin.App.Controls;

namespace DorvaLin.App.Handlers
{
    public class EntryCustomHandler
    {
        static public void Handle()
        {
            
            CustomHandle();
        }

        static private void CustomHandle()
        {
            
            EntryHandler.Mapper.AppendToMapping("MyCusto", (handle, view) =>
            {
                
                if (view is CustomEntry && (view as CustomEntry).IsCurvedCornersEnabled)
                {
                    var entry = view as CustomEntry;
                    var gradientDrawable = new GradientDrawable();
                    gradientDrawable.SetShape(ShapeType.Rectangle);
                    // The fill reuses the native view's background tint list, so the entry keeps
                    // its current tint colors under the new shape.
                    gradientDrawable.SetColor(handle.PlatformView.BackgroundTintList);
                    // BorderWidth is passed as it is, so it is taken as raw pixels. CornerRadius
                    // and PaddingLeft, by contrast, go through ToPixels.
                    gradientDrawable.SetStroke(entry.BorderWidth, entry.BorderColor.ToAndroid());
                    gradientDrawable.SetCornerRadius((int)(handle as IElementHandler).MauiContext.Context.ToPixels(entry.CornerRadius));
                    handle.PlatformView.Background = gradientDrawable;
                    int left = (int)(handle as IElementHandler).MauiContext.Context.ToPixels(entry.PaddingLeft);
                    // Top and bottom padding are read back from the native view so that only the
                    // left and right padding change. Right is a fixed 12 raw pixels.
                    int top = handle.PlatformView.PaddingTop;
                    int right = 12;
                    int bottom = handle.PlatformView.PaddingBottom;
                    handle.PlatformView.SetPadding(left, top, right, bottom);
                }
            });
        }
    }
}
