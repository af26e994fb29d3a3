namespace DorvaLin.Models.ZaldaZa
{
    /// <summary>
    /// Settings of the times section shown while signing. No field of it is read yet.
    /// </summary>
    public class TimesConfiguration
    {
    }
}
