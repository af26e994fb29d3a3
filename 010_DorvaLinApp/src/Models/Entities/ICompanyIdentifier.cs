/*
 * Contract for entities carrying a settable string company identifier.
 */
namespace DorvaLin.App.Models.Entities
{
    public interface ICompanyIdentifier
    {
        string CompanyId { get; set; }
    }
}
