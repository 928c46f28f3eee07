/*
 * Picks a foreground colour for WinForms and DotNetBar controls from the current Rhino appearance.
 * LoadOnCu reads a value from a current-user registry key whose path comes from the embedded
 * string table. SetStyleColor caches that value in the static Scheme field and compares it with
 * another table string. It also checks the active skin's name, then passes white or a near-black
 * grey to the colour overload. That overload matches the control's type and sets its ForeColor,
 * with extra steps for sliders and group panels and a background change for user controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Rhino.Runtime;


namespace Utils
{

    public static class ExtensionStyles
    {
        /// <summary>
        /// The cached value is reloaded only while it is null or whitespace, so an empty registry
        /// result causes a new read on every call.
        /// </summary>
        public static string Scheme;

     
        public static string LoadOnCu(string key)
        {
            RegistryKey rhinoKey = null;

            // If opening the key throws one of the caught exceptions, rhinoKey stays null and the
            // method returns an empty string instead of throwing.
            try
            {
                rhinoKey = Registry.CurrentUser.OpenSubKey(EmbeddedAssemblies.StringTable.ReadString(1), false);
            }
            catch (ArgumentNullException)
            { }
            catch (ObjectDisposedException)
            { }
            catch (System.Security.SecurityException)
            { }

            string value = string.Empty;

            if (null != rhinoKey)
            {
                // A missing value name yields the empty default.
                value = rhinoKey.GetValue(key, string.Empty).ToString();
            }

            return value;
        }

        public static void SetStyleColor(this Control ctrl)
        {
            if (string.IsNullOrWhiteSpace(Scheme))
            {
                Scheme = LoadOnCu(EmbeddedAssemblies.StringTable.ReadString(74));
            }

            var isWhite = false;

            if (Rhino.Runtime.Skin.ActiveSkin != null)
            {
                // The skin's string form is lowercased before the substring test.
                isWhite = Rhino.Runtime.Skin.ActiveSkin.ToString().ToLower().Contains(EmbeddedAssemblies.StringTable.ReadString(87));
            }
            
            // White is chosen only when the scheme matches and the skin test passes; every other
            // case gets RGB (22,22,22).
            if (Scheme == EmbeddedAssemblies.StringTable.ReadString(106) && isWhite)
            {
                ctrl.SetStyleColor(Color.White);
            }
            else
            {                
                ctrl.SetStyleColor(Color.FromArgb(22, 22, 22));
            }
            
        }


        /// <summary>
        /// The type checks run in order and stop at the first match; a control matching none of
        /// them is left unchanged.
        /// </summary>
        public static void SetStyleColor(this Control ctrl, Color color)
        {
            var label = ctrl as Label;
            if (label != null)
            {
                label.ForeColor = color;
                return;
            }

            var checkbox = ctrl as CheckBox;
            if (checkbox != null)
            {
                checkbox.ForeColor = color;
                return;
            }

            var comboBox = ctrl as ComboBox;
            if (comboBox != null)
            {
                comboBox.ForeColor = color;
                return;
            }

            var grpBox = ctrl as GroupBox;
            if (grpBox != null)
            {
                grpBox.ForeColor = color;
                return;
            }

            var slider = ctrl as DevComponents.DotNetBar.Controls.Slider;
            if (slider != null)
            {
                slider.ForeColor = color;
                // Besides its own ForeColor, the slider case passes the colour to
                // SliderColorTable.SkinColorTable.
                SliderColorTable.SkinColorTable(color);
                return;
            }

            var radioBtn = ctrl as RadioButton;
            if (radioBtn != null)
            {
                radioBtn.ForeColor = color;
                return;
            }

            var chckXBox = ctrl as DevComponents.DotNetBar.Controls.CheckBoxX;
            if (chckXBox != null)
            {
                chckXBox.ForeColor = color;
                return;
            }

            var labelX = ctrl as DevComponents.DotNetBar.LabelX;
            if (labelX != null)
            {
                labelX.ForeColor = color;
                return;
            }

            var grpPanel = ctrl as DevComponents.DotNetBar.Controls.GroupPanel;
            if (grpPanel != null)
            {
                grpPanel.ForeColor = color;
                // A group panel's caption colour comes from its Style, so ForeColor alone is not
                // enough.
                grpPanel.Style.TextColor = color;
                return;
            }

            var tabCtrl = ctrl as TabControl;
            if (tabCtrl != null)
            {
                tabCtrl.ForeColor = color;
                return;
            }

            var tabPage = ctrl as TabPage;
            if (tabPage != null)
            {
                tabPage.ForeColor = color;
                return;
            }

            var tabCtrlD = ctrl as DevComponents.DotNetBar.TabControl;
            if (tabCtrlD != null)
            {
                tabCtrlD.ForeColor = color;
                return;
            }            

            var user = ctrl as UserControl;
            if (user != null)
            {
                // User controls get a background instead: white leads to the dark (22,22,22)
                // background, and any other colour leads to Gainsboro.
                if (color == Color.White)
                {
                    user.BackColor = Color.FromArgb(22, 22, 22);
                }
                else
                {
                    user.BackColor = Color.Gainsboro;
                }
                return;
            }
        }
    }
}
