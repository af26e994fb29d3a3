/*
 * Holds string latitude, longitude and crs, with no location identifier.
 */
namespace DorvaLin.Models.ZaldaZa
{
    public class LocationDeliveryCarrierDeparture
    {
        public string latitude { get; set; }
        public string longitude { get; set; }
        public string crs { get; set; }
    }
}
