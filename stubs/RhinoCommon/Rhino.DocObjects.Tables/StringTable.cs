// Stand-in for the CAD host SDK's Rhino.DocObjects.Tables.StringTable: the document's user strings, by section and entry.
using System.Collections.Generic;
using System.Linq;

namespace Rhino.DocObjects.Tables
{
    public class StringTable
    {
        readonly List<KeyValuePair<string, Dictionary<string, string>>> m_sections = new List<KeyValuePair<string, Dictionary<string, string>>>();

        internal StringTable() { }

        Dictionary<string, string> Section(string section, bool create)
        {
            foreach (var pair in m_sections)
                if (pair.Key == section)
                    return pair.Value;
            if (!create)
                return null;
            var entries = new Dictionary<string, string>();
            m_sections.Add(new KeyValuePair<string, Dictionary<string, string>>(section, entries));
            return entries;
        }

        public int Count => m_sections.Sum(s => s.Value.Count);

        /// <summary>Sets the entry's value and returns the value it had before (null when it had none).</summary>
        public string SetString(string section, string entry, string value)
        {
            var entries = Section(section, true);
            string old;
            entries.TryGetValue(entry, out old);
            entries[entry] = value;
            return old;
        }

        public string GetValue(string section, string entry)
        {
            var entries = Section(section, false);
            string value = null;
            entries?.TryGetValue(entry, out value);
            return value;
        }

        /// <summary>The section's entry names, none when the section has none.</summary>
        public string[] GetEntryNames(string section)
        {
            var entries = Section(section, false);
            return entries == null ? new string[0] : entries.Keys.ToArray();
        }

        public string[] GetSectionNames()
        {
            var names = m_sections.Where(s => s.Value.Count > 0).Select(s => s.Key).ToArray();
            return names.Length == 0 ? null : names;
        }

        public void Delete(string section, string entry)
        {
            Section(section, false)?.Remove(entry);
        }
    }
}
