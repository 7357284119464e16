/*
 * Culture names for choosing the UI language: "de" is matched against the system language, and the
 * others are fallbacks.
 */
using System;

namespace Pridenia.PBS.Infrastructure.Shell.Constants
{
    public class SystemLanguage
    {
        // used CultureInfos
        public const String CultureInfoDe = "de";
        public const String CultureInfoDeDe = "de-DE";
        public const String CultureInfoEnUs = "en-US";
    }
}
