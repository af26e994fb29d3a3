/*
 * Describes one vehicle by plate number and vehicle type, together with its DistanceDriven
 * readings.
 */
namespace DorvaLin.Models.ZaldaZa
{
    public class LicensePlate
    {
        public DistanceDriven distanceDriven { get; set; }
        public string licensePlateNumber { get; set; }
        public string vehicleType { get; set; }
    }
}
