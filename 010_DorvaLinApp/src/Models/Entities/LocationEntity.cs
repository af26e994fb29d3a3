/*
 * Records one retrieved GPS position per row for a user and company. The retrieval time is kept
 * both as a DateTimeOffset and as a separate long timestamp, and an Archived flag is included.
 */
using SQLite;

namespace DorvaLin.App.Models.Entities
{
    public class LocationEntity : EntityBase, ICompanyIdentifier
    {
        [Indexed]
        public string UserId { get; set; }

        [Indexed]
        public string CompanyId { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public DateTimeOffset RetrievedDate { get; set; }
        public long RetrievedDateTimestamp { get; set; }
        public bool Archived { get; set; }
    }
}
