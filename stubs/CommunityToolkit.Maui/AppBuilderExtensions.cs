// Stand-in for the toolkit's setup call: the DrawingView here needs no handler of its own, so the
// call hands the builder back.
using Microsoft.Maui.Hosting;

namespace CommunityToolkit.Maui;

public static class AppBuilderExtensions
{
    public static MauiAppBuilder UseMauiCommunityToolkit(this MauiAppBuilder builder)
    {
        return builder;
    }
}
