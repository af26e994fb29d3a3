/*
 * Stores GPS positions as LocationEntity rows tagged with company id and user code, and turns them
 * back into Location models.
 */
using DorvaLin.App.Extensions;
using DorvaLin.App.Models.Entities;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.App.Models.Extensions
{
	public static class LocationExtension
	{
		/// <summary>
		/// RetrievedDate is kept both as a date and as Unix seconds.
		/// </summary>
		public static LocationEntity ToEntity(this DorvaLin.Models.Metiers.Missions.Location modelApp, string companyId, string userCode)
		{
			return new LocationEntity()
			{
				Latitude = modelApp.Latitude,
				Longitude = modelApp.Longitude,
				RetrievedDate = modelApp.RetrievedDate,
				RetrievedDateTimestamp = modelApp.RetrievedDate.ToUnixTimeSeconds(),
				CompanyId = companyId,
				UserId = userCode
			};
		}
		/// <summary>
		/// The date is rebuilt from the seconds timestamp rather than the stored RetrievedDate, so
		/// anything finer than a whole second is not recovered.
		/// </summary>
		public static DorvaLin.Models.Metiers.Missions.Location ToLocation(this LocationEntity modelEntity)
		{
			return new DorvaLin.Models.Metiers.Missions.Location()
			{
				Latitude = modelEntity.Latitude,
				Longitude = modelEntity.Longitude,
				RetrievedDate = modelEntity.RetrievedDateTimestamp.ToDateTime()
			};
		}
	}
}
