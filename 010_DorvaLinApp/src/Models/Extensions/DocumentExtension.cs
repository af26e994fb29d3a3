using DorvaLin.App.Models.Entities;
using DorvaLin.Models.Metiers;

namespace DorvaLin.App.Models.Extensions
{
	public static class DocumentExtension
	{
		/// <summary>
		/// The external Id becomes ExternalId, and companyId scopes the record. The local key is
		/// not part of the model.
		/// </summary>
		public static DocumentEntity ToEntity(this DocumentMedia modelApp, string companyId)
		{
			return new DocumentEntity()
			{
				CompanyId = companyId,
				ExternalId = modelApp.Id,
				FileName = modelApp.FileName,
				ModifiedDate = modelApp.ModifiedDate,
				Data = modelApp.Data
			};
		}
		public static DocumentMedia ToDocumentMedia(this DocumentEntity modelEntity)
		{
			return new DocumentMedia()
			{
				FileName = modelEntity.FileName,
				ModifiedDate = modelEntity.ModifiedDate,
				Data = modelEntity.Data,
				Id = modelEntity.ExternalId
			};
		}
	}
}
