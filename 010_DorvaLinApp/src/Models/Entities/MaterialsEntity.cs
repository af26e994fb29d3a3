/*
 * Stores one item of company equipment as a row: code, licence plate, label and EMaterialsType,
 * scoped by CompanyId.
 */
using DorvaLin.Models.Metiers.Enums;

namespace DorvaLin.App.Models.Entities
{
    public class MaterialsEntity : EntityBase, ICompanyIdentifier
    {
        public string CompanyId { get; set; }
        public string Code { get; set; }
        public string LicencePlate { get; set; }
        public string Label { get; set; }
        public EMaterialsType Type { get; set; }
    }
}
