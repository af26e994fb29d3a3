namespace DorvaLin.Models.Settings.Gcu
{
    /// <summary>
    /// Names the version of the general conditions of use that the user accepts or rejects.
    /// </summary>
    public class GeneralConditionUseRequest
    {
        public string Version { get; set; }
    }
}
