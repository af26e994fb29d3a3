// Stand-in for the toolkit's drawing defaults: the pen of a DrawingView that sets none.
using Microsoft.Maui.Graphics;

namespace CommunityToolkit.Maui.Core.Primitives;

public static class DrawingViewDefaults
{
    public static Color LineColor { get; } = Colors.Black;

    public const float LineWidth = 5;
}
