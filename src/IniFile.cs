/*
 * Reads values from an INI file: [section] lines, then key=value lines. Lines starting with ';'
 * are comments. The file is read once, when the object is made.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Ini
{
    public class IniFile
    {
        private Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public IniFile(string INIPath)
        {
            string section = "";
            foreach (string line in File.ReadAllLines(INIPath))
            {
                string cLine = line.Trim();
                int equals = cLine.IndexOf('=');
                if (cLine.StartsWith("[") && cLine.EndsWith("]"))
                    section = cLine.Substring(1, cLine.Length - 2).Trim();
                else if (equals > 0 && !cLine.StartsWith(";"))
                    values[section + "\n" + cLine.Substring(0, equals).Trim()] = cLine.Substring(equals + 1).Trim();
            }
        }

        /// <summary>
        /// A key that the section does not hold gives an empty string.
        /// </summary>
        public string IniReadValue(string Section, string Key)
        {
            string value;
            return values.TryGetValue(Section + "\n" + Key, out value) ? value : "";
        }
    }
}
