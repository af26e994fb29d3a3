using CommunityToolkit.Maui.Core.Extensions;
using DorvaLin.Models.Metiers.Referentiels;
using DorvaLin.Models.Services.Orders;

namespace DorvaLin.App.Models.App
{
    public class MaterialsApp : Materials
    {
        
        
    }
}
