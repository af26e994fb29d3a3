/*
 * Holds a gateway entry as a display label together with its URL.
 */
using DorvaLin.App.Pages.Base;
using DorvaLin.Models.Metiers.Enums;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.App.Models.App
{
    public class GatewayApp
    {
        public string Label { get; set; }
        public string Url { get; set; }
    }
}
