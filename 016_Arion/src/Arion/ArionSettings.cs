/*
 * Holds the renderer's global settings as public fields and keeps them as strings in the
 * current-user registry through Register. Three factory methods build starting values: Default;
 * DefaultPresets, which differs only by turning on the pass switch; and DefaultCloud, with a 512
 * by 512 image, 200 passes and the alpha switch on. LoadFromRegister only overwrites fields that
 * have a stored value, so any field it skips keeps what the instance held before, such as a
 * factory value. Save and load use the same value name constant for each field.
 */
using System.Globalization;

namespace Arion
{
    public class ArionSettings
    {
        /// <summary>
        /// Time budget split into hours and minutes, 0 h 30 min in every factory method, each
        /// stored under its own value name.
        /// </summary>
        public int Global_Hours;
        public int Global_Minutes;
        public int Global_Passes;

        /// <summary>
        /// Specular sampling count, 512 in all three factory methods.
        /// </summary>
        public int Aovs_Sampling_Specular;

        public int Global_Width;
        public int Global_Height;

        /// <summary>
        /// Holds an AlphaMode member as an int, so stored text "0" means Opaque; LoadFromRegister
        /// assigns any integer it parses, so values outside AlphaMode can reach this field.
        /// </summary>
        public int Global_AlphaMode;

        /// <summary>
        /// Switches paired with the time, pass and alpha values; they are stored as the text "True"
        /// or "False", and the paired values are saved even when a switch is off.
        /// </summary>
        public bool Global_Use_Time;
        public bool Global_Use_Passes;
        public bool Global_Use_AlphaMode;


        #region CONSTS

        /// <summary>
        /// Registry value names, one per field; a field's saved value is only read back if
        /// LoadFromRegister and SaveToRegister use the same name for it.
        /// </summary>
        const string ARION_GLOBAL_HOURS = @"Arion.Global.Hours";
        const string ARION_GLOBAL_MINUTES = @"Arion.Global.Minutes";
        const string ARION_GLOBAL_PASSES = @"Arion.Global.Passes";
        
        const string ARION_AOVS_SAMPLING_SPECULAR = @"Arion.Aovs.Sampling.Specular";

        const string ARION_GLOBAL_WIDTH = @"Arion.Global.Width";
        const string ARION_GLOBAL_HEIGHT = @"Arion.Global.Height";

        const string ARION_GLOBAL_ALPHAMODE = @"Arion.Global.AlphaMode";

        const string ARION_GLOBAL_USE_TIME = @"Arion.Global.Use.Time";
        const string ARION_GLOBAL_USE_PASSES = @"Arion.Global.Use.Passes";
        const string ARION_GLOBAL_USE_ALPHAMODE = @"Arion.Global.Use.AlphaMode";


        #endregion


        /// <summary>
        /// Leaves every int at 0 and every bool at false; the factory methods fill in working
        /// values.
        /// </summary>
        public ArionSettings()
        {
        }

        /// <summary>
        /// Baseline of 640 by 480, 30 minutes and 500 passes, with the time, pass and alpha
        /// switches all off.
        /// </summary>
        public static ArionSettings Default()
        {
            ArionSettings result = new ArionSettings();

            result.Global_Width = 640;
            result.Global_Height = 480;

            result.Global_Hours = 0;
            result.Global_Minutes = 30;

            result.Global_Use_Time = false;
            result.Global_Use_Passes = false;

            result.Global_Passes = 500;

            result.Aovs_Sampling_Specular = 512;

            result.Global_Use_AlphaMode = false;
            result.Global_AlphaMode = (int)AlphaMode.Opaque;

            return result;
        }

        /// <summary>
        /// Same values as Default except that Global_Use_Passes is true.
        /// </summary>
        public static ArionSettings DefaultPresets()
        {
            ArionSettings result = new ArionSettings();

            result.Global_Width = 640;
            result.Global_Height = 480;

            result.Global_Hours = 0;
            result.Global_Minutes = 30;

            result.Global_Use_Time = false;
            result.Global_Use_Passes = true;

            result.Global_Passes = 500;

            result.Aovs_Sampling_Specular = 512;

            result.Global_Use_AlphaMode = false;
            result.Global_AlphaMode = (int)AlphaMode.Opaque;

            return result;
        }

        /// <summary>
        /// Square 512 by 512 output with 200 passes, the pass switch on, and the alpha switch on
        /// while the mode stays Opaque.
        /// </summary>
        public static ArionSettings DefaultCloud()
        {
            ArionSettings result = new ArionSettings();

            result.Global_Width = 512;
            result.Global_Height = 512;

            result.Global_Hours = 0;
            result.Global_Minutes = 30;

            result.Global_Use_Time = false;
            result.Global_Use_Passes = true;

            result.Global_Passes = 200;

            result.Aovs_Sampling_Specular = 512;

            result.Global_Use_AlphaMode = true;
            result.Global_AlphaMode = (int)AlphaMode.Opaque;


            return result;

        }

        /// <summary>
        /// Delegates to SaveToRegister; the success flag it returns is not passed on.
        /// </summary>
        public void Save()
        {
            SaveToRegister(this);
        }


        /// <summary>
        /// Parses each stored value with int.Parse or bool.Parse, which throw on text that is not a
        /// number or "True"/"False". The method returns true whenever it finishes. Pass in an
        /// instance that is already filled, for example from Default, because missing values leave
        /// fields unchanged.
        /// </summary>
        public static bool LoadFromRegister(ref ArionSettings settings)
        {
            // LoadOnCU returns an empty string when the key or the value is missing, so empty
            // means nothing is stored.
            string value = Register.LoadOnCU(ARION_GLOBAL_HOURS);
            if (value != string.Empty) settings.Global_Hours = int.Parse(value);

            value = Register.LoadOnCU(ARION_GLOBAL_MINUTES);
            if (value != string.Empty) settings.Global_Minutes = int.Parse(value);

            value = Register.LoadOnCU(ARION_GLOBAL_PASSES);
            if (value != string.Empty) settings.Global_Passes = int.Parse(value);

            value = Register.LoadOnCU(ARION_AOVS_SAMPLING_SPECULAR);
            if (value != string.Empty) settings.Aovs_Sampling_Specular = int.Parse(value);

            value = Register.LoadOnCU(ARION_GLOBAL_WIDTH);
            if (value != string.Empty) settings.Global_Width = int.Parse(value);

            value = Register.LoadOnCU(ARION_GLOBAL_HEIGHT);
            if (value != string.Empty) settings.Global_Height = int.Parse(value);

            value = Register.LoadOnCU(ARION_GLOBAL_ALPHAMODE);
            if (value != string.Empty) settings.Global_AlphaMode = int.Parse(value);

            value = Register.LoadOnCU(ARION_GLOBAL_USE_TIME);
            if (value != string.Empty) settings.Global_Use_Time = bool.Parse(value);

            value = Register.LoadOnCU(ARION_GLOBAL_USE_PASSES);
            if (value != string.Empty) settings.Global_Use_Passes = bool.Parse(value);

            value = Register.LoadOnCU(ARION_GLOBAL_USE_ALPHAMODE);
            if (value != string.Empty) settings.Global_Use_AlphaMode = bool.Parse(value);

            return true;
        }

        /// <summary>
        /// Writes the fields in a fixed order as invariant-culture text and returns false at the
        /// first failed write. Values written before that point stay in the registry, so a failure
        /// can leave a partial set. For example, 30 minutes is stored as "30" and a true switch as
        /// "True".
        /// </summary>
        public static bool SaveToRegister(ArionSettings settings)
        {
            if (!Register.SaveOnCU(ARION_GLOBAL_HOURS, settings.Global_Hours.ToString(CultureInfo.InvariantCulture)))
                return false;

            if (!Register.SaveOnCU(ARION_GLOBAL_MINUTES, settings.Global_Minutes.ToString(CultureInfo.InvariantCulture)))
                return false;

            if (!Register.SaveOnCU(ARION_GLOBAL_PASSES, settings.Global_Passes.ToString(CultureInfo.InvariantCulture)))
                return false;

            if (!Register.SaveOnCU(ARION_AOVS_SAMPLING_SPECULAR, settings.Aovs_Sampling_Specular.ToString(CultureInfo.InvariantCulture)))
                return false;

            if (!Register.SaveOnCU(ARION_GLOBAL_WIDTH, settings.Global_Width.ToString(CultureInfo.InvariantCulture)))
                return false;

            if (!Register.SaveOnCU(ARION_GLOBAL_HEIGHT, settings.Global_Height.ToString(CultureInfo.InvariantCulture)))
                return false;


            if (!Register.SaveOnCU(ARION_GLOBAL_ALPHAMODE, settings.Global_AlphaMode.ToString(CultureInfo.InvariantCulture)))
                return false;


            if (!Register.SaveOnCU(ARION_GLOBAL_USE_TIME, settings.Global_Use_Time.ToString(CultureInfo.InvariantCulture)))
                return false;

            if (!Register.SaveOnCU(ARION_GLOBAL_USE_PASSES, settings.Global_Use_Passes.ToString(CultureInfo.InvariantCulture)))
                return false;

            if (!Register.SaveOnCU(ARION_GLOBAL_USE_ALPHAMODE, settings.Global_Use_AlphaMode.ToString(CultureInfo.InvariantCulture)))
                return false;

            return true;
        }
    }

}
