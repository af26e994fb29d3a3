/*
 * Mission states; New is 0 and Programmed is the last value, 4.
 */
namespace DorvaLin.App.Models.Enums
{
    public enum EMissionStatus
    {
        New,
        Normal,
        Started,
        Finished,
        Programmed
    }
}
