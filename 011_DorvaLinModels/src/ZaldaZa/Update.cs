namespace DorvaLin.Models.ZaldaZa
{
    /// <summary>
    /// One change made to the consignment note. No field of it is read yet.
    /// </summary>
    public class Update
    {
    }
}
