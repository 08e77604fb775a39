/*
 * Holds the texts of the current language. UpdateLanguage reads lang/<prefix>.ini from the
 * program's folder, and getString looks a LANG_ key up in its [Language] section.
 */
using System;
using System.IO;
using Ini;

namespace RenleBex.Text
{
    static class Localization
    {
        /// <summary>
        /// The folder beside the program that holds each language's texts and flag picture.
        /// </summary>
        public static readonly string LangPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang");

        private static IniFile langFile;
        private static string languageId;

        public static void UpdateLanguage(string prefix)
        {
            langFile = new IniFile(Path.Combine(LangPath, prefix + ".ini"));
            languageId = prefix;
        }

        public static string getString(string key)
        {
            return langFile.IniReadValue("Language", key);
        }

        public static string GetLanguageId()
        {
            return languageId;
        }
    }
}
