/*
 * Empty base class; OrderStep and TransportParameters derive from it.
 */
namespace DorvaLin.Models.Metiers.Missions
{
    public class DorvaLinModel
    {
        public DorvaLinModel()
        {
        }
    }
}
