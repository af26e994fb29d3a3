/*
 * Stores a third party with its code and name. SecurityDocumentIds is held as a single string and
 * not as a list.
 */
namespace DorvaLin.App.Models.Entities
{
    public class ThirdPartyEntity : EntityBase, ICompanyIdentifier
    {
        public string CompanyId { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public string SecurityDocumentIds { get; set; }
    }
}
