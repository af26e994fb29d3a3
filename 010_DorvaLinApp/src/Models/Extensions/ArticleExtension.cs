/*
 * Converts mission articles between the business Article and the stored ArticleEntity, copying
 * each shared field by name. The one field that changes shape is CustomQuantity: it is a list on
 * the model and a JSON string on the entity. It is serialized with Newtonsoft.Json on the way in
 * and parsed back as List<double?> on the way out.
 */
using System.Collections.Generic;
using DorvaLin.App.Models.Entities;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.App.Models.Extensions
{
	public static class ArticleExtension
	{
		public static ArticleEntity ToEntity(this Article modelApp)
		{
			// OrderId is fixed at 0 rather than taken from the model, and ToArticle does not read
			// it back.
			var article = new ArticleEntity()
			{
				Code = modelApp.Code,
				GroundPallets = modelApp.GroundPallets,
				Height = modelApp.Height,
				Label = modelApp.Label,
				Length = modelApp.Length,
				OrderId = 0,
				Pallets = modelApp.Pallets,
				ParcelsQuantity = modelApp.ParcelsQuantity,
				HandlingUnitQuantity = modelApp.HandlingUnitQuantity,
				TemperatureMin = modelApp.TemperatureMin,
				TemperatureMax = modelApp.TemperatureMax,
				Volume = modelApp.Volume,
				WeightKg = modelApp.WeightKg,
				WeightTon = modelApp.WeightTon,
				Width = modelApp.Width,
				Class = modelApp.Class,
				Number = modelApp.Number,
				Letter = modelApp.Letter,
				CustomQuantity = Newtonsoft.Json.JsonConvert.SerializeObject(modelApp.CustomQuantity)
			};
			return article;
		}
		public static Article ToArticle(this ArticleEntity modelEntity)
		{
			var article = new Article()
			{
				Code = modelEntity.Code,
				GroundPallets = modelEntity.GroundPallets,
				Height = modelEntity.Height,
				Label = modelEntity.Label,
				Length = modelEntity.Length,
				Pallets = modelEntity.Pallets,
				ParcelsQuantity = modelEntity.ParcelsQuantity,
				HandlingUnitQuantity = modelEntity.HandlingUnitQuantity,
				TemperatureMin = modelEntity.TemperatureMin,
				TemperatureMax = modelEntity.TemperatureMax,
				Volume = modelEntity.Volume,
				WeightKg = modelEntity.WeightKg,
				WeightTon = modelEntity.WeightTon,
				Width = modelEntity.Width,
				Class = modelEntity.Class,
				Number = modelEntity.Number,
				Letter = modelEntity.Letter
			};
			// Newtonsoft serializes a null list as the text "null", which parses back to null;
			// this check only skips parsing when the column holds no value at all.
			if(modelEntity.CustomQuantity != null)
            {
				article.CustomQuantity = Newtonsoft.Json.JsonConvert.DeserializeObject<List<double?>>(modelEntity.CustomQuantity);
			}
			return article;
		}
	}
}
