/*
 * Copies hazardous-material data field by field between the business HazardousMaterial and the
 * stored HazardousMaterialEntity. This covers identification (label, ONU code, class, tag),
 * packaging, transport category, tunnel code, quantities and weights.
 */
using DorvaLin.App.Models.Entities;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.App.Models.Extensions
{
	public static class HazardousMaterialExtension
	{
		public static HazardousMaterialEntity ToEntity(this HazardousMaterial modelApp, string companyId)
		{
			// The entity's OrderId is fixed at 0 on creation and is not part of the business
			// model, so ToHazardousMaterial does not read it back.
			return new HazardousMaterialEntity()
			{
				OrderId = 0,
				Label = modelApp.Label,
				ONUCode = modelApp.ONUCode,
				Class = modelApp.Class,
				Tag = modelApp.Tag,
				Description = modelApp.Description,
				WrappingMode = modelApp.WrappingMode,
				WrappingQuantity = modelApp.WrappingQuantity,
				UnitCode = modelApp.UnitCode,
				ReceivedUnitCode = modelApp.ReceivedUnitCode,
				TransportCategory = modelApp.TransportCategory,
				Tunnel = modelApp.Tunnel,
				Quantity = modelApp.Quantity,
				NetWeight = modelApp.NetWeight,
				RawWeight = modelApp.RawWeight,
				ExplosiveMass = modelApp.ExplosiveMass,
				LimitingQuantity = modelApp.LimitingQuantity
			};
		}

		/// <summary>
		/// The same sixteen fields written by ToEntity are copied back unchanged, so a new property
		/// has to be added to both methods to survive a round trip.
		/// </summary>
		public static HazardousMaterial ToHazardousMaterial(this HazardousMaterialEntity modelEntity)
		{
			return new HazardousMaterial()
			{
				Label = modelEntity.Label,
				ONUCode = modelEntity.ONUCode,
				Class = modelEntity.Class,
				Tag = modelEntity.Tag,
				Description = modelEntity.Description,
				WrappingMode = modelEntity.WrappingMode,
				WrappingQuantity = modelEntity.WrappingQuantity,
				UnitCode = modelEntity.UnitCode,
				ReceivedUnitCode = modelEntity.ReceivedUnitCode,
				TransportCategory = modelEntity.TransportCategory,
				Tunnel = modelEntity.Tunnel,
				Quantity = modelEntity.Quantity,
				NetWeight = modelEntity.NetWeight,
				RawWeight = modelEntity.RawWeight,
				ExplosiveMass = modelEntity.ExplosiveMass,
				LimitingQuantity = modelEntity.LimitingQuantity
			};
		}
	}
}
