/*
 * Exposes settable data template names and a data template id.
 */
namespace DorvaLin.App.Services.Interfaces
{
    public interface IMissionDataTemplateService
    {
        List<string> DataTemplateNames { get; set; }
        int DataTemplateId { get; set; }
}
}
