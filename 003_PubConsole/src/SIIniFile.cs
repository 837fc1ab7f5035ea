/*
 * Scans an INI file line by line, tracking the current section, and returns the value of the first
 * line whose section and key both match, compared case-insensitively.
 */
using System.IO;

namespace PubConsole
{
    /// <summary>
    /// INI 文件读取
    /// </summary>
    public static class SIIniFile
    {
        /// <summary>
        /// 读取 INI 文件中的参数，文件、节或键不存在时返回默认值
        /// </summary>
        public static string GetLocalSysParam(string section, string key, string defaultValue, string iniFilePath)
        {
            if (!File.Exists(iniFilePath))
            {
                return defaultValue;
            }
            string current = "";
            foreach (string raw in File.ReadAllLines(iniFilePath))
            {
                string line = raw.Trim();
                // A header resets the current section, so a later section with a repeated name is
                // searched again.
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2).Trim();
                }
                else if (string.Equals(current, section, System.StringComparison.OrdinalIgnoreCase) && line.IndexOf('=') > 0)
                {
                    // A line that starts with '=' never reaches here, because IndexOf must be
                    // above 0.
                    string name = line.Substring(0, line.IndexOf('=')).Trim();
                    if (string.Equals(name, key, System.StringComparison.OrdinalIgnoreCase))
                    {
                        // Everything after the first '=' is the value: "a = b=c" yields key a and
                        // value "b=c".
                        return line.Substring(line.IndexOf('=') + 1).Trim();
                    }
                }
            }
            return defaultValue;
        }
    }
}
