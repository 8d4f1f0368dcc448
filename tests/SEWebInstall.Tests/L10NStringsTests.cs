/*
 * Checks that the localized string lookup picks its table from the two culture values the program
 * keeps in shared static settings, and that every resource key used in the sources returns text in
 * each supported culture. TextFor writes a culture's two-letter code and full name into those
 * statics before each lookup, so every lookup depends on them being set first.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace SEWebInstall.Tests
{
    public class L10NStringsTests
    {
        // Sets the language code and culture name the way the start does from the user's culture.
        static string TextFor(string strCulture, string strResourceID)
        {
            CultureInfo culture = new CultureInfo(strCulture);
            SEWebInstallConstants.SE_TWO_LETTER_LANGUAGE_CODE = culture.TwoLetterISOLanguageName;
            SEWebInstallConstants.SE_LANGUAGE_CURRENT_CULTURE = culture.Name;
            return L10NStrings.GetStringForResourceID(strResourceID);
        }

        [Fact]
        public void TableIsChosenByLanguageAndCultureAndAnswersEveryKey()
        {
            Assert.Equal("Möchten Sie diese Installation wirklich abbrechen?", TextFor("de-DE", "STR_CANCEL_MESSAGE"));
            Assert.Equal("Opravdu chcete tuto instalaci zrušit?", TextFor("cs-CZ", "STR_CANCEL_MESSAGE"));
            Assert.Equal("確定要取消此安裝嗎?", TextFor("zh-TW", "STR_CANCEL_MESSAGE"));
            Assert.Equal("确定要取消此安装吗?", TextFor("zh-CN", "STR_CANCEL_MESSAGE"));
            // zh-HK shares the two-letter code "zh" with the Chinese cultures but gets the English
            // text, so the full culture name, not only the language code, picks the table; sv-SE
            // shows that an unlisted language also falls back to English.
            Assert.Equal("Are you sure to cancel this installation?", TextFor("zh-HK", "STR_CANCEL_MESSAGE"));
            Assert.Equal("Are you sure to cancel this installation?", TextFor("sv-SE", "STR_CANCEL_MESSAGE"));

            // Every key the program looks up, read from its own sources' calls.
            string strSrc = Path.Combine(TestPaths.Root, "src");
            // The pattern only catches calls with one literal key of word characters, such as
            // GetStringForResourceID("STR_CANCEL_MESSAGE"); keys passed in variables are not
            // collected, and Distinct drops keys that several files look up.
            string[] keys = Directory.GetFiles(strSrc, "*.cs")
                .SelectMany(f => Regex.Matches(File.ReadAllText(f), "GetStringForResourceID\\(\"(\\w+)\"\\)").Cast<Match>())
                .Select(m => m.Groups[1].Value).Distinct().ToArray();
            // An empty key list would make the loops below pass without checking anything, so at
            // least one key must be found.
            Assert.NotEmpty(keys);
            foreach (string strCulture in new[] { "cs-CZ", "de-DE", "es-ES", "fr-FR", "hu-HU", "it-IT", "ja-JP", "ko-KR", "pl-PL", "pt-BR", "ru-RU", "zh-CN", "zh-TW", "en-US" })
            {
                foreach (string strKey in keys)
                {
                    Assert.False(string.IsNullOrEmpty(TextFor(strCulture, strKey)), strCulture + " " + strKey);
                }
            }
        }
    }
}
