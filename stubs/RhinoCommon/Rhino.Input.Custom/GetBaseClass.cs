// Stand-in for the CAD host SDK's Rhino.Input.Custom.GetBaseClass: the prompt, options and answer of a getter.
// Answers come from the host's command line (standard input), one line per prompt: an option's English name
// ("Name", or "Name=value" for number, toggle and list options), or what the getter asks for. An empty line is
// "nothing" when the getter accepts nothing (else cancel); end of input cancels. A line that is not understood is
// reported and the next line is read.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Rhino.Geometry;

namespace Rhino.Input.Custom
{
    public abstract class GetBaseClass : IDisposable
    {
        readonly List<CommandLineOption> m_options = new List<CommandLineOption>();
        string m_prompt = string.Empty;
        string m_promptDefault;
        bool m_acceptNothing;
        bool m_acceptNumber;
        GetResult m_result;
        CommandLineOption m_option;
        internal double m_number = RhinoMath.UnsetValue;
        internal Point3d m_point = Point3d.Unset;
        internal string m_string;

        public void SetCommandPrompt(string prompt)
        {
            m_prompt = prompt ?? string.Empty;
        }

        public void SetCommandPromptDefault(string defaultValue)
        {
            m_promptDefault = defaultValue;
        }

        public void AcceptNothing(bool enable)
        {
            m_acceptNothing = enable;
        }

        public void AcceptNumber(bool enable, bool acceptZero)
        {
            m_acceptNumber = enable;
        }

        public int AddOption(string englishOption)
        {
            return AddOption(englishOption, null);
        }

        public int AddOption(Rhino.UI.LocalizeStringPair optionName)
        {
            return AddOption(optionName.English, null);
        }

        public int AddOption(string englishOption, string englishOptionValue)
        {
            return Add(new CommandLineOption(m_options.Count + 1, englishOption) { PlainValue = englishOptionValue });
        }

        public int AddOptionDouble(string englishName, ref OptionDouble numberValue)
        {
            return Add(new CommandLineOption(m_options.Count + 1, englishName) { Double = numberValue });
        }

        public int AddOptionDouble(string englishName, ref OptionDouble numberValue, string prompt)
        {
            return AddOptionDouble(englishName, ref numberValue);
        }

        public int AddOptionInteger(string englishName, ref OptionInteger intValue)
        {
            return Add(new CommandLineOption(m_options.Count + 1, englishName) { Integer = intValue });
        }

        public int AddOptionToggle(string englishName, ref OptionToggle toggleValue)
        {
            return Add(new CommandLineOption(m_options.Count + 1, englishName) { Toggle = toggleValue });
        }

        public int AddOptionToggle(Rhino.UI.LocalizeStringPair optionName, ref OptionToggle toggleValue) => AddOptionToggle(optionName.English, ref toggleValue);

        public int AddOptionList(Rhino.UI.LocalizeStringPair optionName, IEnumerable<Rhino.UI.LocalizeStringPair> listValues, int listCurrentIndex) =>
            AddOptionList(optionName.English, System.Linq.Enumerable.Select(listValues, v => v.English), listCurrentIndex);
        public int AddOptionList(string englishOptionName, IEnumerable<string> listValues, int listCurrentIndex)
        {
            return Add(new CommandLineOption(m_options.Count + 1, englishOptionName) { ListValues = listValues.ToArray(), CurrentListOptionIndex = listCurrentIndex });
        }

        int Add(CommandLineOption option)
        {
            m_options.Add(option);
            return option.Index;
        }

        public void ClearCommandOptions()
        {
            m_options.Clear();
        }

        public GetResult Result()
        {
            return m_result;
        }

        /// <summary>Cancel and Nothing pass through; no answer at all is a failure; any other answer is success.</summary>
        public Commands.Result CommandResult()
        {
            switch (m_result)
            {
                case GetResult.Cancel: return Commands.Result.Cancel;
                case GetResult.Nothing: return Commands.Result.Nothing;
                case GetResult.NoResult: return Commands.Result.Failure;
                default: return Commands.Result.Success;
            }
        }

        public CommandLineOption Option()
        {
            return m_option;
        }

        public int OptionIndex()
        {
            return m_option != null ? m_option.Index : -1;
        }

        public double Number()
        {
            return m_number;
        }

        public Point3d Point()
        {
            return m_point;
        }

        public string StringResult()
        {
            return m_string;
        }

        public void Dispose()
        {
        }

        static object s_customMessage;
        static bool s_hasCustomMessage;
        static int s_asking;
        bool m_acceptCustomMessage;

        /// <summary>Whether a getter is waiting for an answer.</summary>
        internal static bool InGet => s_asking > 0;

        /// <summary>Posts a message that the next getter accepting custom messages returns instead of reading an answer.</summary>
        public static void PostCustomMessage(object messageData)
        {
            s_customMessage = messageData;
            s_hasCustomMessage = true;
        }

        public void AcceptCustomMessage(bool enable)
        {
            m_acceptCustomMessage = enable;
        }

        public object CustomMessage()
        {
            return s_customMessage;
        }

        /// <summary>What an empty answer means; getters with a default take it.</summary>
        internal virtual GetResult EmptyAnswer()
        {
            return m_acceptNothing ? GetResult.Nothing : GetResult.Cancel;
        }

        /// <summary>Reads answers until one is an option, an accepted number or what the getter's parser takes.</summary>
        internal GetResult Ask(Func<string, GetResult> parse)
        {
            m_option = null;
            while (true)
            {
                if (m_acceptCustomMessage && s_hasCustomMessage)
                {
                    s_hasCustomMessage = false;
                    return m_result = GetResult.CustomMessage;
                }
                string line;
                s_asking++;
                try { line = ReadAnswer(PromptText()); }
                finally { s_asking--; }
                if (line == null)
                    return m_result = GetResult.Cancel;
                line = line.Trim();
                if (line.Length == 0)
                    return m_result = EmptyAnswer();
                if (TryOption(line))
                    return m_result = GetResult.Option;
                if (m_acceptNumber && TryParseNumber(line, out m_number))
                    return m_result = GetResult.Number;
                var result = parse(line);
                if (result != GetResult.NoResult)
                    return m_result = result;
                RhinoApp.WriteLine("Not accepted: " + line);
            }
        }

        string PromptText()
        {
            var text = m_prompt;
            if (!string.IsNullOrEmpty(m_promptDefault))
                text += " <" + m_promptDefault + ">";
            if (m_options.Count > 0)
                text += " ( " + string.Join(" ", m_options.Select(o => o.ValueText != null ? o.EnglishName + "=" + o.ValueText : o.EnglishName)) + " )";
            return text;
        }

        /// <summary>Writes the prompt, reads the running script's next word, else one line of the host's standard input, and echoes it after the prompt.</summary>
        internal static string ReadAnswer(string prompt)
        {
            RhinoApp.CommandLineOut.Write(prompt + ": ");
            var line = RhinoApp.s_scriptWords.Count > 0 ? RhinoApp.s_scriptWords.Dequeue() : RhinoApp.s_keystrokes.Count > 0 ? RhinoApp.s_keystrokes.Dequeue() : RhinoApp.CommandLineIn.ReadLine();
            RhinoApp.CommandLineOut.WriteLine(line ?? string.Empty);
            return line;
        }

        bool TryOption(string line)
        {
            string name = line;
            string value = null;
            int eq = line.IndexOf('=');
            if (eq >= 0)
            {
                name = line.Substring(0, eq).Trim();
                value = line.Substring(eq + 1).Trim();
            }
            name = name.TrimStart('_', '-');
            var option = m_options.FirstOrDefault(o => o.EnglishName.Length > 0 && string.Equals(o.EnglishName, name, StringComparison.OrdinalIgnoreCase));
            if (option == null)
                return false;
            m_option = option;
            if (option.Toggle != null)
            {
                if (value == null)
                    option.Toggle.CurrentValue = !option.Toggle.CurrentValue;
                else if (string.Equals(value, option.Toggle.OnValue, StringComparison.OrdinalIgnoreCase))
                    option.Toggle.CurrentValue = true;
                else if (string.Equals(value, option.Toggle.OffValue, StringComparison.OrdinalIgnoreCase))
                    option.Toggle.CurrentValue = false;
                else
                    RhinoApp.WriteLine("Not accepted: " + value);
            }
            else if (option.Double != null || option.Integer != null || option.ListValues != null)
            {
                if (value == null)
                    value = (ReadAnswer(option.EnglishName + " <" + option.ValueText + ">") ?? string.Empty).Trim();
                if (value.Length > 0 && !SetOptionValue(option, value))
                    RhinoApp.WriteLine("Not accepted: " + value);
            }
            return true;
        }

        static bool SetOptionValue(CommandLineOption option, string value)
        {
            if (option.Double != null)
            {
                if (!TryParseNumber(value, out double d) || !option.Double.Accepts(d))
                    return false;
                option.Double.CurrentValue = d;
                return true;
            }
            if (option.Integer != null)
            {
                if (!int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i) || i < option.Integer.LowerLimit || i > option.Integer.UpperLimit)
                    return false;
                option.Integer.CurrentValue = i;
                return true;
            }
            int index = Array.FindIndex(option.ListValues, v => string.Equals(v, value, StringComparison.OrdinalIgnoreCase));
            if (index < 0)
                return false;
            option.CurrentListOptionIndex = index;
            return true;
        }

        internal static bool TryParseNumber(string text, out double number)
        {
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
        }

        /// <summary>"x,y,z", or "x,y" on the XY plane.</summary>
        internal static bool TryParsePoint(string text, out Point3d point)
        {
            point = Point3d.Unset;
            var parts = text.Split(',');
            if (parts.Length < 2 || parts.Length > 3)
                return false;
            var values = new double[3];
            for (int i = 0; i < parts.Length; i++)
            {
                if (!TryParseNumber(parts[i].Trim(), out values[i]))
                    return false;
            }
            point = new Point3d(values[0], values[1], values[2]);
            return true;
        }
    }
}
