/*
 * One load or delivery step of an order, with its third party, position, time window, address,
 * contact, memo lines, waybill and packages.
 */
using System;
using System.Collections.Generic;

namespace DorvaLin.Models.Metiers.Missions
{
    public class OrderStep : DorvaLinModel
    {
        public int Id { get; set; }
        public ThirdParty ThirdParty { get; set; }
        public int Order { get; set; }

        public DateTimeOffset DateStart { get; set; }
        public DateTimeOffset DateEnd { get; set; }

        public FullAddress Address { get; set; }
        public Contact Contact { get; set; }

        public List<string> Memo { get; set; }
        public string Waybill { get; set; }
        /// <summary>
        /// Each package records quantities left and picked for this step.
        /// </summary>
        public List<Packaging> Packages { get; set; }
    }
}
