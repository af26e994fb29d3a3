/*
 * Mission event with a local Id. The image dictionary keyed by string, Status and
 * MissionEventStateType are marked JsonIgnore, so they are left out of JSON output.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using DorvaLin.App.Models.Entities;
using DorvaLin.Models.Metiers.Enums;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.App.Models.App
{
    public class MissionEventApp : MissionEvent
    {
        public int Id { get; set; }

        [JsonIgnore]
        public Dictionary<string, List<XImageApp>> DataByteDictionary { get; set; }

        [JsonIgnore]
        public EMissionEventStatus Status { get; set; }

        [JsonIgnore]
        public EMissionEventStateType MissionEventStateType { get; set; }


    }
}
