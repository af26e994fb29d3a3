/*
 * Transport quantities, with counts as int and measures as decimal. The TransportParameters class
 * shown here uses double instead and does not implement this interface.
 */
using System.Collections.Generic;

namespace DorvaLin.Models.Interfaces
{
    public interface ITransportParameters
    {
        int Pallets { get; set; }
        int ParcelsQuantity { get; set; }
        int GroundPallets { get; set; }

        decimal WeightTon { get; set; }
        decimal WeightKg { get; set; }
        decimal Length { get; set; }
        decimal Volume { get; set; }
        decimal Height { get; set; }
        decimal Width { get; set; }

        List<decimal> CustomQuantity { get; set; }
    }
}
