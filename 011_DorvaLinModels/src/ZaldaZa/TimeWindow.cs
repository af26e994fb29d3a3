namespace DorvaLin.Models.ZaldaZa
{
    /// <summary>
    /// Time window given for the pickup. No field of it is read yet.
    /// </summary>
    public class TimeWindow
    {
    }
}
