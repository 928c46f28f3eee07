// Stand-in for the CAD host SDK's Rhino.Input.Custom.CommandLineOption: the option a getter's answer named.
namespace Rhino.Input.Custom
{
    public class CommandLineOption
    {
        internal OptionToggle Toggle;
        internal OptionDouble Double;
        internal OptionInteger Integer;
        internal string[] ListValues;
        internal string PlainValue;

        internal CommandLineOption(int index, string englishName)
        {
            Index = index;
            EnglishName = englishName ?? string.Empty;
        }

        /// <summary>1 for the first option added, as the host numbers them.</summary>
        public int Index { get; }
        public string EnglishName { get; }

        public string LocalName
        {
            get { return EnglishName; }
        }

        public int CurrentListOptionIndex { get; internal set; }

        internal string ValueText
        {
            get
            {
                if (Toggle != null)
                    return Toggle.CurrentValue ? Toggle.OnValue : Toggle.OffValue;
                if (Double != null)
                    return Double.CurrentValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
                if (Integer != null)
                    return Integer.CurrentValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
                if (ListValues != null && CurrentListOptionIndex >= 0 && CurrentListOptionIndex < ListValues.Length)
                    return ListValues[CurrentListOptionIndex];
                return PlainValue;
            }
        }
    }
}
