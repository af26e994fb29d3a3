/*
 * Gives a point by latitude and longitude as doubles, with a location identifier and a crs string.
 */
namespace DorvaLin.Models.ZaldaZa
{
    public class Location
    {
        public string locationId { get; set; }
        public double latitude { get; set; }
        public double longitude { get; set; }
        public string crs { get; set; }
    }
}
