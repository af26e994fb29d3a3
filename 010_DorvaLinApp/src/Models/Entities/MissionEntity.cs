/*
 * Stores one mission, meaning a single stop of a trip, as a flat SQLite row for a user and
 * company. Many lookup columns are indexed so missions can be fetched by local key, by order or
 * trip id, or by group code. The address, contact and date blocks are flattened into plain
 * columns. Each date is stored twice, as a DateTime and as a long timestamp.
 */
using SQLite;
using DorvaLin.App.Models.Enums;
using DorvaLin.Models.Metiers.Enums;

namespace DorvaLin.App.Models.Entities
{
    public class MissionEntity : EntityBase, ICompanyIdentifier
    {
        [Indexed]
        public string UserId { get; set; }

        [Indexed]
        public string CompanyId { get; set; }
        /// <summary>
        /// The three *UId columns sit beside MissionId, TripId and TransportOrderId. In the
        /// conversions shown, Uid is the local auto-increment key, while Id, OrderId and VoyageId
        /// carry the object's own id, so the two kinds must not be swapped.
        /// </summary>
        [Indexed]
        public int MissionUId { get; set; }
        [Indexed]
        public int TripUId { get; set; }
        [Indexed]
        public int TransportOrderUId { get; set; }
        [Indexed]
        public int MissionId { get; set; }
        [Indexed]
        public string GroupMissionCode { get; set; }
        [Indexed]
        public int TripId { get; set; }
        [Indexed]
        public int TransportOrderId { get; set; }
        /// <summary>
        /// The OrderStep extension resolves such a step id by scanning the order's Loads first and
        /// then its Deliveries.
        /// </summary>
        public int OrderStepId { get; set; }
        public int Order { get; set; }
        /// <summary>
        /// The EMissionStatusExtensions checks read this value. Programmed or Normal means the
        /// mission can start, Started means it can end, and New marks it as new.
        /// </summary>
        public EMissionStatus Status { get; set; }
        public EMissionType Type { get; set; }
        #region Address
        /// <summary>
        /// The address is flattened into fixed columns with at most three street lines, the same
        /// way TripExtension stores trip start and end addresses.
        /// </summary>
        public string AddressCode { get; set; }
        public string AddressName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string AddressZipcode { get; set; }
        public string AddressTown { get; set; }
        public string AddressCountry { get; set; }
        public double AddressLatitude { get; set; }
        public double AddressLongitude { get; set; }
        #endregion Address
        #region Contact
        public string ContactName { get; set; }
        public string ContactCellPhoneNumber { get; set; }
        public string ContactPhoneNumber { get; set; }
        public string ContactEmailAddress { get; set; }
        public string ContactService { get; set; }
        #endregion Contact
        #region Date
        /// <summary>
        /// Each date has a DateTime column and a timestamp column. TripExtension fills such pairs
        /// from DateTimeOffset.DateTime and ToUnixTimeSeconds, so a writer must keep both in step.
        /// </summary>
        public DateTime DateStart { get; set; }
        public long DateStartTimestamp { get; set; }
        public DateTime DateEnd { get; set; }
        public long DateEndTimestamp { get; set; }
        #endregion Date
        /// <summary>
        /// Comentaire issue du client.
        /// </summary>
        [MaxLength(3000)]
        public string Memo { get; set; }

        /// <summary>
        /// MaxLength(3000) gives the column a declared size of 3000 in the generated table schema.
        /// In the order and trip conversions, fields named CustomValues hold JSON text of a string
        /// list.
        /// </summary>
        [MaxLength(3000)]
        public string CustomValues { get; set; }
        public string GPSPrecision { get; set; }
        public DateTime SyncDate { get; set; }
        public long SyncDateTimestamp { get; set; }

        /// <summary>
        /// Get or set the updated timestamp.
        /// This property is used by the sync process to easily detect modified items.
        /// </summary>
        public long UpdatedTimestamp { get; set; }
    }
}
