/*
 * Helpers that turn an image file on disk, or an Android Bitmap encoded as PNG, into a byte array.
 */
using Android.Graphics;
using System.IO;

namespace DorvaLin.App.Droid.Helpers
{
    public static class BitmapHelper
    {
        public static byte[] ReadImageFile(string imageLocation)
        {
            FileInfo file = new FileInfo(imageLocation);

            // The length read here sets how many bytes ReadBytes asks for.
            long numBytes = file.Length;

            using (FileStream fs = new FileStream(imageLocation, FileMode.Open, FileAccess.Read))
            using (BinaryReader br = new BinaryReader(fs))
            {
                byte[] bytes = br.ReadBytes((int)numBytes);

                return bytes;
            }
        }

        public static byte[] ToBytes(this Bitmap bitmap)
        {
            using (var stream = new MemoryStream())
            {
                // PNG is lossless, so the quality argument 0 has no effect on the output.
                bitmap.Compress(Bitmap.CompressFormat.Png, 0, stream);
                return stream.ToArray();
            }
        }
    }
}
