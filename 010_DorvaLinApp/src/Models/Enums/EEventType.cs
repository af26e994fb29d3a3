/*
 * Event kinds: a scan, a mission start or a mission end; Scan is 0.
 */
namespace DorvaLin.App.Models.Enums
{
    public enum EEventType
    {
        Scan,
        MissionStart,
        MissionEnd
    }
}
