/*
 * Extends a mission with a local Status and UpdatedDate. The copy constructor copies the fields of
 * the base mission one by one and leaves those two at their defaults.
 */
using PushNotification.Service.Models.Enums;
using System;
using DorvaLin.App.Models.Enums;
using DorvaLin.Models.Metiers.Missions;


namespace DorvaLin.App.Models.App
{
    public class MissionApp : Mission
    {
        public EMissionStatus Status { get; set; }

        public DateTimeOffset UpdatedDate { get; set; }

        /// <summary>
        /// True gives Finished and false gives Started; no other status can be set through this
        /// method.
        /// </summary>
        public void SetStatus(bool IsMissionEnding)
        {
            if(IsMissionEnding)
                Status = EMissionStatus.Finished;
            else
                Status = EMissionStatus.Started;
        }

        public MissionApp()
        {
        }

        /// <summary>
        /// Only the listed fields are copied. Any other base member stays at its default, and so do
        /// Status and UpdatedDate.
        /// </summary>
        public MissionApp(Mission mission) : this()
        {
            Id = mission.Id;
            Address = mission.Address;
            TripId = mission.TripId;
            TransportOrderId = mission.TransportOrderId;
            OrderStepId = mission.OrderStepId;
            Type = mission.Type;
            Contact = mission.Contact;
            DateStart = mission.DateStart;
            DateEnd = mission.DateEnd;
            Memo = mission.Memo;
            CustomValues = mission.CustomValues;
            SyncDate = mission.SyncDate;
        }

    }
}
