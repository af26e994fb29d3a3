/*
 * Extends ThirdParty with a Uid to satisfy IUniqueId, plus a list of DocumentMedia.
 */
using DorvaLin.Models.Metiers;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.App.Models.Entities
{
    public class ThirdPartyApp: ThirdParty, IUniqueId
    {
        public int Uid { get; set; }
        public List<DocumentMedia> Documents { get; set; }
    }
}
