/*
 * Static lookup tables that map mission types, event types and event statuses to image file names
 * or style resource keys for the UI. Each table is a public static readonly Dictionary built once
 * when the type is first used. The readonly applies only to the reference, so entries can still be
 * changed at run time. Looking up a value a table lacks with the indexer throws
 * KeyNotFoundException, so TryGetValue is needed where a table may not cover every enum value.
 */
using System.Collections.Generic;
using DorvaLin.App.Models.Entities;
using DorvaLin.App.Models.Enums;
using DorvaLin.Models.Metiers.Enums;

namespace DorvaLin.App.Models
{
    public class EnumMapping
    {
        public EnumMapping() { }


        /// <summary>
        /// Classic flag icons per mission type; BreakTime and Unknown share one image.
        /// </summary>
        public static readonly Dictionary<EMissionType, string> MissionTypeImageMapping = new Dictionary<EMissionType, string>()
        {
            {EMissionType.FTL_Loading, "signal_flag_green_2.png" },
            {EMissionType.Pickup, "signal_flag_white_load.png" },
            {EMissionType.FTL_Unloading, "signal_flag_white_unload.png" },
            {EMissionType.Delivery, "signal_flag_checkered.png" },
            {EMissionType.Waiting, "signal_flag_orange.png" },
            {EMissionType.BreakTime, "signal_flag_yellow.png" },
            {EMissionType.Unknown, "signal_flag_yellow.png" }
        };

        /// <summary>
        /// Modern icon set per mission type; Waiting, BreakTime and Unknown all resolve to the same
        /// icon, so the icon alone cannot tell them apart.
        /// </summary>
        public static readonly Dictionary<EMissionType, string> MissionTypeImageModernMapping = new Dictionary<EMissionType, string>()
        {
            {EMissionType.FTL_Loading, "sign_start.png" },
            {EMissionType.Pickup, "icon_load.png" },
            {EMissionType.FTL_Unloading, "icon_unload.png" },
            {EMissionType.Delivery, "sign_stop.png" },
            {EMissionType.Waiting, "icon_unknown.png" },
            {EMissionType.BreakTime, "icon_unknown.png" },
            {EMissionType.Unknown, "icon_unknown.png" }
        };

        public static readonly Dictionary<EMissionType, Microsoft.Maui.Graphics.Color> MissionTypeColorMapping = new Dictionary<EMissionType, Microsoft.Maui.Graphics.Color>()
        {
        };

        public static readonly Dictionary<EMissionType, string> MissionTypeColorStyleMapping = new Dictionary<EMissionType, string>()
        {
            {EMissionType.FTL_Loading, "" },
            {EMissionType.Pickup, "" },
            {EMissionType.FTL_Unloading, "" },
            {EMissionType.Delivery, "" },
            {EMissionType.Waiting, "" },
            {EMissionType.BreakTime, "" },
            {EMissionType.Unknown, "" }
        };

        /// <summary>
        /// Style keys for colored mission rows; Pickup shares its key with the Sent event status
        /// below, and Waiting shares its key with Unknown.
        /// </summary>
        public static readonly Dictionary<EMissionType, string> MissionTypeColoredStyleMapping = new Dictionary<EMissionType, string>()
        {
            {EMissionType.FTL_Loading, "EventPaleGreen2" },
            {EMissionType.Pickup, "EventPaleGreen" },
            {EMissionType.FTL_Unloading, "EventPaleRed" },
            {EMissionType.Delivery, "EventPaleRed2" },
            {EMissionType.Waiting, "DigitalEditionSecondary" },
            {EMissionType.BreakTime, "" },
            {EMissionType.Unknown, "DigitalEditionSecondary" }
        };

        /// <summary>
        /// Only Scan, MissionStart and MissionEnd have images here, so other event types need a
        /// fallback.
        /// </summary>
        public static readonly Dictionary<EEventType, string> ScenarioAsImageMapping = new Dictionary<EEventType, string>()
        {
            { EEventType.Scan, "barcode_scan_white.png" },
            { EEventType.MissionStart, "eventstart.png" },
            { EEventType.MissionEnd, "eventend.png" },
        };

        /// <summary>
        /// Sent and Ignore map to the same pale green and pale red keys used for mission types.
        /// </summary>
        public static readonly Dictionary<EMissionEventStatus, string> EventStatusAsColorStyleMapping = new Dictionary<EMissionEventStatus, string>()
        {
            { EMissionEventStatus.Sent, "EventPaleGreen" },
            { EMissionEventStatus.Ignore, "EventPaleRed" },
            { EMissionEventStatus.New, "" }
        };

    }
}
