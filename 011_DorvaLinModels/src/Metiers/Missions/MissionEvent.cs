/*
 * Event on a mission that extends EventBase with a comment, a signatory, a list of signed
 * documents, an optional creation time and mileage, and the mission, order and trip objects.
 */
using System;
using System.Collections.Generic;

namespace DorvaLin.Models.Metiers.Missions
{
    public class MissionEvent : EventBase
    {
        public int MissionId { get; set; }
        public string Comment { get; set; }
        public string Signatory { get; set; }
        public List<String> EcmrDocSigned { get; set; }

        public DateTimeOffset? Created { get; set; }

        public int? Mileage { get; set; }
        public Mission Mission { get; set; }
        public TransportationOrder Order { get; set; }
        public Trip Trip { get; set; }
    }
}
