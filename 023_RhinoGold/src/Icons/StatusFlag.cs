/*
 * Pairs a flag telling whether a value is present with optional text.
 */
namespace Icons
{
    internal class StatusFlag
    {
        public bool HasValue;
        public string Text;

        public StatusFlag(bool hasValue, string text = "")
        {
            HasValue = hasValue;
            Text = text;
        }
    }
}
