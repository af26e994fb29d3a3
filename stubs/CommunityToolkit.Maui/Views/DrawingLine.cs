// Stand-in for the toolkit's DrawingLine: one stroke, its points and its pen.
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Core.Primitives;
using Microsoft.Maui.Graphics;

namespace CommunityToolkit.Maui.Views;

public class DrawingLine : IDrawingLine
{
    public ObservableCollection<PointF> Points { get; set; } = new ObservableCollection<PointF>();

    public Color LineColor { get; set; } = DrawingViewDefaults.LineColor;

    public float LineWidth { get; set; } = DrawingViewDefaults.LineWidth;
}
