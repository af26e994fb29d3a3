// Stands in for the Android runtime's key store (java.security.KeyStore of type "AndroidKeyStore"):
// the keys of this device, by alias. A new device holds none.
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Security
{
    [Register("java/security/Key", "", "Java.Security.IKeyInvoker")]
    public interface IKey : IJavaObject
    {
        byte[] GetEncoded();
    }

    [Register("java/security/KeyStore", DoNotGenerateAcw = true)]
    public class KeyStore : Java.Lang.Object
    {
        static readonly Dictionary<string, IKey> keys = new();

        KeyStore() { }

        public static KeyStore GetInstance(string type) => new KeyStore();

        public void Load(KeyStore.ILoadStoreParameter param) { }

        public IKey GetKey(string alias, char[] password)
        {
            lock (keys)
                return keys.TryGetValue(alias, out var key) ? key : null;
        }

        public interface ILoadStoreParameter : IJavaObject
        {
        }
    }
}
