/*
 * Describes one returnable transport item offered by Configuration, with its names, codes and an
 * image URL, all as strings.
 */
namespace DorvaLin.Models.ZaldaZa
{
    public class PredefinedReturnableTransportItem
    {
        public string name { get; set; }
        public string ssccCode { get; set; }
        public string internalCode { get; set; }
        public string shortName { get; set; }
        public string gsOneCode { get; set; }
        public string imageUrl { get; set; }
    }
}
