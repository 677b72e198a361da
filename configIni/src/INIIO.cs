/*
 * Ini reads and writes find their line with findSection and findKey, working over the whole file
 * held as a list of lines. One lock covers reads, writes and log appends, so within this process a
 * read never sees a half-rewritten file and two writes never interleave. A write reads the whole
 * file, replaces, removes or inserts one line, and rewrites the file. Log calls do nothing until
 * isSaveLog is set; startpath is read on each call. ping and createDir stand apart from the ini
 * and log code.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;
using System.Text;

namespace ini
{
    /// <summary>
    /// The program's ini and log helper. The profile calls keep the Windows semantics the callers
    /// rely on, in managed code: the default when the file, section or key is missing, the value
    /// cut to size-1, sections and keys created on write and every other line kept. Every ini file
    /// is read and written as UTF-8.
    /// </summary>
    public static class INIIO
    {
        /// <summary>The program folder; the log files are written under it.</summary>
        public static string startpath = "";

        /// <summary>No log file is written while this is false.</summary>
        public static bool isSaveLog = false;

        /// <summary>
        /// The encoding has no byte-order mark, so a file written here begins directly with its
        /// first line.
        /// </summary>
        static readonly Encoding fileEncoding = new UTF8Encoding(false);
        /// <summary>
        /// The ini calls and log appends share this lock, so a slow log write can hold up a profile
        /// read.
        /// </summary>
        static readonly object fileLock = new object();

        public static int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath)
        {
            // A null default becomes an empty string, so retVal is never given null.
            string value = def ?? "";
            filePath = localPath(filePath);
            lock (fileLock)
            {
                if (File.Exists(filePath))
                {
                    List<string> lines = new List<string>(File.ReadAllLines(filePath, fileEncoding));
                    int index = findKey(lines, section, key);
                    if (index >= 0)
                    {
                        // The value is everything after the first '=', trimmed: for "port = COM3 "
                        // this gives "COM3".
                        value = lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
                        // Quotes are stripped only when both ends are quotes and the value has at
                        // least two characters: "\"abc\"" gives abc and "\"\"" gives an empty
                        // string, while a lone quote is kept.
                        if (value.Length > 1 && value[0] == '"' && value[value.Length - 1] == '"')
                            value = value.Substring(1, value.Length - 2);
                    }
                }
            }
            // This cuts the value to size-1 characters, as the Windows call does. With size 5 and
            // the value "COM10", the result is "COM1" and the call returns 4. A size of 0 or less
            // gives an empty value.
            if (value.Length > size - 1)
                value = value.Substring(0, Math.Max(size - 1, 0));
            retVal.Clear();
            retVal.Append(value);
            return value.Length;
        }

        /// <summary>
        /// This returns 1 whenever it returns at all; errors from the file calls reach the caller
        /// as exceptions.
        /// </summary>
        public static long WritePrivateProfileString(string section, string key, string val, string filePath)
        {
            filePath = localPath(filePath);
            lock (fileLock)
            {
                List<string> lines = File.Exists(filePath) ? new List<string>(File.ReadAllLines(filePath, fileEncoding)) : new List<string>();
                int index = findKey(lines, section, key);
                if (index >= 0)
                {
                    // A null value removes the key's line. The file is rewritten even when nothing
                    // changed, and it is created empty if it did not exist. A replaced line takes
                    // the caller's key spelling, with no spaces around '='.
                    if (val == null) lines.RemoveAt(index);
                    else lines[index] = key + "=" + val;
                }
                else if (val != null)
                {
                    int sectionLine = findSection(lines, section);
                    if (sectionLine < 0)
                    {
                        // A missing section is appended at the end of the file, together with its
                        // one key.
                        lines.Add("[" + section + "]");
                        lines.Add(key + "=" + val);
                    }
                    else
                    {
                        // The code scans forward to the next section header, then back over
                        // trailing blank lines. The new key therefore lands right after the
                        // section's last non-blank line, and a blank separator before the next
                        // section is kept.
                        int end = sectionLine + 1;
                        while (end < lines.Count && !lines[end].TrimStart().StartsWith("[")) end++;
                        while (end > sectionLine + 1 && lines[end - 1].Trim() == "") end--;
                        lines.Insert(end, key + "=" + val);
                    }
                }
                File.WriteAllLines(filePath, lines, fileEncoding);
            }
            return 1;
        }

        /// <summary>The callers write Windows paths; here the separator is this system's.</summary>
        static string localPath(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }

        static int findSection(List<string> lines, string section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                // The name is compared trimmed and without regard to case, so "[ Com ]" matches
                // the section "com". When a section appears twice, the first one wins.
                if (line.StartsWith("[") && line.EndsWith("]") &&
                    string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }

        static int findKey(List<string> lines, string section, string key)
        {
            int sectionLine = findSection(lines, section);
            if (sectionLine < 0) return -1;
            // The scan stops at the next line that starts with '['. Lines with no '=' or with '='
            // first are skipped, and the first match wins.
            for (int i = sectionLine + 1; i < lines.Count && !lines[i].TrimStart().StartsWith("["); i++)
            {
                int eq = lines[i].IndexOf('=');
                if (eq > 0 && string.Equals(lines[i].Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }

        /// <summary>General log: log\yyyy-MM-dd.log under the program folder.</summary>
        public static void saveLogInf(string message)
        {
            writeLog("", message);
        }

        /// <summary>Curb-mass log: log\zbzl_yyyy-MM-dd.log.</summary>
        public static void saveZbzlInf(string message)
        {
            writeLog("zbzl_", message);
        }

        /// <summary>Web-service XML log: log\xml_yyyy-MM-dd.log.</summary>
        public static void saveXmlLogInf(string message)
        {
            writeLog("xml_", message);
        }

        static void writeLog(string prefix, string message)
        {
            if (!isSaveLog) return;
            // Any failure, such as a folder that cannot be created, is swallowed, so logging never
            // throws to the caller.
            try
            {
                // An empty startpath falls back to the application's base folder. Creating a
                // folder that already exists does nothing.
                string folder = Path.Combine(startpath == "" ? AppDomain.CurrentDomain.BaseDirectory : startpath, "log");
                Directory.CreateDirectory(folder);
                lock (fileLock)
                {
                    // The file name uses the date of each write, so a new file starts at midnight.
                    // Each line is stamped with the time to the millisecond.
                    File.AppendAllText(Path.Combine(folder, prefix + DateTime.Now.ToString("yyyy-MM-dd") + ".log"),
                        DateTime.Now.ToString("HH:mm:ss.fff") + " " + message + Environment.NewLine, fileEncoding);
                }
            }
            catch
            {
            }
        }

        public static bool ping(string ip)
        {
            try
            {
                using (Ping pinger = new Ping())
                {
                    // The ping waits up to 1000 ms. Any exception, such as a host name that cannot
                    // be resolved, counts as unreachable.
                    return pinger.Send(ip, 1000).Status == IPStatus.Success;
                }
            }
            catch
            {
                return false;
            }
        }

        public static void createDir(string path)
        {
            path = localPath(path);
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
        }
    }
}
