namespace DorvaLin.Models.Metiers.Referentiels
{
    /// <summary>
    /// Trailer as the back end lists it.
    /// </summary>
    public class Trailer : Materials
    {
    }
}
