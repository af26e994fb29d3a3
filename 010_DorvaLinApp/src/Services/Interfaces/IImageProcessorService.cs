/*
 * Image helpers that return bytes. Resizing defaults to 1024 high by 768 wide, and ScaleImage's
 * maximum height defaults to 1024.
 */
namespace DorvaLin.App.Services.Interfaces
{
    public interface IImageProcessorService
    {
        byte[] GetByteImage(string imagePath);
        byte[] ResizeImage(string imagePath, int height = 1024, int width = 768);
        byte[] ScaleImage(string imagePath, int maxHeight = 1024);
        byte[] ResizeImage(byte[] imageAsByte, int height = 1024, int width = 768);
        byte[] ConvertToGrayScale(byte[] imageAsByte);
    }
}
