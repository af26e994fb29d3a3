/*
 * Kinds of action from NewMission to EventAuto; NewMission is 0.
 */
namespace DorvaLin.App.Models
{
    public enum DorvaLinAction 
    {
        NewMission,
        NewMessage,
        CheckMission,
        GetSettings,
        EventAuto
    }
}
