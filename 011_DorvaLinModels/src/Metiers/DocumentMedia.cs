using System;

namespace DorvaLin.Models.Metiers
{
    /// <summary>
    /// Document file sent by the back end, e.g. a third party's security document.
    /// </summary>
    public class DocumentMedia
    {
        public string Id { get; set; }
        public string FileName { get; set; }
        public byte[] Data { get; set; }
        public DateTime LastAccess { get; set; }
        public DateTime ModifiedDate { get; set; }
    }
}
