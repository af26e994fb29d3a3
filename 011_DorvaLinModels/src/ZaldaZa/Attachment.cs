/*
 * Describes one attached file by identifier, content, MIME type, names, storage URL, size and
 * type, and Comment and Evidence each hold lists of these.
 */
namespace DorvaLin.Models.ZaldaZa
{
    public class Attachment
    {
        public string attachmentId { get; set; }
        public string content { get; set; }
        public object createdBy { get; set; }
        public object createdDateTime { get; set; }
        public string mimeType { get; set; }
        public string name { get; set; }
        public string objectStoreUrl { get; set; }
        public string originalFileName { get; set; }
        public int size { get; set; }
        public string type { get; set; }
        /// <summary>
        /// The @ prefix lets the keyword sealed name a property, and the nullable bool may be null.
        /// </summary>
        public bool? @sealed { get; set; }
    }
}
