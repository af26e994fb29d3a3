/*
 * Records one event by type, role, non-nullable DateTime and Location, and FreightDocument.events
 * holds a list of them.
 */
using System;

namespace DorvaLin.Models.ZaldaZa
{
    public class Event
    {
        public string type { get; set; }
        public string role { get; set; }
        public DateTime dateTime { get; set; }

        public Location location { get; set; }
    }
}
