/*
 * Exposes the enum-to-image and enum-to-style maps from EnumMapping as static properties for the
 * app. The instance constructor sets nothing, and all state is static, so assigning any of these
 * properties affects every reader in the app.
 */
using CommunityToolkit.Maui.Core.Primitives;
using DorvaLin.Models.Metiers.Enums;
using DorvaLin.App.Models.Entities;
using DorvaLin.App.Models.Enums;

namespace DorvaLin.App.Models.App
{
    public class PreferencesApp
    {
        public PreferencesApp()
        {
            
        }

        // Mapping MissionType image
        public static Dictionary<EMissionType, string> MissionTypeImageMapping { get; set; } = EnumMapping.MissionTypeImageMapping;

        // Mapping MissionType color style
        public static Dictionary<EMissionType, string> MissionTypeColorStyleMapping { get; set; } = EnumMapping.MissionTypeColorStyleMapping;

        // Mapping MissionType colored style
        public static Dictionary<EMissionType, string> MissionTypeColoredStyleMapping { get; set; } = EnumMapping.MissionTypeColoredStyleMapping;

        /// <summary>
        /// Maps each event scenario type to an image string.
        /// </summary>
        public static Dictionary<EEventType, string> ScenarioAsImageMapping { get; set; } = EnumMapping.ScenarioAsImageMapping;

        /// <summary>
        /// Maps each event status to a color style string.
        /// </summary>
        public static Dictionary<EMissionEventStatus, string> EventStatusAsColorStyleMapping { get; set; } = EnumMapping.EventStatusAsColorStyleMapping;
    }
}
