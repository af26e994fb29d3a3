namespace DorvaLin.Models.Settings.Gcu
{
    /// <summary>
    /// True when the user still has to accept the asked version of the general conditions of use.
    /// </summary>
    public class GeneralConditionUseResponse
    {
        public bool Required { get; set; }
    }
}
