/*
 * Trip record that implements ITrip and ISynchable, adding a Trailer string and custom values.
 */
using System;
using System.Collections.Generic;
using DorvaLin.Models.Interfaces;

namespace DorvaLin.Models.Metiers.Missions
{
    public class Trip : ITrip, ISynchable
    {
        public int Id { get; set; }
        public string Trailer { get; set; }
        public DateTimeOffset DateStart { get; set; }
        public DateTimeOffset DateEnd { get; set; }
        public FullAddress AddressStart { get; set; }
        public FullAddress AddressEnd { get; set; }
        public DateTimeOffset SyncDate { get; set; }
        public List<string> CustomValues { get; set; }
    }
}
