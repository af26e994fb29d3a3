// Stand-in for the toolkit's drawing helpers: the area that a set of strokes covers.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Maui.Graphics;

namespace CommunityToolkit.Maui.Core.Extensions;

public static class DrawingLineExtensions
{
    /// <summary>
    /// The box around every point, widened by half of each line's width so that the whole stroke
    /// lies inside it. Lines without points are left out; with no point at all the box is empty.
    /// </summary>
    public static RectF GetBounds(this IEnumerable<IDrawingLine> lines)
    {
        float left = float.MaxValue, top = float.MaxValue, right = float.MinValue, bottom = float.MinValue;
        foreach (var line in lines.Where(l => l.Points?.Count > 0))
        {
            var half = Math.Max(line.LineWidth, 1) / 2;
            left = Math.Min(left, line.Points.Min(p => p.X) - half);
            top = Math.Min(top, line.Points.Min(p => p.Y) - half);
            right = Math.Max(right, line.Points.Max(p => p.X) + half);
            bottom = Math.Max(bottom, line.Points.Max(p => p.Y) + half);
        }
        return left > right ? RectF.Zero : new RectF(left, top, right - left, bottom - top);
    }
}
