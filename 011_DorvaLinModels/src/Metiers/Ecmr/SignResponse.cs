/*
 * Holds one Url string from a response.
 */
namespace DorvaLin.Models.Metiers.Ecmr
{
    public class SignResponse
    {
        public string Url { get; set; }
    }
}
