/*
 * Holds the app's UI language as one shared instance and serves translated strings from
 * MobileResources through its indexer. The last chosen language is kept in preferences and
 * restored at construction. Changing the language raises PropertyChanged for all properties, so
 * bound indexer lookups read their text again.
 */
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using DorvaLin.App.Resources;
using DorvaLin.Utility;

namespace DorvaLin.App.Managers
{
    public class LocalizationResourceManager : INotifyPropertyChanged
    {

        private const string LanguageKey = "LanguageKey";
        private CultureInfo CurrentCulture;
        public static LocalizationResourceManager Instance { get; } = new LocalizationResourceManager();

        LocalizationResourceManager()
        {
            CurrentCulture = Thread.CurrentThread.CurrentUICulture;
            // Falls back to the thread's UI culture when no language is saved. Only the two-letter
            // code is stored, so fr-CA comes back as fr.
            SetCulture(new CultureInfo(Preferences.Get(LanguageKey, CurrentCulture.TwoLetterISOLanguageName)));
        }

        public string this[string text]
        {
            get {

                var tx = MobileResources.ResourceManager.GetString(text, MobileResources.Culture);
                XDebug.WriteLine("LocalizationResourceManager('" + text + "') : " + tx);
                return tx;
            }
        }

        public void SetCulture(CultureInfo language)
        {
            Thread.CurrentThread.CurrentCulture = language;
            Thread.CurrentThread.CurrentUICulture = language;
            MobileResources.Culture = language;
            Invalidate();

            Preferences.Set(LanguageKey, language.TwoLetterISOLanguageName);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void Invalidate()
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
        }
    }

}
