/*
 * Groups eight recorded positions for collection and delivery carrier arrival and departure and
 * for loading and unloading start and end. Each slot has its own class, but all eight share the
 * string latitude, longitude and crs shape, and any slot can be null.
 */
namespace DorvaLin.Models.ZaldaZa
{
    public class RecordedLocations
    {
        public LocationCollectionCarrierArrival locationCollectionCarrierArrival { get; set; }
        public LocationCollectionCarrierDeparture locationCollectionCarrierDeparture { get; set; }
        public LocationDeliveryCarrierArrival locationDeliveryCarrierArrival { get; set; }
        public LocationDeliveryCarrierDeparture locationDeliveryCarrierDeparture { get; set; }
        public LocationLoadingStartTime locationLoadingStartTime { get; set; }
        public LocationLoadingEndTime locationLoadingEndTime { get; set; }
        public LocationUnloadingStartTime locationUnloadingStartTime { get; set; }
        public LocationUnloadingEndTime locationUnloadingEndTime { get; set; }
    }
}
