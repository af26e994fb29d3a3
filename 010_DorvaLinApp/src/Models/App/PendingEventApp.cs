/*
 * Plain data holder for a pending event: scenario type, title, detail, creation date both as a
 * value and as text, status text, status enum and event id.
 */
using DorvaLin.App.Models.Entities;
using DorvaLin.Models.Metiers;
using DorvaLin.App.Models.Enums;

namespace DorvaLin.App.Models.App
{
    public class PendingEventApp
    {
        public EEventType ScenarioType { get; set; }

        public string Title { get; set; }

        public string Detail { get; set; }

        public string CreationDateString { get; set; }

        public DateTimeOffset CreationDate { get; set; }

        public string Status { get; set; }

        public EMissionEventStatus EventStatus { get; set; }

        public int EventId { get; set; }
    }
}
