/*
 * Holds three strings, s1 to s3, with the same shape as CollectionSecrets.
 */
namespace DorvaLin.Models.ZaldaZa
{
    public class DeliverySecrets
    {
        public string s1 { get; set; }
        public string s2 { get; set; }
        public string s3 { get; set; }
    }
}
