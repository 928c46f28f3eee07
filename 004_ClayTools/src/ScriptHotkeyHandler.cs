/*
 * Runs a Rhino script when a hotkey is pressed while the mouse callback reports the pointer
 * inside. A global keyboard hook raises KeyDown, and the handler looks up the key code plus the
 * current modifier keys in one of several hotkey dictionaries from the user settings. Which
 * dictionary applies depends on the toggle flag and, when on, on the session options and sculpt
 * tool state. RegisterKeys tells the hook which key codes to watch, using the dictionary for the
 * current state.
 */
namespace ClayTools
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    internal partial class ScriptHotkeyHandler
    {
        private KeyboardHook keyboardHook;

        private HotkeyMouseCallback mouseCallback;

        /// <summary>
        /// Chooses between the off dictionary and the active dictionaries. Starts false, so the off
        /// dictionary is used first.
        /// </summary>
        private bool isToggledOn;

        public ScriptHotkeyHandler()
        {
            this.isToggledOn = false;
            this.mouseCallback = new HotkeyMouseCallback();
            this.keyboardHook = new KeyboardHook();
            // The handler is attached and the keys are registered before Hook is called.
            this.keyboardHook.KeyDown += new KeyEventHandler(this.OnKeyDown);
            this.RegisterKeys();
            this.mouseCallback.Enabled = true;
            this.keyboardHook.Hook();
        }

        public bool IsToggledOn
        {
            get
            {
                return this.isToggledOn;
            }
        }

        private Dictionary<Tuple<Keys, Keys>, List<StringPair>> OffHotkeys
        {
            get
            {
                return ClayooPlugIn.Session.UserSettings.SmoothingSettings.HotkeysOffDictionary;
            }
        }

        private Dictionary<Tuple<Keys, Keys>, List<StringPair>> ActiveHotkeys
        {
            get
            {
                // The dictionary is read again on every access, so lookups follow the current
                // session state. Options active means the subd dictionary, an idle sculpt tool
                // means emboss, and otherwise sculpt.
                if (ClayooPlugIn.Session.Options.IsActive)
                {
                    return ClayooPlugIn.Session.UserSettings.SmoothingSettings.HotkeysSubdDictionary;
                }

                if (!ClayooPlugIn.Session.SculptTool.ToolActive)
                {
                    return ClayooPlugIn.Session.UserSettings.SmoothingSettings.HotkeysEmbossDictionary;
                }

                return ClayooPlugIn.Session.UserSettings.SmoothingSettings.HotkeysSculptDictionary;
            }
        }

        public void ToggleActive()
        {
            this.isToggledOn = !this.isToggledOn;
            if (this.isToggledOn)
            {
                this.keyboardHook.Hook();
            }
            else
            {
                // Turning off unhooks and then hooks again, so key capture continues for the off
                // dictionary.
                this.keyboardHook.Unhook();
                this.keyboardHook.Hook();
            }

            this.RegisterKeys();
        }

        internal void RegisterKeys()
        {
            if (!this.isToggledOn)
            {
                foreach (KeyValuePair<Tuple<Keys, Keys>, List<StringPair>> entry in this.OffHotkeys)
                {
                    // Only the key code (Item1) is registered. Modifiers are matched later in
                    // TryGetScript against Control.ModifierKeys.
                    this.keyboardHook.AddKey(entry.Key.Item1);
                }
            }
            else
            {
                foreach (KeyValuePair<Tuple<Keys, Keys>, List<StringPair>> entry in this.ActiveHotkeys)
                {
                    this.keyboardHook.AddKey(entry.Key.Item1);
                }
            }
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            // Outside the region the key is left alone, and it reaches other handlers
            // unsuppressed.
            if (this.mouseCallback == null || !this.mouseCallback.IsMouseInside)
            {
                return;
            }

            string script;
            if (!this.TryGetScript(e.KeyCode, Control.ModifierKeys, out script))
            {
                return;
            }

            // The key is suppressed only when a non-empty script was found.
            e.SuppressKeyPress = true;
            this.RunScript(script);
        }

        private void RunScript(string script)
        {
            // The true argument echoes the script to the command line.
            Rhino.RhinoApp.RunScript(script, true);
        }

        private bool TryGetScript(Keys keyCode, Keys modifiers, out string script)
        {
            script = string.Empty;
            Tuple<Keys, Keys> tuple = new Tuple<Keys, Keys>(keyCode, modifiers);
            // When toggled on but the key is missing from the active dictionary, the lookup falls
            // back to OffHotkeys. For example, Ctrl+A present only in the off dictionary still
            // runs its off script.
            if (this.isToggledOn && this.ActiveHotkeys.ContainsKey(tuple))
            {
                // Only the Second value of the first pair is used. An empty script returns false
                // with no fallback to the off dictionary.
                script = this.ActiveHotkeys[tuple][0].Second;
                return !string.IsNullOrEmpty(script);
            }

            if (!this.OffHotkeys.ContainsKey(tuple))
            {
                return false;
            }

            script = this.OffHotkeys[tuple][0].Second;
            return !string.IsNullOrEmpty(script);
        }
    }
}
