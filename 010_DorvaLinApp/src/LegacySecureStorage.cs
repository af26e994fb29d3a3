/*
 * Reads values stored by the older secure-storage layout. Each value lives base64-encoded in a
 * SharedPreferences file named by Alias and is decrypted with an Android keystore key under the
 * same alias. Removal only deletes entries from that preferences file.
 */
using System;
using System.Security.Cryptography;
using System.Threading.Tasks;
using DorvaLin.App.Services.Interfaces;
using Microsoft.AppCenter.Crashes;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using DorvaLin.App.Platforms.Android;
using Microsoft.Maui.Storage;

namespace DorvaLin.App
{
    public class LegacySecureStorage
    {
        /// <summary>
        /// Used both as the shared preferences name and as the keystore key alias, so the two stay
        /// paired.
        /// </summary>
        internal static readonly string Alias =
            $"{AppInfo.PackageName}.xamarinessentials";

        /// <summary>
        /// Returns a completed task synchronously; a blank key throws before a task exists, and a
        /// malformed base64 value would throw FormatException from Convert.FromBase64String.
        /// </summary>
        public static Task<string> GetAsync(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
                throw new ArgumentNullException(nameof(key));
            string result = string.Empty;
            object obj = new object();
            var encStr = Preferences.Get(key, null, sharedName: Alias);

            // A missing or empty entry skips decryption and yields string.Empty, not null.
            if (!string.IsNullOrEmpty(encStr))
            {
                var enc = Convert.FromBase64String(encStr);
                lock (obj)
                {
                    var keystore = new AndroidKeyStore(Platform.AppContext, Alias, false);
                    result = keystore.Decrypt(enc);
                }                
            }


            return Task.FromResult(result);
        }

        /// <summary>
        /// Always reports true, whether or not the key existed.
        /// </summary>
        public static bool Remove(string key)
        {
            Preferences.Remove(key, sharedName: Alias);
            return true;
        }

        public static void RemoveAll() => Preferences.Clear(sharedName: Alias);
    }
}
