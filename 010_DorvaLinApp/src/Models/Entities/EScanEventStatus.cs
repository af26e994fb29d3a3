/*
 * Scan event statuses; Draft, not New, is the default value 0.
 */
namespace DorvaLin.App.Models.Entities
{
    public enum EScanEventStatus
    {
        Draft,
        New,
        Sent,
        Ignore
    }
}
