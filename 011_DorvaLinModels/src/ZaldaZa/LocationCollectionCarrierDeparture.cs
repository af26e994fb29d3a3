/*
 * Shares the string latitude, longitude and crs shape used by each slot in RecordedLocations.
 */
namespace DorvaLin.Models.ZaldaZa
{
    public class LocationCollectionCarrierDeparture
    {
        public string latitude { get; set; }
        public string longitude { get; set; }
        public string crs { get; set; }
    }
}
