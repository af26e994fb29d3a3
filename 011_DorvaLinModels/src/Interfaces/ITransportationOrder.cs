/*
 * Shape of a transport order: identifiers, client, load and delivery steps, goods lists, typed
 * custom parameters and flags. TransportationOrder implements it and adds step pairs, custom
 * values, a temperature flag and SyncDate.
 */
using System;
using System.Collections.Generic;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.Models.Interfaces
{
    public interface ITransportationOrder
    {
        int Id { get; set; }
        string Number { get; set; }
        string Reference { get; set; }

        ThirdParty Client { get; set; }

        List<OrderStep> Loads { get; set; }
        List<OrderStep> Deliveries { get; set; }
        List<Article> Articles { get; set; }
        List<HazardousMaterial> HazardousProducts { get; set; }
        List<HandlingUnit> HandlingUnits { get; set; }

        /// <summary>
        /// Each custom list holds one type, with nullable entries except for strings, so positions
        /// can be left empty.
        /// </summary>
        List<string> CustomStringParameters { get; set; }
        List<DateTime?> CustomDateParameters { get; set; }
        List<double?> CustomDecimalParameters { get; set; }
        List<int?> CustomIntParameters { get; set; }
        List<bool?> CustomBoolParameters { get; set; }

        bool? HasHazardousMaterials { get; set; }
        bool? Hatchback { get; set; }
        List<string> Memo { get; set; }

    }
}
