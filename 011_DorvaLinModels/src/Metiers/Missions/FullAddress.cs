using System.Collections.Generic;

namespace DorvaLin.Models.Metiers.Missions
{
    /// <summary>
    /// Postal address of a stop, with its GPS point; Address holds the street lines in order.
    /// </summary>
    public class FullAddress
    {
        public string Code { get; set; }
        public string AddressName { get; set; }
        public List<string> Address { get; set; }
        public string Zipcode { get; set; }
        public string Town { get; set; }
        public string Country { get; set; }
        /// <summary>
        /// 0,0 when the address was not geocoded.
        /// </summary>
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string GPSPrecision { get; set; }
    }
}
