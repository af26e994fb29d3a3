/*
 * Three key/value types, each adding one member to the type before it: a plain key and value, then
 * a header, then a source object of any type.
 */
namespace DorvaLin.App.Models.App
{
    public class KeyValueApp : IKeyValue
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }

    public class KeyHeaderValueApp : KeyValueApp
    { 
        public string Header { get; set; }
    }

    public class KeyObjectValueApp : KeyHeaderValueApp
    {
        public object Source { get; set; }
    }
}
