/*
 * Holds latitude and longitude as strings, unlike Location's doubles, plus a crs string.
 */
namespace DorvaLin.Models.ZaldaZa
{
    public class LocationCollectionCarrierArrival
    {
        public string latitude { get; set; }
        public string longitude { get; set; }
        public string crs { get; set; }
    }
}
