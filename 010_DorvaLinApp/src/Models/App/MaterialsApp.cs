/*
 * Subclass of Materials that adds no members of its own.
 */
using CommunityToolkit.Maui.Core.Extensions;
using DorvaLin.Models.Metiers.Referentiels;

namespace DorvaLin.App.Models.App
{
    public class MaterialsApp : Materials
    {
        
        
    }
}
