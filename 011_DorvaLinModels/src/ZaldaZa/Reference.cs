/*
 * Names one reference value with its identifier and an allowCarrierEdit flag, and its roleId is
 * object-typed.
 */
namespace DorvaLin.Models.ZaldaZa
{
    public class Reference
    {
        public bool allowCarrierEdit { get; set; }
        public string name { get; set; }
        public string referenceId { get; set; }
        public object roleId { get; set; }
        public string value { get; set; }
    }
}
