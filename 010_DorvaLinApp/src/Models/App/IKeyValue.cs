/*
 * Contract for objects exposing a settable string key and string value.
 */
namespace DorvaLin.App.Models.App
{
    public interface IKeyValue
    {
        string Key { get; set; }
        string Value { get; set; }
    }
}
