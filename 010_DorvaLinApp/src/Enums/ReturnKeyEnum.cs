/*
 * Twelve return-key kinds; their order fixes the implicit values, with Default as 0.
 */
namespace DorvaLin.App.Enums
{
    public enum ReturnKeyEnum
    {
        Default,
        Go,
        Google,
        Join,
        Next,
        Route,
        Search,
        Send,
        Yahoo,
        Done,
        EmergencyCall,
        Continue
    };
}
