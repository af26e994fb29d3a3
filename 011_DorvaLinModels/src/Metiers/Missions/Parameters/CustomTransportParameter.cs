/*
 * A TransportParameter that also carries a Code.
 */
namespace DorvaLin.Models.Metiers.Missions.Parameters
{
    public class CustomTransportParameter<T> : TransportParameter<T>
    {
        public string Code { get; set; }
    }
}
