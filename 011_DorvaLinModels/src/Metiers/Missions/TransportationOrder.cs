/*
 * Transport order record that implements ITransportationOrder and ISynchable.
 */
using System;
using System.Collections.Generic;
using DorvaLin.Models.Interfaces;

namespace DorvaLin.Models.Metiers.Missions
{
    public class TransportationOrder : ITransportationOrder, ISynchable
    {
        public int Id { get; set; }
        public string Number { get; set; }
        public string Reference { get; set; }

        public ThirdParty Client { get; set; }

        public List<OrderStep> Loads { get; set; }
        public List<OrderStep> Deliveries { get; set; }
        /// <summary>
        /// Each pair names a load step id and a delivery step id; this list is not part of
        /// ITransportationOrder.
        /// </summary>
        public List<OrderStepPair> OrderStepPairs { get; set; }
        public List<Article> Articles { get; set; }
        public List<HazardousMaterial> HazardousProducts { get; set; }
        public List<HandlingUnit> HandlingUnits { get; set; }

        public List<string> CustomStringParameters { get; set; }
        public List<DateTime?> CustomDateParameters { get; set; }
        public List<double?> CustomDecimalParameters { get; set; }
        public List<int?> CustomIntParameters { get; set; }
        public List<bool?> CustomBoolParameters { get; set; }
        /// <summary>
        /// CustomValues and HasRegulatedTemperature are also outside the interface.
        /// </summary>
        public List<string> CustomValues { get; set; }

        /// <summary>
        /// The flags are nullable, so null means not stated rather than false.
        /// </summary>
        public bool? HasHazardousMaterials { get; set; }
        public bool? HasRegulatedTemperature { get; set; }
        public bool? Hatchback { get; set; }
        public List<string> Memo { get; set; }

        public DateTimeOffset SyncDate { get; set; }
    }
}
