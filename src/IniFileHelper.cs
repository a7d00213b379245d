using System;
using System.Collections.Generic;
using System.IO;

namespace Defect_Analysis
{
    /// <summary>
    /// Reads and writes Windows-style ini files ("[Section]" lines followed by "Key=Value"
    /// lines) in managed code, so it runs the same on Mono. Section and key names match without
    /// regard to case, as on Windows.
    /// </summary>
    public class IniFileHelper
    {
        private readonly string path;

        public IniFileHelper(string iniPath)
        {
            path = iniPath;
        }

        /// <summary>
        /// The folder of this executable, ending with a separator so callers can append a file
        /// name directly.
        /// </summary>
        public static string GetThisExecutableDirectory()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// The value of the key, trimmed, or "" when the file, section or key is missing.
        /// </summary>
        public string IniReadValue(string section, string key)
        {
            if (!File.Exists(path))
            {
                return "";
            }

            string currentSection = null;
            foreach (string rawLine in File.ReadAllLines(path))
            {
                string line = rawLine.Trim();
                if (IsSectionLine(line))
                {
                    currentSection = line.Substring(1, line.Length - 2).Trim();
                }
                else if (SameName(currentSection, section) && SameName(KeyOf(line), key))
                {
                    return line.Substring(line.IndexOf('=') + 1).Trim();
                }
            }
            return "";
        }

        /// <summary>
        /// Changes the key in place, or adds it at the end of its section, adding the section and
        /// the file where they are missing. Every other line is kept as it was.
        /// </summary>
        public void IniWriteValue(string section, string key, string value)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
            string newLine = key + "=" + value;

            string currentSection = null;
            int lastLineOfSection = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (IsSectionLine(line))
                {
                    currentSection = line.Substring(1, line.Length - 2).Trim();
                    if (SameName(currentSection, section))
                    {
                        lastLineOfSection = i;
                    }
                }
                else if (SameName(currentSection, section))
                {
                    if (SameName(KeyOf(line), key))
                    {
                        lines[i] = newLine;
                        File.WriteAllLines(path, lines);
                        return;
                    }
                    if (line.Length > 0)
                    {
                        lastLineOfSection = i;
                    }
                }
            }

            if (lastLineOfSection == -1)
            {
                lines.Add("[" + section + "]");
                lines.Add(newLine);
            }
            else
            {
                lines.Insert(lastLineOfSection + 1, newLine);
            }
            File.WriteAllLines(path, lines);
        }

        private static bool IsSectionLine(string line)
        {
            return line.StartsWith("[") && line.EndsWith("]");
        }

        private static string KeyOf(string line)
        {
            int index = line.IndexOf('=');
            return (index > 0 && !line.StartsWith(";")) ? line.Substring(0, index).Trim() : null;
        }

        private static bool SameName(string a, string b)
        {
            return a != null && string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }
    }
}
