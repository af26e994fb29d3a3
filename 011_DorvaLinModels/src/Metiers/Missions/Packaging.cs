/*
 * A packaging kind on an order step: code, label and account, quantities left and picked, and
 * whether a cheque was retrieved.
 */
using DorvaLin.Models.Metiers.Missions.Parameters;

namespace DorvaLin.Models.Metiers.Missions
{
    public class Packaging
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Label { get; set; }
        public string Account { get; set; }
        public int QuantityLeft { get; set; }
        public int QuantityPicked { get; set; }
        public bool ChequeRetrieved { get; set; }
    }
}
