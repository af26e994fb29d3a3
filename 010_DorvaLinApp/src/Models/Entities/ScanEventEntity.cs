/*
 * Stores one scan event with its status, method, event code and dates, linked to a mission, a
 * transportation order and a trip by integer ids.
 */
using System;
using DorvaLin.Models.Settings;

namespace DorvaLin.App.Models.Entities
{
    public class ScanEventEntity : EntityBase, ICompanyIdentifier
    {

        /// <summary>
        /// UserId and CompanyId are indexed, so the table is set up for lookups by user and by
        /// company.
        /// </summary>
        [SQLite.Indexed]
        public string UserId { get; set; }

        [SQLite.Indexed]
        public string CompanyId { get; set; }

        public EScanEventStatus Status { get; set; }

        public DateTime Created { get; set; }
        /// <summary>
        /// Each date has a long timestamp column beside it. EventDate and Method are nullable, so
        /// an event can exist before it has a date or a method.
        /// </summary>
        public long CreatedTimestamp { get; set; }

        public  DateTime? EventDate { get; set; }
        public long EventDateTimestamp { get; set; }
        public string EventCode { get; set; }
        public EScanEventMethod? Method { get; set; }

        public int MissionId { get; set; }

        public int TransportationOrderId { get; set; }
        public int TripId { get; set; }

    }
}
