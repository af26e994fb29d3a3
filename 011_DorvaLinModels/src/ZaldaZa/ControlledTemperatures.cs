/*
 * Pairs the AtDelivery and AtPreviousLocation entries, each a string value with a time.
 */
namespace DorvaLin.Models.ZaldaZa
{
    public class ControlledTemperatures
    {
        public AtDelivery atDelivery { get; set; }
        public AtPreviousLocation atPreviousLocation { get; set; }
    }
}
