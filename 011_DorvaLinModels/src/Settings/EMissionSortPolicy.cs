/*
 * Declares two setting enums: six mission sort policies and three scan event methods.
 */
namespace DorvaLin.Models.Settings
{
    public enum EMissionSortPolicy
    {
        MissionId,
        TripAndMissionOrder,
        MissionDateTime,
        ByIndex,
        ByDate,
        ByBadgeNumberComplex
    }

    /// <summary>
    /// Normal is value 0, so it is the default for this enum.
    /// </summary>
    public enum EScanEventMethod
    {
        Normal,
        GroupSameClientTrip,
        AggregateAll
    }
}
