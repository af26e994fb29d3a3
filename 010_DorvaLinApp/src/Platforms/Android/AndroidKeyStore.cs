using System;
using System.Security.Cryptography;
using System.Text;
using Android.Content;
using Java.Security;

namespace DorvaLin.App.Platforms.Android
{
    /// <summary>
    /// Reads what the earlier secure storage wrote: each value was encrypted with AES-GCM under
    /// the symmetric key that the Android key store keeps for the alias, and is stored as the
    /// 12-byte IV, then the cipher text, then the 16-byte tag.
    /// </summary>
    public class AndroidKeyStore
    {
        const string androidKeyStore = "AndroidKeyStore";
        const int initializationVectorLen = 12;
        const int tagLen = 16;

        readonly string alias;

        /// <summary>
        /// Only the symmetric key is read, so the context and the asymmetric-storage flag are not
        /// needed to decrypt.
        /// </summary>
        public AndroidKeyStore(Context context, string keystoreAlias, bool alwaysUseAsymmetricKeyStorage)
        {
            alias = keystoreAlias;
        }

        /// <summary>
        /// Throws CryptographicException when the key store has no key for the alias or when the
        /// data was not encrypted with it.
        /// </summary>
        public string Decrypt(byte[] data)
        {
            if (data.Length < initializationVectorLen + tagLen)
                throw new CryptographicException("The encrypted value is too short.");

            var keyStore = KeyStore.GetInstance(androidKeyStore);
            keyStore.Load(null);
            var key = keyStore.GetKey(alias, null)
                ?? throw new CryptographicException($"The key store has no key for '{alias}'.");

            var cipherText = data.AsSpan(initializationVectorLen, data.Length - initializationVectorLen - tagLen);
            var plainText = new byte[cipherText.Length];
            using (var aes = new AesGcm(key.GetEncoded(), tagLen))
            {
                aes.Decrypt(data.AsSpan(0, initializationVectorLen), cipherText, data.AsSpan(data.Length - tagLen), plainText);
            }
            return Encoding.UTF8.GetString(plainText);
        }
    }
}
