using System.Globalization;
using System.Threading;

namespace Cyvevia.Base.Services
{
    /// <summary>
    /// The culture the application runs in (Swedish, Norwegian or Danish). SetCultures sets it on
    /// the calling thread and remembers it, so worker threads can set the same culture again with
    /// SetCultures(CultureName).
    /// </summary>
    public static class ThreadCurrentCulturesHelper
    {
        public const string SwedishCultureName = "sv-SE";

        public const string NorwegianCultureName = "nb-NO";

        public const string DanishCultureName = "da-DK";

        private static string cultureName;

        /// <summary>
        /// The culture last set by SetCultures; before any call, the current thread's culture.
        /// </summary>
        public static string CultureName
        {
            get { return cultureName ?? Thread.CurrentThread.CurrentCulture.Name; }
        }

        public static bool IsSweden
        {
            get { return CultureName == SwedishCultureName; }
        }

        public static bool IsNorway
        {
            get { return CultureName == NorwegianCultureName; }
        }

        public static bool IsDenmark
        {
            get { return CultureName == DanishCultureName; }
        }

        /// <summary>
        /// Sets the current thread's culture and UI culture to the named culture.
        /// </summary>
        public static void SetCultures(string name)
        {
            var culture = new CultureInfo(name);
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            cultureName = culture.Name;
        }
    }
}
