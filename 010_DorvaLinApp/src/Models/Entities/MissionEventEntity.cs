/*
 * Records one event entered on a mission as a row, scoped by indexed UserId and CompanyId. It
 * keeps the event's status, code, comment, signatory, mileage and location. Each date is stored as
 * a DateTime plus a separate long timestamp. The mission, transport order and trip are referenced
 * by integer ids and also by three serialized strings.
 */
using SQLite;
using System.Text.Json;
using DorvaLin.Models.Metiers.Enums;

namespace DorvaLin.App.Models.Entities
{
    public class MissionEventEntity : EntityBase, ICompanyIdentifier
    {
        [Indexed]
        public string UserId { get; set; }

        [Indexed]
        public string CompanyId { get; set; }
        public EMissionEventStatus Status { get; set; }
        public EMissionEventStateType MissionEventStateType { get; set; } 
        public string EventCode { get; set; }
        public string Comment { get; set; }
        public string Signatory { get; set; }
        /// <summary>
        /// Obsolete only causes compiler warnings where the property is used. sqlite-net still maps
        /// it to a column, so old rows keep their bytes.
        /// </summary>
        [Obsolete]
        public byte[] Signature { get; set; }
        [Obsolete]
        public byte[] Photo { get; set; }
        public string SerializedEcmrDocSigned { get; set; }
        /// <summary>
        /// Mileage is nullable, so a missing reading is stored as null rather than zero.
        /// </summary>
        public int? Mileage { get; set; }
        public DateTime Created { get; set; }

        public long CreatedTimestamp { get; set; }
        /// <summary>
        /// EventDate may be null while EventDateTimestamp is a non-nullable long that defaults to
        /// zero.
        /// </summary>
        public DateTime? EventDate { get; set; }

        public long EventDateTimestamp { get; set; }
        public double LocationLatitude { get; set; }

        public double LocationLongitude { get; set; }

        public DateTimeOffset LocationRetrievedDate { get; set; }

        public long LocationRetrievedDateTimestamp { get; set; }

        public int MissionId { get; set; }

        public int TransportationOrderId { get; set; }

        public int TripId { get; set; }

        /// <summary>
        /// SerializedMission, SerializedOrder and SerializedTrip are plain strings. This class does
        /// no serialization, so whoever writes them chooses the format and must read them back the
        /// same way.
        /// </summary>
        public string SerializedMission { get; set; }

        public string SerializedOrder { get; set; }

        public string SerializedTrip { get; set; }
    }
}
