/*
 * Holds mileage at departure and at arrival and the traversed distance as doubles, with a single
 * unit string.
 */
namespace DorvaLin.Models.ZaldaZa
{
    public class DistanceDriven
    {
        public double mileageAtDeparture { get; set; }
        public double mileageAtArrival { get; set; }
        /// <summary>
        /// traversedDistance is stored in its own right and is not computed here from the two
        /// mileage readings.
        /// </summary>
        public double traversedDistance { get; set; }
        public string mileageUnit { get; set; }
    }
}
