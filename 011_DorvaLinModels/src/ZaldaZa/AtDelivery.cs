/*
 * Pairs a string value with a DateTime and serves as ControlledTemperatures.atDelivery.
 */
using System;

namespace DorvaLin.Models.ZaldaZa
{
    public class AtDelivery
    {
        public string value { get; set; }
        public DateTime dateTime { get; set; }
    }
}
