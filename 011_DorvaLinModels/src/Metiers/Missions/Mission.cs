/*
 * Mission record that implements IMission and ISynchable and adds TransportParameters. OrderStepId
 * and TransportOrderId tie it to an order step and a transport order.
 */
using System;
using System.Collections.Generic;
using DorvaLin.Models.Interfaces;
using DorvaLin.Models.Metiers.Enums;

namespace DorvaLin.Models.Metiers.Missions
{
    public class Mission : ISynchable, IMission
    {
        public int Id { get; set; }
        public int TripId { get; set; }
        public int TransportOrderId { get; set; }
        public int OrderStepId { get; set; }
        public string GroupCode { get; set; }

        public int Order { get; set; }
        public EMissionType Type { get; set; }

        public bool? Deleted { get; set; } //Indique si une mission a été annulée

        public FullAddress Address { get; set; }
        public Contact Contact { get; set; }

        public DateTimeOffset DateStart { get; set; }
        public DateTimeOffset DateEnd { get; set; }

        public List<string> Memo { get; set; }

        public List<string> CustomValues { get; set; }
        /// <summary>
        /// SyncDate is the only member that comes from ISynchable.
        /// </summary>
        public DateTimeOffset SyncDate { get; set; }


        /// <summary>
        /// TransportParameters is the one member outside both interfaces.
        /// </summary>
        public TransportParameters TransportParameters { get; set; }
    }
}
