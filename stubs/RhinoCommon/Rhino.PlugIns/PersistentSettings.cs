// Stand-in for the CAD host SDK's Rhino.PlugIns.PersistentSettings: named values a plug-in or skin keeps between runs
// (the stand-in keeps them for the run).
using System;
using System.Collections.Generic;

namespace Rhino.PlugIns
{
    public class PersistentSettings
    {
        readonly Dictionary<string, object> m_values = new Dictionary<string, object>();

        /// <summary>The enum value stored under the key, or the default when none (or another kind) is stored.</summary>
        public T GetEnumValue<T>(string key, T defaultValue) where T : struct, IConvertible
        {
            object value;
            return m_values.TryGetValue(key, out value) && value is T ? (T)value : defaultValue;
        }

        public void SetEnumValue<T>(string key, T value) where T : struct, IConvertible
        {
            m_values[key] = value;
        }
    }
}
