namespace DorvaLin.App.Pages.Popups
{
    /// <summary>
    /// How long a shown message stays valid; a message that must always be checked is shown every
    /// time it is raised.
    /// </summary>
    public enum ECacheStillValidationState
    {
        Always_check_validity
    }
}
