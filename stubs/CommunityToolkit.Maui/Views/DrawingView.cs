// Stand-in for the toolkit's DrawingView: a pad that keeps the strokes drawn on it, and turns
// strokes into a PNG image. There is no touch screen: the launcher that stands in for the phone
// hands a finger's stroke to DrawStroke.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Maui.Core.Primitives;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using SkiaSharp;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Views")]

namespace CommunityToolkit.Maui.Views;

public class DrawingView : View
{
    public static readonly BindableProperty LinesProperty = BindableProperty.Create(nameof(Lines), typeof(ObservableCollection<IDrawingLine>), typeof(DrawingView),
        defaultValueCreator: _ => new ObservableCollection<IDrawingLine>());
    public static readonly BindableProperty LineColorProperty = BindableProperty.Create(nameof(LineColor), typeof(Color), typeof(DrawingView), DrawingViewDefaults.LineColor);
    public static readonly BindableProperty LineWidthProperty = BindableProperty.Create(nameof(LineWidth), typeof(float), typeof(DrawingView), DrawingViewDefaults.LineWidth);
    public static readonly BindableProperty IsMultiLineModeEnabledProperty = BindableProperty.Create(nameof(IsMultiLineModeEnabled), typeof(bool), typeof(DrawingView), false);
    public static readonly BindableProperty ShouldClearOnFinishProperty = BindableProperty.Create(nameof(ShouldClearOnFinish), typeof(bool), typeof(DrawingView), false);

    public ObservableCollection<IDrawingLine> Lines
    {
        get => (ObservableCollection<IDrawingLine>)GetValue(LinesProperty);
        set => SetValue(LinesProperty, value);
    }

    public Color LineColor
    {
        get => (Color)GetValue(LineColorProperty);
        set => SetValue(LineColorProperty, value);
    }

    public float LineWidth
    {
        get => (float)GetValue(LineWidthProperty);
        set => SetValue(LineWidthProperty, value);
    }

    /// <summary>
    /// When false, each new stroke replaces the ones before it.
    /// </summary>
    public bool IsMultiLineModeEnabled
    {
        get => (bool)GetValue(IsMultiLineModeEnabledProperty);
        set => SetValue(IsMultiLineModeEnabledProperty, value);
    }

    /// <summary>
    /// When true, the pad is wiped as soon as the finger lifts.
    /// </summary>
    public bool ShouldClearOnFinish
    {
        get => (bool)GetValue(ShouldClearOnFinishProperty);
        set => SetValue(ShouldClearOnFinishProperty, value);
    }

    /// <summary>
    /// A finger drawn along the points, then lifted: the stroke takes the pad's pen.
    /// </summary>
    public void DrawStroke(IEnumerable<PointF> points)
    {
        if (!IsMultiLineModeEnabled)
            Lines.Clear();
        Lines.Add(new DrawingLine { Points = new ObservableCollection<PointF>(points), LineColor = LineColor, LineWidth = LineWidth });
        if (ShouldClearOnFinish)
            Lines.Clear();
    }

    /// <summary>
    /// Draws the lines over the background into a PNG of the given size, the strokes scaled to fill
    /// it; a size that is not positive (a pad never laid out) takes the strokes' own size. The
    /// stream is at position 0, or Stream.Null when there is no point to draw.
    /// </summary>
    public static ValueTask<Stream> GetImageStream(IEnumerable<IDrawingLine> lines, Size imageSize, Paint background, CancellationToken token)
    {
        token.ThrowIfCancellationRequested();
        var strokes = lines.Where(l => l.Points?.Count > 0).ToList();
        if (strokes.Count == 0)
            return ValueTask.FromResult(Stream.Null);

        var bounds = strokes.GetBounds();
        var width = imageSize.Width > 0 ? (float)imageSize.Width : bounds.Width;
        var height = imageSize.Height > 0 ? (float)imageSize.Height : bounds.Height;
        var scale = Math.Min(width / bounds.Width, height / bounds.Height);

        using var surface = SKSurface.Create(new SKImageInfo((int)Math.Ceiling(width), (int)Math.Ceiling(height)));
        var canvas = surface.Canvas;
        canvas.Clear(toSKColor(background is SolidPaint solid ? solid.Color : background?.BackgroundColor, SKColors.Transparent));
        canvas.Scale(scale);
        canvas.Translate(-bounds.X, -bounds.Y);
        foreach (var line in strokes)
        {
            token.ThrowIfCancellationRequested();
            using var pen = new SKPaint
            {
                IsAntialias = true,
                Style = SKPaintStyle.Stroke,
                StrokeCap = SKStrokeCap.Round,
                StrokeJoin = SKStrokeJoin.Round,
                StrokeWidth = line.LineWidth,
                Color = toSKColor(line.LineColor, SKColors.Black)
            };
            using var path = new SKPath();
            path.MoveTo(line.Points[0].X, line.Points[0].Y);
            // A single point is a zero-length segment, which the round cap draws as a dot.
            foreach (var point in line.Points.Skip(line.Points.Count > 1 ? 1 : 0))
                path.LineTo(point.X, point.Y);
            canvas.DrawPath(path, pen);
        }

        using var image = surface.Snapshot();
        using var data = image.Encode(SKEncodedImageFormat.Png, 100);
        var stream = new MemoryStream();
        data.SaveTo(stream);
        stream.Position = 0;
        return ValueTask.FromResult<Stream>(stream);
    }

    static SKColor toSKColor(Color color, SKColor fallback)
    {
        if (color == null)
            return fallback;
        color.ToRgba(out byte red, out byte green, out byte blue, out byte alpha);
        return new SKColor(red, green, blue, alpha);
    }
}
