// Stands in for the Android runtime's Android.Graphics: bitmaps are decoded, scaled, drawn with a
// colour matrix and compressed to JPEG or PNG for real, through SkiaSharp.
using System;
using System.IO;
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
    [Register("android/graphics/Bitmap", DoNotGenerateAcw = true)]
    public sealed class Bitmap : Java.Lang.Object
    {
        internal SKBitmap Pixels { get; }

        internal Bitmap(SKBitmap pixels) { Pixels = pixels; }
        public Bitmap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// A bitmap made from a peer handle has no pixels in this stub and reports a size of zero,
        /// unlike Android, where a bitmap peer has its real size.
        /// </summary>
        public int Width => Pixels?.Width ?? 0;
        public int Height => Pixels?.Height ?? 0;

        public static Bitmap CreateBitmap(int width, int height, Config config) =>
            new Bitmap(new SKBitmap(width, height, config.ColorType, config.ColorType == SKColorType.Rgb565 ? SKAlphaType.Opaque : SKAlphaType.Premul));

        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter) =>
            new Bitmap(src.Pixels.Resize(new SKImageInfo(dstWidth, dstHeight, src.Pixels.ColorType, src.Pixels.AlphaType),
                filter ? new SKSamplingOptions(SKFilterMode.Linear) : new SKSamplingOptions(SKFilterMode.Nearest)));

        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            using var image = SKImage.FromBitmap(Pixels);
            using var data = image.Encode(format.Format, quality);
            if (data == null)
                return false;
            data.SaveTo(stream);
            return true;
        }

        public sealed class CompressFormat : Java.Lang.Object
        {
            internal SKEncodedImageFormat Format { get; }
            CompressFormat(SKEncodedImageFormat format) { Format = format; }
            public static CompressFormat Jpeg { get; } = new CompressFormat(SKEncodedImageFormat.Jpeg);
            public static CompressFormat Png { get; } = new CompressFormat(SKEncodedImageFormat.Png);
        }

        public sealed class Config : Java.Lang.Object
        {
            internal SKColorType ColorType { get; }
            Config(SKColorType colorType) { ColorType = colorType; }
            public static Config Argb8888 { get; } = new Config(SKColorType.Rgba8888);
            public static Config Rgb565 { get; } = new Config(SKColorType.Rgb565);
        }
    }

    public static class BitmapFactory
    {
        /// <summary>Null when the bytes are no image, as on Android.</summary>
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
        {
            var pixels = SKBitmap.Decode(new ReadOnlySpan<byte>(data, offset, length));
            return pixels == null ? null : new Bitmap(pixels);
        }
    }

    [Register("android/graphics/Canvas", DoNotGenerateAcw = true)]
    public class Canvas : Java.Lang.Object
    {
        readonly SKCanvas canvas;

        public Canvas(Bitmap bitmap) { canvas = new SKCanvas(bitmap.Pixels); }
        public Canvas(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint)
        {
            // This stub uses only the paint's colour filter; Android's other paint settings, such
            // as alpha, filtering and transfer mode, have no counterpart here.
            using var skPaint = new SKPaint { ColorFilter = paint?.ColorFilter?.Filter };
            canvas.DrawBitmap(bitmap.Pixels, left, top, skPaint);
            canvas.Flush();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                canvas?.Dispose();
        }
    }

    [Register("android/graphics/Paint", DoNotGenerateAcw = true)]
    public class Paint : Java.Lang.Object
    {
        public Paint() { }
        internal ColorFilter ColorFilter { get; private set; }
        public ColorFilter SetColorFilter(ColorFilter filter) => ColorFilter = filter;
    }

    [Register("android/graphics/ColorFilter", DoNotGenerateAcw = true)]
    public class ColorFilter : Java.Lang.Object
    {
        internal SKColorFilter Filter { get; set; }
    }

    /// <summary>Android's 4x5 colour matrix, row by row; the offsets are on the 0-255 scale.</summary>
    [Register("android/graphics/ColorMatrix", DoNotGenerateAcw = true)]
    public class ColorMatrix : Java.Lang.Object
    {
        internal float[] Array { get; } = { 1, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 1, 0 };

        /// <summary>Saturation 0 maps each colour to its luminance (0.213 R + 0.715 G + 0.072 B), 1 keeps it.</summary>
        public void SetSaturation(float sat)
        {
            float inv = 1 - sat, r = 0.213f * inv, g = 0.715f * inv, b = 0.072f * inv;
            float[] m = { r + sat, g, b, 0, 0, r, g + sat, b, 0, 0, r, g, b + sat, 0, 0, 0, 0, 0, 1, 0 };
            m.CopyTo(Array, 0);
        }
    }

    [Register("android/graphics/ColorMatrixColorFilter", DoNotGenerateAcw = true)]
    public class ColorMatrixColorFilter : ColorFilter
    {
        public ColorMatrixColorFilter(ColorMatrix matrix)
        {
            var m = (float[])matrix.Array.Clone();
            foreach (var offset in new[] { 4, 9, 14, 19 })
                m[offset] /= 255f;
            Filter = SKColorFilter.CreateColorMatrix(m);
        }
    }

    [Register("android/graphics/Rect", DoNotGenerateAcw = true)]
    public sealed class Rect : Java.Lang.Object
    {
        /// <summary>
        /// Empty in this stub, unlike Android, whose Rect holds left, top, right and bottom with
        /// methods on them; Matrix, Point, PointF and RectF below are empty in the same way.
        /// </summary>
        public Rect(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
    [Register("android/graphics/Matrix", DoNotGenerateAcw = true)]
    public class Matrix : Java.Lang.Object
    {
        public Matrix() { }
        public Matrix(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/graphics/Point", DoNotGenerateAcw = true)]
    public class Point : Java.Lang.Object
    {
        public Point() { }
        public Point(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/graphics/PointF", DoNotGenerateAcw = true)]
    public class PointF : Java.Lang.Object
    {
        public PointF() { }
        public PointF(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/graphics/RectF", DoNotGenerateAcw = true)]
    public class RectF : Java.Lang.Object
    {
        public RectF() { }
        public RectF(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
