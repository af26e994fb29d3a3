/*
 * Converts automatic events between EventAutoApp and the stored EventAutoEntity. Entities are
 * tagged with company and user ids, and the optional scan location and dates are flattened into
 * columns plus Unix-second timestamps.
 */
using DorvaLin.App.Extensions;
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Entities;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.App.Models.Extensions
{
	public static class EventAutoExtension
	{
		/// <summary>
		/// uniqueId becomes the entity Uid and defaults to 0; ToEventAuto copies Uid back as the
		/// app Id.
		/// </summary>
		public static EventAutoEntity ToEntity(this EventAutoApp modelApp, string companyId, string userId,int uniqueId = 0)
		{
			var evt = new EventAutoEntity()
			{
				Uid = uniqueId,
				MissionId = modelApp.MissionId,
				CompanyId = companyId,
				UserId = userId,
				EventCode = modelApp.EventCode,
				State = modelApp.State,
				AskBeforeSend = modelApp.AskBeforeSend
			};
			if (modelApp.ScanLocation != null)
            {
				evt.LocationLatitude = modelApp.ScanLocation.Latitude;
				evt.LocationLongitude = modelApp.ScanLocation.Longitude;
				evt.LocationRetrievedDate = modelApp.ScanLocation.RetrievedDate;
				evt.LocationRetrievedDateTimestamp = modelApp.ScanLocation.RetrievedDate.ToUnixTimeSeconds();
            }
			if(modelApp.Created != null)
            {
				// Created is stored in UTC, while EventDate below keeps DateTimeOffset.DateTime,
				// the clock time without its offset. For example, 10:00 at +02:00 gives Created
				// 08:00 but EventDate 10:00.
				evt.Created = modelApp.Created.Value.UtcDateTime;
				evt.CreatedTimestamp = modelApp.Created.Value.ToUnixTimeSeconds();
            }
			if(modelApp.EventDate != null)
            {
				evt.EventDate = modelApp.EventDate.Value.DateTime;
				evt.EventDateTimestamp = modelApp.EventDate.Value.ToUnixTimeSeconds();
			}
			return evt;
		}
		public static EventAutoApp ToEventAuto(this EventAutoEntity modelEntity)
		{
			var evt =  new EventAutoApp() {
				Id = modelEntity.Uid,
				MissionId = modelEntity.MissionId,
				EventDate = modelEntity.EventDate,              
				EventCode = modelEntity.EventCode,
				State = modelEntity.State,
				Created = modelEntity.Created,
				AskBeforeSend = modelEntity.AskBeforeSend
			};
			// The location is rebuilt only when both coordinates are non-zero, so a row with
			// either coordinate at exactly 0 comes back with ScanLocation unset.
			if(modelEntity.LocationLatitude != 0 && modelEntity.LocationLongitude != 0)
            {
				evt.ScanLocation = new DorvaLin.Models.Metiers.Missions.Location()
				{
					Latitude = modelEntity.LocationLatitude,
					Longitude = modelEntity.LocationLongitude,
					RetrievedDate = modelEntity.LocationRetrievedDateTimestamp.ToDateTime()
				};
            }
			return evt;
		}
	}
}
