// Stand-in for UseMauiCompatibility (Xamarin.Forms renderers inside MAUI): the app registers no
// renderer through it, so the call hands the builder back.
using Microsoft.Maui.Hosting;

namespace Microsoft.Maui.Controls.Compatibility.Hosting;

public static class AppHostBuilderExtensions
{
    public static MauiAppBuilder UseMauiCompatibility(this MauiAppBuilder builder)
    {
        return builder;
    }
}
