/*
 * Connection states; Offline is 0 and therefore the default value.
 */
namespace DorvaLin.App.Models.Enums
{
    public enum EConnectionStatus
    {
        Offline,
        Invalid,
        Online
    }
}
