/*
 * Each call rereads the whole file from the stored path, and every write rewrites all lines, so
 * only the path persists between calls.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace USIV2
{
    /// <summary>
    /// Reads and writes "key=value" lines under "[section]" headers of a request or result file.
    /// Section and key names are matched without regard to case; a missing value reads as "".
    /// </summary>
    public class IniFile
    {
        private string path;

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
            // insertAt ends at the next header after the matched section, so a new key lands at
            // that section's end. For example, writing A/y into "[A]","x=1","[B]" gives
            // sectionStart 0 and insertAt 2, so y goes before "[B]".
            int sectionStart = -1, insertAt = lines.Count;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                {
                    if (sectionStart >= 0) { insertAt = i; break; }
                    if (SameName(line.Trim('[', ']'), Section)) sectionStart = i;
                }
                else if (sectionStart >= 0 && line.Contains("=") && SameName(line.Substring(0, line.IndexOf('=')), Key))
                {
                    // The matched line is replaced in place, with no spaces around "=".
                    lines[i] = Key + "=" + Value;
                    File.WriteAllLines(path, lines);
                    return;
                }
            }
            if (sectionStart < 0)
                lines.Add("[" + Section + "]");
            lines.Insert(sectionStart < 0 ? lines.Count : insertAt, Key + "=" + Value);
            File.WriteAllLines(path, lines);
        }

        public string IniReadValue(string Section, string Key)
        {
            if (!File.Exists(path))
                return "";
            bool inSection = false;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.StartsWith("["))
                    inSection = SameName(line.Trim('[', ']'), Section);
                else if (inSection && line.Contains("=") && SameName(line.Substring(0, line.IndexOf('=')), Key))
                    return line.Substring(line.IndexOf('=') + 1).Trim();
            }
            return "";
        }

        private static bool SameName(string a, string b)
        {
            // Only a is trimmed, since callers pass raw header or key text as a.
            return string.Equals(a.Trim(), b, StringComparison.OrdinalIgnoreCase);
        }
    }
}
