/*
 * Flat storage row for one order step. The address and contact are spread into separate columns,
 * and DateStart and DateEnd each have a paired long timestamp column. OrderStepId and OrderId are
 * plain integers that place the step within its order, and Type says which kind of step it is.
 */
using System;

namespace DorvaLin.App.Models.Entities
{
    public class OrderStepEntity : EntityBase
    {
        public int OrderUid {  get; set; }

        public int OrderStepId { get; set; }

        public int OrderId { get; set; }

        public int ThirdPartyUid { get; set; }

        public EOrderStepEntityType Type { get; set; }

        public DateTime DateStart { get; set; }
        /// <summary>
        /// The DateTime and the timestamp are separate columns with nothing here to keep them
        /// equal, so any code that writes one must write the other.
        /// </summary>
        public long DateStartTimestamp { get; set; }

        public DateTime DateEnd { get; set; }
        public long DateEndTimestamp { get; set; }

        public string AddressName { get; set; }

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string Address3 { get; set; }

        public string AddressZipcode { get; set; }

        public string AddressTown { get; set; }

        public string AddressCountry { get; set; }

        public double AddressLatitude { get; set; }

        public double AddressLongitude { get; set; }

        public string Waybill { get; set; }

        public string ContactName { get; set; }

        public string ContactPhoneNumber { get; set; }
        public string ContactEmailAddress { get; set; }
        public string ContactService { get; set; }
        public string GPSPrecision { get; set; }

        /// <summary>
        /// The SQLite attribute declares a maximum length of 3000 for this column.
        /// </summary>
        [SQLite.MaxLength(3000)]
        public string Memo { get; set; }
    }
}
