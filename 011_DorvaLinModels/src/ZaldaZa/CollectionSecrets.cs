/*
 * Holds three strings, s1 to s3, for FreightDocument.collectionSecrets, and has the same shape as
 * DeliverySecrets.
 */
namespace DorvaLin.Models.ZaldaZa
{
    public class CollectionSecrets
    {
        public string s1 { get; set; }
        public string s2 { get; set; }
        public string s3 { get; set; }
    }
}
