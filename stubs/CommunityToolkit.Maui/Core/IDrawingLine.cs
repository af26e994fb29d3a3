// Stand-in for the toolkit's IDrawingLine: one stroke of a DrawingView.
using System.Collections.ObjectModel;
using Microsoft.Maui.Graphics;

namespace CommunityToolkit.Maui.Core;

public interface IDrawingLine
{
    ObservableCollection<PointF> Points { get; set; }

    Color LineColor { get; set; }

    float LineWidth { get; set; }
}
