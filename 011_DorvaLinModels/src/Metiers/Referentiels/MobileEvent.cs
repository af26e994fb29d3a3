using System.Collections.Generic;
using DorvaLin.Models.Metiers.Enums;

namespace DorvaLin.Models.Metiers.Referentiels
{
    /// <summary>
    /// Event the driver can record on a mission, with its fields and what each part of it
    /// requires.
    /// </summary>
    public class MobileEvent
    {
        public string Code { get; set; }
        public string Label { get; set; }
        /// <summary>
        /// Free code grouping events, e.g. "L" for delivery and "C" for loading.
        /// </summary>
        public string Type { get; set; }
        public List<MobileEventField> AvailableFields { get; set; }

        public EMobileEventRequirement CommentRequirement { get; set; }
        public EMobileEventRequirement PictureRequirement { get; set; }
        public EMobileEventRequirement SignatureRequirement { get; set; }
        public EMobileEventRequirement MileageRequirement { get; set; }
        public EMobileEventRequirement TimeRequirement { get; set; }
        /// <summary>
        /// Most pictures the driver may take for the event.
        /// </summary>
        public int PictureNumber { get; set; }
        /// <summary>
        /// True when recording the event ends the mission.
        /// </summary>
        public bool EndOfMission { get; set; }
        /// <summary>
        /// Mission types and states the event is offered on; null or empty means all.
        /// </summary>
        public List<EMissionType> MissionTypes { get; set; }
        public List<EMissionEventStateType> MissionStateTypes { get; set; }
        /// <summary>
        /// True when the event can be recorded on several missions at once.
        /// </summary>
        public bool MultiSelection { get; set; }
    }
}
