/*
 * Resizes an image file to 1024 by 768 and converts it to grayscale on a thread-pool thread, using
 * the IImageProcessorService from the app's service provider.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using DorvaLin.App.Services.Interfaces;

namespace DorvaLin.App.Helpers
{
    public class ImageHelper
    {
        public async Task<byte[]> ProcessPicture(string filePath)
        {
            return await Task.Run(() =>
            {
                var imageProcessor = Microsoft.Maui.IPlatformApplication.Current.Services.GetService<IImageProcessorService>();
                var resizedImageData = imageProcessor.ResizeImage(filePath, 1024, 768);
                // Task.Run unwraps a returned Task, so the awaited result is the grayscale byte
                // array.
                return Task.FromResult(imageProcessor.ConvertToGrayScale(resizedImageData));
            });
        }
    }
}
