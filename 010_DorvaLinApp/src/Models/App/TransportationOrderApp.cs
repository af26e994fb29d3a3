/*
 * Extends TransportationOrder with a local uid and a company id, so it fits IUniqueId and
 * ICompanyIdentifier.
 */
using DorvaLin.App.Models.Entities;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.App.Models.App
{
    public class TransportationOrderApp: TransportationOrder, IUniqueId, ICompanyIdentifier
    {
        public int Uid { get; set; }

        public string CompanyId { get; set; }
    }
}
