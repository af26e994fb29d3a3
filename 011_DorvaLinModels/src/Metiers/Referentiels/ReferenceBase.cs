namespace DorvaLin.Models.Metiers.Referentiels
{
    /// <summary>
    /// Entry of a reference list named by the back end.
    /// </summary>
    public class ReferenceBase
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Label { get; set; }
    }
}
