namespace DorvaLin.Models.ZaldaZa
{
    /// <summary>
    /// Carrier taking over the goods after the first one. No field of it is read yet.
    /// </summary>
    public class SubsequentCarrier
    {
    }
}
