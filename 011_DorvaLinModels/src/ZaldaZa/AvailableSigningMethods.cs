/*
 * Holds three string lists, one each for collection, carrier-to-carrier and delivery, and both
 * Configuration and FreightDocument reference it.
 */
using System.Collections.Generic;

namespace DorvaLin.Models.ZaldaZa
{
    public class AvailableSigningMethods
    {
        public List<string> collection { get; set; }
        public List<string> carrierToCarrier { get; set; }
        public List<string> delivery { get; set; }
    }
}
