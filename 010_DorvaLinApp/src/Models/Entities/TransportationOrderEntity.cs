/*
 * Flat storage row for a transportation order. Its custom parameters, custom values and memo are
 * each kept as a single string column, and ClientUid is an integer reference to the client.
 * SyncDate has a paired long timestamp column.
 */
using System;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.App.Models.Entities
{
    public class TransportationOrderEntity : EntityBase, ICompanyIdentifier
    {
        public string CompanyId { get; set; }

        public int OrderId { get; set; }

        public string Number { get; set; }

        public string Reference { get; set; }

        public int ClientUid { get; set; }

        /// <summary>
        /// There is one string column for each parameter type (string, date, decimal, int and
        /// bool), so readers must turn each one back into its values.
        /// </summary>
        public string CustomStringParameters { get; set; }

        public string CustomDateParameters { get; set; }

        public string CustomDecimalParameters { get; set; }

        public string CustomIntParameters { get; set; }

        public string CustomBoolParameters { get; set; }

        public string CustomValues { get; set; }

        public string Memo { get; set; }

        public bool HasHazardousMaterials { get; set; }

        public bool HasRegulatedTemperature { get; set; }

        public bool Hatchback { get; set; }

        public DateTime SyncDate { get; set; }
        public long SyncDateTimestamp { get; set; }
    }
}
