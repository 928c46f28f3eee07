using System.Collections.Generic;

namespace ExtensionLibrary
{
    /// <summary>Collection helpers.</summary>
    public static class CSharp
    {
        /// <summary>Adds the value to the key's list, making the list when the key is new.</summary>
        public static void SafeAdd<TKey, TValue>(Dictionary<TKey, List<TValue>> dictionary, TKey key, TValue value)
        {
            List<TValue> list;
            if (!dictionary.TryGetValue(key, out list))
            {
                list = new List<TValue>();
                dictionary.Add(key, list);
            }
            list.Add(value);
        }
    }
}
