/*
 * Holds one flag, showSeals, for the counterparty's signing inspections.
 */
namespace DorvaLin.Models.ZaldaZa
{
    public class CounterpartySigningInspections
    {
        public bool showSeals { get; set; }
    }
}
