// Stand-in for the DevExpress setup calls of MauiProgram: the controls here are plain MAUI ones,
// which need nothing registered, so each call hands the builder back.
using Microsoft.Maui.Hosting;

namespace DevExpress.Maui;

public static class DXAppBuilderExtensions
{
    public static MauiAppBuilder UseDevExpress(this MauiAppBuilder builder)
    {
        return builder;
    }

    public static MauiAppBuilder UseDevExpressCollectionView(this MauiAppBuilder builder)
    {
        return builder;
    }
}
