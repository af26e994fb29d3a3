/*
 * A latitude and longitude, both starting at 0, with the time they were retrieved.
 */
using System;

namespace DorvaLin.Models.Metiers.Missions
{
    public class Location
    {
        public double Latitude { get; set; } = 0;
        public double Longitude{ get; set; } = 0;
        public DateTimeOffset RetrievedDate { get; set; }
    }
}
