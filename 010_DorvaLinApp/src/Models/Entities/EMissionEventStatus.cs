/*
 * Statuses of a mission event; New is 0 and so the default.
 */
namespace DorvaLin.App.Models.Entities
{
    public enum EMissionEventStatus
    {
        New,
        Sent,
        Ignore
    }
}
