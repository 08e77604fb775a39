/*
 * Keeps language entries (display name, prefix and an image decoded from bytes) in one static list
 * shared by the whole program. Index lookups for text and prefix fall back to fixed defaults when
 * the index is out of range, while prefix lookup returns the position of the first match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace RenleBex
{
    public class Language
    {
        public String Text;
        public String prefix;
        public Image image;
        public Language(String name, String prefix, byte[] byteImage)
        {
            this.Text = name;
            this.prefix = prefix;
            // Image.FromStream throws ArgumentException if the bytes are not a readable image, so
            // construction fails.
            this.image = Image.FromStream(new System.IO.MemoryStream(byteImage));
        }
    }

    static class LanguageContainer
    {
        private static List<Language> _list;
        static LanguageContainer()
        {
            _list = new List<Language>();
        }
        public static void Add(Language value)
        {
            _list.Add(value);
        }
        public static List<Language> Get()
        {
            return _list;
        }

        public static String GetText(int index)
        {
            // ElementAtOrDefault yields null for an index past the end, so an unknown index
            // returns the default instead of throwing.
            if (_list.ElementAtOrDefault(index) != null)
                return _list[index].Text;
            return "Not set!";
        }
        public static String GetPrefix(int index)
        {
            if (_list.ElementAtOrDefault(index) != null)
                return _list[index].prefix;
            return "de-DE";
        }

        /// <summary>
        /// There is no range check here, so an out-of-range index throws.
        /// </summary>
        public static Image GetImage(int index)
        {
            return _list[index].image;
        }
        public static int GetIndexByPrefix(string prefix)
        {
            int i = 0;
            foreach (Language l in _list)
            {
                if (l.prefix == prefix)
                    return i;
                i++;
            }
            // No match also gives 0, the index of the first entry.
            return 0;
        }
    }
}
