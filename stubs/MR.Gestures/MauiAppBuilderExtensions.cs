// Stand-in for MR.Gestures' setup call: its views are MAUI views drawn by MAUI's own handlers,
// so the call hands the builder back.
using Microsoft.Maui.Hosting;

namespace MR.Gestures;

public static class MauiAppBuilderExtensions
{
    public static MauiAppBuilder ConfigureMRGestures(this MauiAppBuilder builder)
    {
        return builder;
    }
}
