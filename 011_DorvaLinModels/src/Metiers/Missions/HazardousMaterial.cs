/*
 * A dangerous goods line: label, UN code, class and tag, wrapping, units, transport category,
 * tunnel, and quantity and weight figures.
 */
namespace DorvaLin.Models.Metiers.Missions
{
    public class HazardousMaterial
    {
        public string Label { get; set; }   //  Texte technique, libre 
        public string ONUCode { get; set; }   // UN numérique
        public string Class { get; set; }     // ADR 2019
        public string Tag { get; set; }
        public string Description { get; set; }     // Texte technique, libre

        /// <summary>
        /// The wrapping mode is text, and its quantity is a double.
        /// </summary>
        public string WrappingMode { get; set; }
        public double WrappingQuantity { get; set; }

        public string UnitCode { get; set; }                    // Unité (ONU)
        public string ReceivedUnitCode { get; set; }            // Unité code de l'expéditeur
        public int TransportCategory { get; set; }              // UI ADR

        public string Tunnel { get; set; }     
        /// <summary>
        /// Numeric fields are non-nullable doubles, so an unset figure reads as 0.
        /// </summary>
        public double Quantity { get; set; }
        public double NetWeight { get; set; }
        public double RawWeight { get; set; }
        public double ExplosiveMass { get; set; }
        public double LimitingQuantity { get; set; }
        public double Coefficient { get; set; }
    }
}
