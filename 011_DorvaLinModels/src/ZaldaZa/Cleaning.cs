/*
 * Groups a scheme string, a list of PreviousLoad entries and one CleaningCertificate for
 * FreightDocument.cleaning.
 */
using System.Collections.Generic;
using DorvaLin.Models.ZaldaZa;

namespace DorvaLin.Models.ZaldaZa
{
    public class Cleaning
    {
        public string scheme { get; set; }
        public List<PreviousLoad> previousLoads { get; set; }
        public CleaningCertificate cleaningCertificate { get; set; }
    }
}
