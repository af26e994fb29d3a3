/*
 * Flat storage row for a trip. The start and end addresses are each spread into their own set of
 * prefixed columns, including latitude and longitude. DateStart, DateEnd and SyncDate each have a
 * paired long timestamp column, and custom values are kept as one string.
 */
using System;

namespace DorvaLin.App.Models.Entities
{
    public class TripEntity : EntityBase, ICompanyIdentifier
    {
        public string CompanyId { get; set; }

        public int VoyageId { get; set; }

        public string Trailer { get; set; }

        public DateTime DateStart { get; set; }
        public long DateStartTimestamp { get; set; }

        public DateTime DateEnd { get; set; }
        public long DateEndTimestamp { get; set; }

        public string StartAddressName { get; set; }

        public string StartAddress1 { get; set; }

        public string StartAddress2 { get; set; }

        public string StartAddress3 { get; set; }

        public string StartAddressZipcode { get; set; }

        public string StartAddressTown { get; set; }

        public string StartAddressCountry { get; set; }

        /// <summary>
        /// A coordinate is a plain double, so an address without a position is stored as 0 and not
        /// as null.
        /// </summary>
        public double StartAddressLatitude { get; set; }

        public double StartAddressLongitude { get; set; }

        public string EndAddressName { get; set; }

        public string EndAddress1 { get; set; }

        public string EndAddress2 { get; set; }

        public string EndAddress3 { get; set; }

        public string EndAddressZipcode { get; set; }

        public string EndAddressTown { get; set; }

        public string EndAddressCountry { get; set; }

        public double EndAddressLatitude { get; set; }

        public double EndAddressLongitude { get; set; }

        public DateTime SyncDate { get; set; }
        public long SyncDateTimestamp { get; set; }

        public string CustomValues { get; set; }
    }
}
