/*
 * Stores a document file as a row: the raw bytes in Data, its file name and extension, and UserId
 * and CompanyId columns indexed for lookups by user and company.
 */
using SQLite;

namespace DorvaLin.App.Models.Entities
{
    public class DocumentEntity : EntityBase
    {
        [Indexed]
        public string UserId { get; set; }

        [Indexed]
        public string CompanyId { get; set; }

        public string ExternalType { get; set; }
        public string ExternalId { get; set; }
        public string Type { get; set; }
        public string FileName { get; set; }
        public string DocumentExtension { get; set; }
        public byte[] Data { get; set; }
        public DateTime ModifiedDate { get; set; }
        public DateTime LastAccess { get; set; }
    }
}
