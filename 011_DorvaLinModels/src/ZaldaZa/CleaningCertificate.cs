/*
 * Describes the cleaning certificate file much as Attachment does, but here createdBy and
 * attachmentId are int and createdDateTime is a non-nullable DateTime.
 */
using System;

namespace DorvaLin.Models.ZaldaZa
{
    public class CleaningCertificate
    {
        public string name { get; set; }
        public int size { get; set; }
        public string type { get; set; }
        public string content { get; set; }
        /// <summary>
        /// clientId is typed object, so any value can be stored in it.
        /// </summary>
        public object clientId { get; set; }
        public string mimeType { get; set; }
        public int createdBy { get; set; }
        public int attachmentId { get; set; }
        public string objectStoreUrl { get; set; }
        public DateTime createdDateTime { get; set; }
        public string originalFileName { get; set; }

    }
}
