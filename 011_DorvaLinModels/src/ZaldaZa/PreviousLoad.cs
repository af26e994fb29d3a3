/*
 * Holds one earlier load's idtfCode, cleaning regime and goods description as strings.
 */
namespace DorvaLin.Models.ZaldaZa
{
    public class PreviousLoad
    {
        public string idtfCode { get; set; }
        public string cleaningRegime { get; set; }
        public string goodsDescription { get; set; }
    }
}
