/*
 * Resizes, scales and greyscales images using Android Bitmaps. The path-based methods read the
 * file through BitmapHelper.ReadImageFile and return null when the file is missing. Each
 * transforming method decodes the bytes with BitmapFactory, scales the bitmap or draws it, and
 * hands the resulting Bitmap to BitmapHelper.ToBytes.
 */
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Microsoft.Maui.Controls.PlatformConfiguration;
using DorvaLin.App.Droid.Helpers;
using DorvaLin.App.Services.Interfaces;

namespace DorvaLin.App.Droid.Services
{
    public class ImageProcessorServiceAndroid : IImageProcessorService
    {
        public byte[] ResizeImage(string imagePath, int height = 1024, int width = 768)
        {
            if (! File.Exists(imagePath)) return null;

            var imageAsByte = BitmapHelper.ReadImageFile(imagePath);

            return ResizeImage(imageAsByte, height, width);
        }

        public byte[] ResizeImage(byte[] imageAsByte, int height = 1024, int width = 768)
        {
            var imageOrig = BitmapFactory.DecodeByteArray(imageAsByte, 0, imageAsByte.Length);

            // imageH holds the width and imageW the height, and each side is clamped on its own:
            // width to at most width (768 by default), height to at most height (1024). Aspect
            // ratio is not kept, so 1600 wide by 1200 high becomes 768 by 1024, while a 500 by 400
            // image keeps its size.
            int imageH = imageOrig.Width;
            int imageW = imageOrig.Height;

            var scaleFactor = Math.Max(imageH / width, imageW / height);

            int newH = imageH > width ? width : imageH;
            int newW = imageW > height ? height : imageW;

            var img = Bitmap.CreateScaledBitmap(imageOrig, newH, newW, true); // scalo l'immagine

            return BitmapHelper.ToBytes(img);
        }

        public byte[] ScaleImage(string imagePath, int maxHeight = 1024)
        {
            if (!File.Exists(imagePath))
                return null;

            var imageAsByte = BitmapHelper.ReadImageFile(imagePath);

            var image = BitmapFactory.DecodeByteArray(imageAsByte, 0, imageAsByte.Length);

            Bitmap result;
            // Only an image whose longer side exceeds maxHeight shrinks, and its aspect ratio is
            // kept: 4000 wide by 3000 high with 1024 gives a factor of 0.256, so the result is
            // 1024 by 768. Smaller images go to ToBytes at their own size.
            if (Math.Max(image.Height, image.Width) > maxHeight)
            {
                var scaleFactor = (double)maxHeight / Math.Max(image.Height, image.Width);

                int newH = (int)Math.Round(image.Width * scaleFactor, 0);
                int newW = (int)Math.Round(image.Height * scaleFactor, 0);

                result = Bitmap.CreateScaledBitmap(image, newH, newW, true); // scalo l'immagine
            }
            else
            {
                result = image;
            }

            return BitmapHelper.ToBytes(result);
        }

        public byte[] ConvertToGrayScale(byte[] imageAsByte)
        {
            var bitmap = BitmapFactory.DecodeByteArray(imageAsByte, 0, imageAsByte.Length);

            int height = bitmap.Height;

            // RGB_565 has no alpha channel, so the output is opaque; the saturation-0 colour
            // matrix maps every pixel to its grey level as it is drawn.
            Bitmap bmpMonochrome = Bitmap.CreateBitmap(bitmap.Width, height, Bitmap.Config.Rgb565);
            Canvas canvas = new Canvas(bmpMonochrome);
            Android.Graphics.Paint paint = new Android.Graphics.Paint();
            ColorMatrix ma = new ColorMatrix();
            ma.SetSaturation(0);
            ColorMatrixColorFilter filter = new ColorMatrixColorFilter(ma);
            paint.SetColorFilter(filter);
            canvas.DrawBitmap(bitmap, 0, 0, paint);

            return BitmapHelper.ToBytes(bmpMonochrome);
        }

        public byte[] GetByteImage(string imagePath)
        {
            return BitmapHelper.ReadImageFile(imagePath);
        }
    }
}
