/*
 * Holds the Render Studio and Web 3D viewer options, starting from built-in defaults and
 * persisting them as named values under the product-and-version key through IXVANOR.Register.
 * LoadFromRegistry overlays stored values onto the current properties. Any property whose stored
 * value is missing, empty or unparsable keeps what it held before, so a new instance followed by a
 * load yields the defaults plus the saved overrides. SaveToRegistry writes the properties back
 * under the same names the load reads, with numbers stored as text. The two private TryReadSetting
 * overloads share the parse step for integers and doubles, and they delete a stored value that
 * fails to parse.
 */
namespace RhinoGoldRenderStudio.Kernel
{
    public class RenderStudioSettings
    {
        #region Public Member

        public const string KEY_LAST_RESOLUTION = "LastResolution";
        public const string KEY_LAST_ENVIRONMENT = "LastEnvironment";

        #endregion

        #region Registry Keys

        /// <summary>
        /// Value names under EvroTra.RhinoGoldSettings.ProductAndVersionKey; load and save both
        /// look values up by these exact strings, so renaming one leaves earlier saved values
        /// unreachable and the property falls back to its default.
        /// </summary>
        public const string RENDER_STUDIO_DELETE_ENVIRONMENT = "RenderStudio-DeleteEnvironment";
        public const string RENDER_STUDIO_SHOW_DIALOG_AFTER_RENDER = "RenderStudio-ShowDialogAfterRender";
        public const string RENDER_STUDIO_WEB3_D_FRAMES = "RenderStudio-Web3DFrames";
        public const string RENDER_STUDIO_WEB3_D_ANIMATION_SPEED = "RenderStudio-Web3DAnimationSpeed";
        public const string RENDER_STUDIO_WEB3_D_IDLE_ANIMATION_TIME = "RenderStudio-Web3DIdleAnimationTime";
        public const string RENDER_STUDIO_WEB3_D_OPENING_ANIMATION_TIME = "RenderStudio-Web3DOpeningAnimationTime";
        public const string RENDER_STUDIO_WEB3_D_OPENING_ANIMATION_SPEED = "RenderStudio-Web3DOpeningAnimationSpeed";
        public const string RENDER_STUDIO_WEB3_D_REVOLUTION = "RenderStudio-Web3DRevolution";
        public const string RENDER_STUDIO_WEB3_D_FRICTION_COEFFICIENT = "RenderStudio-Web3DFrictionCoefficient";
        public const string RENDER_STUDIO_WEB3_D_SWAP_ROTATION = "RenderStudio-Web3DSwapRotation";
        public const string RENDER_STUDIO_HINT = "RenderStudio-Hint";
        public const string RENDER_STUDIO_WEB3_D_ADD_LOGO = "RRenderStudio-Web3DAddLogo";
        public const string RENDER_STUDIO_LOGO_PATH = "Render-StudioLogoPath";
        public const string FOLDER_USER_FOLDER_NAME = "Render Studio For Rhino 6";

        #endregion
        /// <summary>
        /// Sets the defaults that remain whenever LoadFromRegistry finds no usable stored value, so
        /// construct first and load afterwards.
        /// </summary>
        public RenderStudioSettings()
        {
            DeleteEnvironment = false;
            DeleteGroundPlate = false;
            ShowDialogAfterRender = true;
            Web3DAddLogo = false;
            LogoPath = string.Empty;
            Hint = "3D-View - Click and drag mouse to rotate. Mouse wheel or arrows to zoom on / out. To reposition press CTRL(or Cmd on Mac) and right drag, or left and right drag at once";
            Web3DFrames = 24;
            Web3DAnimationSpeed = 0;
            Web3DIdleAnimationTime = 0;
            Web3DOpeningAnimationTime = 5;
            Web3DOpeningAnimationSpeed = 0;
            Web3DFrictionCoefficient = 0.5;
            Web3DRevolution = 400;
            Web3DSwapRotation = true;
        }

        #region Public Properties

        public bool DeleteEnvironment { get; set; }
        public bool DeleteGroundPlate { get; set; }
        public bool ShowDialogAfterRender { get; set; }
        public bool Web3DAddLogo { get; set; }
        public string LogoPath { get; set; }
        public string Hint { get; set; }
        public int Web3DFrames { get; set; }
        public int Web3DAnimationSpeed { get; set; }
        public int Web3DIdleAnimationTime { get; set; }
        public int Web3DOpeningAnimationTime { get; set; }
        public int Web3DOpeningAnimationSpeed { get; set; }
        public double Web3DFrictionCoefficient { get; set; }
        public int Web3DRevolution { get; set; }
        public bool Web3DSwapRotation { get; set; }

        #endregion

        #region Public Methods

        public void LoadFromRegistry()
        {
            // Each boolean is read once to test that it is present and once more to convert it;
            // any non-empty text other than exactly "0" becomes true, so "1" gives true and "0"
            // gives false, while an absent value keeps the default.
            if(!string.IsNullOrEmpty(IXVANOR.Register.LoadOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, RENDER_STUDIO_DELETE_ENVIRONMENT)))
                DeleteEnvironment = IXVANOR.Register.LoadOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, RENDER_STUDIO_DELETE_ENVIRONMENT) != "0";

            if (!string.IsNullOrEmpty(IXVANOR.Register.LoadOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, RENDER_STUDIO_SHOW_DIALOG_AFTER_RENDER)))
                ShowDialogAfterRender= IXVANOR.Register.LoadOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, RENDER_STUDIO_SHOW_DIALOG_AFTER_RENDER) != "0";

            // Unlike the other settings, the logo path is taken without a presence check, so
            // whatever the read returns, including an empty result, replaces the empty default.
            LogoPath = IXVANOR.Register.LoadOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, RENDER_STUDIO_LOGO_PATH);


            // value is reused across the integer reads; it is copied into a property only when
            // TryReadSetting returns true, so the zero from a failed read never reaches a setting.
            int value;
            if (TryReadSetting(RENDER_STUDIO_WEB3_D_FRAMES, out value))
                Web3DFrames = value;

            if (TryReadSetting(RENDER_STUDIO_WEB3_D_ANIMATION_SPEED, out value))
                Web3DAnimationSpeed = value;

            if (TryReadSetting(RENDER_STUDIO_WEB3_D_IDLE_ANIMATION_TIME, out value))
                Web3DIdleAnimationTime = value;
            if (TryReadSetting(RENDER_STUDIO_WEB3_D_OPENING_ANIMATION_TIME, out value))
                Web3DOpeningAnimationTime = value;
            if (TryReadSetting(RENDER_STUDIO_WEB3_D_OPENING_ANIMATION_SPEED, out value))
                Web3DOpeningAnimationSpeed = value;
            if (TryReadSetting(RENDER_STUDIO_WEB3_D_REVOLUTION, out value))
                Web3DRevolution = value;
            double dValue;
            if (TryReadSetting(RENDER_STUDIO_WEB3_D_FRICTION_COEFFICIENT, out dValue))
                Web3DFrictionCoefficient = dValue;

            if (!string.IsNullOrEmpty(IXVANOR.Register.LoadOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, RENDER_STUDIO_WEB3_D_SWAP_ROTATION)))
                Web3DSwapRotation = IXVANOR.Register.LoadOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, RENDER_STUDIO_WEB3_D_SWAP_ROTATION) != "0";
        }

        /// <summary>
        /// Reads key as an int and returns false with value 0 for a missing or empty entry, or true
        /// with the parsed value on success. On text that does not parse, such as "abc" for the
        /// frame count, the stored entry is removed so later loads no longer hit it, and returning
        /// false leaves Web3DFrames at 24.
        /// </summary>
        bool TryReadSetting(string key, out int value)
        {
            value = 0;
            string textValue= IXVANOR.Register.LoadOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, key);
            if (string.IsNullOrEmpty(textValue))
                return false;
            if (int.TryParse(textValue, out value))
                return true;
            IXVANOR.Register.RemoveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, key);
            return false;
        }

        /// <summary>
        /// Same contract as the int overload, for doubles. double.TryParse uses the current
        /// culture, like string.Format in SaveToRegistry, so 0.5 round-trips as long as the culture
        /// stays the same between save and load.
        /// </summary>
        bool TryReadSetting(string key, out double value)
        {
            value = 0;
            string textValue = IXVANOR.Register.LoadOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, key);
            if (string.IsNullOrEmpty(textValue))
                return false;
            if (double.TryParse(textValue, out value))
                return true;
            IXVANOR.Register.RemoveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, key);
            return false;
        }

        /// <summary>
        /// Writes every persisted setting unconditionally, overwriting earlier values. Integers and
        /// the double are formatted with string.Format so they can come back through
        /// TryReadSetting, and booleans go to SaveOnCu directly, while the load side treats only
        /// the text "0" as false.
        /// </summary>
        public void SaveToRegistry()
        {
            IXVANOR.Register.SaveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, RENDER_STUDIO_DELETE_ENVIRONMENT, DeleteEnvironment);
            IXVANOR.Register.SaveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, RENDER_STUDIO_SHOW_DIALOG_AFTER_RENDER, ShowDialogAfterRender);
            IXVANOR.Register.SaveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, RENDER_STUDIO_HINT, Hint);
            IXVANOR.Register.SaveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, RENDER_STUDIO_WEB3_D_ADD_LOGO, Web3DAddLogo);
            IXVANOR.Register.SaveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, RENDER_STUDIO_LOGO_PATH, LogoPath);
            IXVANOR.Register.SaveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, RENDER_STUDIO_WEB3_D_FRAMES,string.Format("{0}", Web3DFrames));
            IXVANOR.Register.SaveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, RENDER_STUDIO_WEB3_D_ANIMATION_SPEED,string.Format("{0}", Web3DAnimationSpeed));
            IXVANOR.Register.SaveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, RENDER_STUDIO_WEB3_D_IDLE_ANIMATION_TIME,string.Format("{0}", Web3DIdleAnimationTime));
            IXVANOR.Register.SaveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, RENDER_STUDIO_WEB3_D_OPENING_ANIMATION_TIME, string.Format("{0}", Web3DOpeningAnimationTime));
            IXVANOR.Register.SaveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, RENDER_STUDIO_WEB3_D_OPENING_ANIMATION_SPEED, string.Format("{0}", Web3DOpeningAnimationSpeed));
            IXVANOR.Register.SaveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, RENDER_STUDIO_WEB3_D_FRICTION_COEFFICIENT, string.Format("{0}", Web3DFrictionCoefficient));
            IXVANOR.Register.SaveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, RENDER_STUDIO_WEB3_D_REVOLUTION, string.Format("{0}", Web3DRevolution));
            IXVANOR.Register.SaveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, RENDER_STUDIO_WEB3_D_SWAP_ROTATION, Web3DSwapRotation);
        }
        #endregion
    }
}
