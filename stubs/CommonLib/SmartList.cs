// Replacement for the maker's keyed list (Obremex.CommonLib.Model.SmartList): values kept in
// insertion order under a unique key and a group name, locked because the worker adds while the form reads.
using System.Collections.Generic;

namespace Obremex.CommonLib.Model
{
    public class SmartList<T> where T : class
    {
        private class Entry
        {
            public string Key;
            public T Value;
            public string Group;
        }

        private readonly object locker = new object();
        private readonly List<Entry> entries = new List<Entry>();
        private readonly Dictionary<string, Entry> index = new Dictionary<string, Entry>();

        public int Count
        {
            get
            {
                lock (locker)
                {
                    return entries.Count;
                }
            }
        }

        public void Add(string key, T value, string group)
        {
            lock (locker)
            {
                Entry entry;
                if (index.TryGetValue(key, out entry))
                {
                    entry.Value = value;
                    entry.Group = group;
                    return;
                }
                entry = new Entry();
                entry.Key = key;
                entry.Value = value;
                entry.Group = group;
                entries.Add(entry);
                index.Add(key, entry);
            }
        }

        public bool IsIn(string key)
        {
            if (key == null)
                return false;
            lock (locker)
            {
                return index.ContainsKey(key);
            }
        }

        public T GetValue(string key)
        {
            if (key == null)
                return null;
            lock (locker)
            {
                Entry entry;
                if (index.TryGetValue(key, out entry))
                {
                    return entry.Value;
                }
                return null;
            }
        }

        public List<T> GetValueByGroup(string group)
        {
            List<T> list = new List<T>();
            lock (locker)
            {
                foreach (Entry entry in entries)
                {
                    if (entry.Group == group)
                    {
                        list.Add(entry.Value);
                    }
                }
            }
            return list;
        }

        public void Delete(string key)
        {
            if (key == null)
                return;
            lock (locker)
            {
                Entry entry;
                if (index.TryGetValue(key, out entry))
                {
                    index.Remove(key);
                    entries.Remove(entry);
                }
            }
        }

        public void Clear()
        {
            lock (locker)
            {
                entries.Clear();
                index.Clear();
            }
        }
    }
}
