/*
 * Automatic event tied to a mission through MissionId. Id, MissionId and Created are written to
 * JSON, while State and AskBeforeSend are marked JsonIgnore and so are never serialized by
 * Newtonsoft.Json.
 */
using Newtonsoft.Json;
using System;
using DorvaLin.App.Models.Entities;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.App.Models.App
{
    public class EventAutoApp : EventBase
    {
        public int Id { get; set; }

        public int MissionId { get; set; }

        public DateTimeOffset? Created { get; set; }

        [JsonIgnore]
        public EEventAutoState State { get; set; }

        [JsonIgnore]
        public bool AskBeforeSend { get; set; }
    }
}
