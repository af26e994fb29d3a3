/*
 * Converts handling units from the business HandlingUnit to the stored HandlingUnitEntity, and
 * from the entity to the view-side HandlingUnitApp, so a round trip ends in a different type than
 * it starts.
 */
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Entities;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.App.Models.Extensions
{
	public static class HandlingUnitExtension
	{
		public static HandlingUnitEntity ToEntity(this HandlingUnit modelApp, string companyId)
		{
			// OrderId starts at 0 and the company id is attached; ToHandlingUnitApp copies OrderId
			// back but not CompanyId.
			return new HandlingUnitEntity()
			{
				OrderId = 0,
				Code = modelApp.Code,
				Height = modelApp.Height,
				Label = modelApp.Label,
				Length = modelApp.Length,
				Volume = modelApp.Volume,
				WeightKg = modelApp.WeightKg,
				Width = modelApp.Width,
				CompanyId = companyId,
				Group = modelApp.Group
			
			};
		}

		public static HandlingUnitApp ToHandlingUnitApp(this HandlingUnitEntity modelEntity)
		{
			return new HandlingUnitApp()
			{
				OrderId = modelEntity.OrderId,
				Code = modelEntity.Code,
				Height = modelEntity.Height,
				Label = modelEntity.Label,
				Length = modelEntity.Length,
				Volume = modelEntity.Volume,
				WeightKg = modelEntity.WeightKg,
				Width = modelEntity.Width,
				Group = modelEntity.Group
			};
		}
	}
}
