/*
 * Holds an image's file name, name and raw bytes, and the attribute leaves this class out of code
 * coverage.
 */
using System.Diagnostics.CodeAnalysis;

namespace DorvaLin.Models
{
    [ExcludeFromCodeCoverage]
    public class XImage
    {
        public string Filename { get; set; }

        public string Name { get; set; }

        public byte[] Bytes { get; set; }
    }
}
