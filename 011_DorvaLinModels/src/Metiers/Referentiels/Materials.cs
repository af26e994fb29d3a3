using DorvaLin.Models.Metiers.Enums;

namespace DorvaLin.Models.Metiers.Referentiels
{
    /// <summary>
    /// Truck, trailer or carrier of the company.
    /// </summary>
    public class Materials
    {
        public string Code { get; set; }
        public string Label { get; set; }
        public string LicencePlate { get; set; }
        public EMaterialsType Type { get; set; }
    }
}
