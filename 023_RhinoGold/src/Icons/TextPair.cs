/*
 * Holds one string key together with its string value as a mutable pair.
 */
namespace Icons
{
    internal class TextPair
    {
        public string Key;
        public string Value;

        public TextPair(string key, string value)
        {
            Key = key;
            Value = value;
        }
    }
}
