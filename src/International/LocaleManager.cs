/*
 * Picks the locale once, at type initialization: the private instance built with "en" sets Current
 * to EnglishLocale.
 */
using System;

namespace LightBrowser.International
{
    class LocaleManager
    {
        public static Locale Current;
        private LocaleManager(string locale)
        {
            if (locale.Equals("sv-SE"))
                Current = new SwedishLocale();
            else
                Current = new EnglishLocale();
        }

        static LocaleManager lm = new LocaleManager("en");
    }
}
