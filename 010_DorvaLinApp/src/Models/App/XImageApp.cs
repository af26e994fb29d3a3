/*
 * XImage plus the file extension of its content.
 */
using DorvaLin.Models;

namespace DorvaLin.App.Models.App
{
    public class XImageApp: XImage
    {
        public string DocumentExtension { get; set; }
    }
}
