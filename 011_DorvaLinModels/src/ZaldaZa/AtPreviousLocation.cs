/*
 * Has the same string-plus-DateTime shape as AtDelivery and serves as
 * ControlledTemperatures.atPreviousLocation.
 */
using System;

namespace DorvaLin.Models.ZaldaZa
{
    public class AtPreviousLocation
    {
        public string value { get; set; }
        public DateTime dateTime { get; set; }

    }
}
