/*
 * Reference row that gives a code and label under a reference name, scoped to a company through
 * CompanyId.
 */
namespace DorvaLin.App.Models.Entities
{
    public class ReferenceBaseEntity : EntityBase, ICompanyIdentifier
    {
        public string CompanyId { get; set; }
        public string ReferenceName { get; set; }
        public int Id { get; set; }
        public string Code { get; set; }
        public string Label { get; set; }
    }
}
