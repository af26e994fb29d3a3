/*
 * Stores one automatically raised event as a row. Indexed UserId and CompanyId columns scope it,
 * and integer ids tie it to a mission event, mission, transport order and trip.
 */
using SQLite;

namespace DorvaLin.App.Models.Entities
{
    public class EventAutoEntity : EntityBase, ICompanyIdentifier
    {
        [Indexed]
        public string UserId { get; set; }

        [Indexed]
        public string CompanyId { get; set; }
        public EEventAutoState State { get; set; }
        public string EventCode { get; set; }

        public bool AskBeforeSend { get; set; }

        /// <summary>
        /// Created and CreatedTimestamp are independent columns, so a writer has to set both.
        /// </summary>
        public DateTime Created { get; set; }

        public long CreatedTimestamp { get; set; }
        /// <summary>
        /// EventDate is nullable but EventDateTimestamp is a plain long, so a missing date still
        /// stores a timestamp, zero by default.
        /// </summary>
        public DateTime? EventDate { get; set; }

        public long EventDateTimestamp { get; set; }
        public double LocationLatitude { get; set; }

        public double LocationLongitude { get; set; }

        public DateTimeOffset LocationRetrievedDate { get; set; }

        public long LocationRetrievedDateTimestamp { get; set; }

        public int MissionEventId { get; set; }

        public int MissionId { get; set; }

        public int TransportationOrderId { get; set; }

        public int TripId { get; set; }
    }
}
