// The Android OS parts that the jobs rest on, through the app's own code: the photo of an event
// resized and greyed.
using DorvaLin.App.Droid.Services;
using DorvaLin.App.Services;
using SkiaSharp;
using Xunit;

namespace DorvaLin.Tests;

public class AndroidOsTests
{
    [Fact]
    public void ImageProcessorResizesAJpegToTheRequestedSizeAndGreysIt()
    {
        // A 2000x1500 photo, red on the left half and blue on the right.
        using var photo = new SKBitmap(2000, 1500);
        using (var canvas = new SKCanvas(photo))
        using (var blue = new SKPaint { Color = SKColors.Blue })
        {
            canvas.Clear(SKColors.Red);
            canvas.DrawRect(1000, 0, 1000, 1500, blue);
        }
        var path = Path.Combine(Path.GetTempPath(), $"photo-{Guid.NewGuid():N}.jpg");
        using (var jpeg = SKImage.FromBitmap(photo).Encode(SKEncodedImageFormat.Jpeg, 90))
            File.WriteAllBytes(path, jpeg.ToArray());
        var images = new ImageProcessorServiceAndroid();

        var resized = images.ResizeImage(path, 1024, 768);
        using var resizedImage = SKBitmap.Decode(resized);
        using var grey = SKBitmap.Decode(images.ConvertToGrayScale(resized));
        File.Delete(path);

        Assert.Equal((768, 1024), (resizedImage.Width, resizedImage.Height));
        Assert.Equal((768, 1024), (grey.Width, grey.Height));
        SKColor red = grey.GetPixel(100, 500), blueSide = grey.GetPixel(700, 500);
        foreach (var pixel in new[] { red, blueSide })
            Assert.True(Math.Abs(pixel.Red - pixel.Green) < 12 && Math.Abs(pixel.Green - pixel.Blue) < 12, $"{pixel} is not grey");
        // Grey keeps the luminance: the red side stays lighter than the blue one.
        Assert.True(red.Green > blueSide.Green + 10, $"{red} / {blueSide}");
    }
}
