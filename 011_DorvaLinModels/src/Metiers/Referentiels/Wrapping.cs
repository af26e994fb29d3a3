namespace DorvaLin.Models.Metiers.Referentiels
{
    /// <summary>
    /// Packaging kind, e.g. "EU" for a Europe pallet.
    /// </summary>
    public class Wrapping
    {
        public string Code { get; set; }
        public string Label { get; set; }
    }
}
