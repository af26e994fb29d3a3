/*
 * Pairs a received value with an entered value of the same type.
 */
namespace DorvaLin.Models.Metiers.Missions.Parameters
{
    public class TransportParameter<T>
    {
        public T Received { get; set; }
        public T Entered { get; set; }
    }
}
