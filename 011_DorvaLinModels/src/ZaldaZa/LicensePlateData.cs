/*
 * Holds the carrier's license plates, with the commit identifier and the client and server
 * creation times of that record.
 */
using System;
using System.Collections.Generic;

namespace DorvaLin.Models.ZaldaZa
{
    public class LicensePlateData
    {
        public string commitId { get; set; }
        public DateTime createDateTimeClient { get; set; }
        public DateTime createDateTimeServer { get; set; }
        public List<LicensePlate> licensePlates { get; set; }
    }
}
