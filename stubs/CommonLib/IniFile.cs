// Replacement for the maker's settings file (Obremex.CommonLib.Win.IniFile): plain key=value lines,
// lines starting with '[' or ';' skipped; written back in the order the keys were first seen.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Obremex.CommonLib.Win
{
    public class IniFile
    {
        private readonly object locker = new object();
        private readonly string file;
        private readonly List<string> keys = new List<string>();
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();
        private bool changed = false;

        public IniFile(string file)
        {
            this.file = file;
            if (!File.Exists(file))
                return;

            foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
            {
                string text = line.Trim();
                if (text.Length == 0 || text.StartsWith("[") || text.StartsWith(";"))
                    continue;
                int pos = text.IndexOf('=');
                if (pos <= 0)
                    continue;
                string key = text.Substring(0, pos).Trim();
                string value = text.Substring(pos + 1).Trim();
                if (!values.ContainsKey(key))
                {
                    keys.Add(key);
                }
                values[key] = value;
            }
        }

        public string getValue(string key)
        {
            lock (locker)
            {
                string value;
                if (key != null && values.TryGetValue(key, out value))
                {
                    return value;
                }
                return "";
            }
        }

        public void setValue(string key, string value, bool isSave)
        {
            if (value == null)
                value = "";
            lock (locker)
            {
                string old;
                if (!values.TryGetValue(key, out old))
                {
                    keys.Add(key);
                    changed = true;
                }
                else if (old != value)
                {
                    changed = true;
                }
                values[key] = value;
            }
            if (isSave)
            {
                save(true);
            }
        }

        public void save(bool force)
        {
            lock (locker)
            {
                if (!force && !changed)
                    return;
                StringBuilder sb = new StringBuilder();
                foreach (string key in keys)
                {
                    sb.Append(key).Append('=').Append(values[key]).Append("\r\n");
                }
                File.WriteAllText(file, sb.ToString(), new UTF8Encoding(false));
                changed = false;
            }
        }
    }
}
