namespace DorvaLin.Models.Settings.Templates.Enums
{
    /// <summary>
    /// Members are numbered implicitly in declared order, so inserting or reordering one changes
    /// the numbers of all that follow.
    /// </summary>
    public enum ETemplateContainerOptions
    {
        TextBottom,
        TextBottomLeft,
        TextBottomRight,
        TextTop,
        TextTopLeft,
        TextTopRight,
        TextMiddleLeft,
        TextMiddleRight,
        /// <summary>
        /// Icon positions start at value 8, after the eight text positions.
        /// </summary>
        IconBottomLeft,
        IconBottomRight,
        IconTopLeft,
        IconTopRight,
        IconMiddleLeft,
        IconMiddleRight,
        /// <summary>
        /// MissionStep is value 14, following the six icon positions at 8 to 13.
        /// </summary>
        MissionStep,
        MissionDates,
        MissionCustomValues,
        DeelegationAffretement,
        MISSION_TITLE_TYPE,
        MISSION_ADDRESS_NAME,
        MISSION_DATESTART_START,
        MISSION_INFORMATION
    }

    public enum ETemplateItemAlignmentOptions
    {
        Left,
        Center,
        Right,
        Justify,
        /// <summary>
        /// None is value 4, so the default of this enum is Left, not None.
        /// </summary>
        None
    }
}
