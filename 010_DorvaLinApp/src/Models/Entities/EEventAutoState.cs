/*
 * States an event-auto record can take; Pending is the default value 0.
 */
namespace DorvaLin.App.Models.Entities
{
    public enum EEventAutoState
    {
        Pending,
        Sent,
        Ignored,
        Archived
    }
}
