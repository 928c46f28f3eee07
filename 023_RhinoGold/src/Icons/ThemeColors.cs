/*
 * Extension helpers that colour WinForms and DotNetBar controls to match the active skin. The two
 * private colour properties read the skin's scheme setting on every access: a Dark scheme gives a
 * gray background with white text, and any other scheme gives a white background with black text.
 * The Control-based setters use these colours when no colour is passed. The class also finds
 * controls by exact type, assigns a material to a document object, and compares skin names with
 * string-table entries.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Rhino;
using Rhino.DocObjects;
using Rhino.Runtime;
using EvroTra.Materials;
using RhinoGoldSkin;
using static EvroTra.RhinoGoldSettings;
using SkinSchemes = RhinoGoldSkin.SkinSchemes;

namespace Icons
{
    internal static class ThemeColors
    {
        /// <summary>
        /// These are assigned once in the static constructor and never change afterwards.
        /// </summary>
        private static readonly Color GrayColor;
        private static readonly Color BlackColor;
        private static readonly Color WhiteColor;

        static ThemeColors()
        {
            GrayColor = Color.FromArgb(100, 100, 100);
            BlackColor = Color.Black;
            WhiteColor = Color.White;
        }

        /// <summary>
        /// For example, a Dark scheme returns the gray (100,100,100). Light, or no stored value
        /// (Light is the default), returns white.
        /// </summary>
        private static Color BackgroundColor
        {
            get
            {
                if (Skin.ActiveSkin == null) return WhiteColor;
                return Skin.ActiveSkin.Settings.GetEnumValue<SkinSchemes>(StringTable2.ReadString(24526), SkinSchemes.Light) == SkinSchemes.Dark ? GrayColor : WhiteColor;
            }
        }

        private static Color ForegroundColor
        {
            get
            {
                // With no active skin this returns white, the same colour BackgroundColor returns,
                // so text set through it matches the background.
                if (Skin.ActiveSkin == null) return WhiteColor;
                return Skin.ActiveSkin.Settings.GetEnumValue<SkinSchemes>(StringTable2.ReadString(24526), SkinSchemes.Light) == SkinSchemes.Dark ? WhiteColor : BlackColor;
            }
        }

        /// <summary>
        /// This walks the tree depth-first and includes the starting control itself first. It
        /// matches by exact type, so controls whose type derives from T are not collected.
        /// </summary>
        public static List<Control> FindControlsOfType<T>(this Control control)
        {
            List<Control> found = new List<Control>();
            if (control.GetType() == typeof(T)) found.Add(control);
            foreach (Control child in control.Controls)
            {
                found.AddRange(FindControlsOfType<T>(child));
            }
            return found;
        }

        /// <summary>
        /// The attributes are duplicated and edited, then written back, so the object's current
        /// attributes are not changed in place. MaterialFromObject makes the new material index
        /// take effect instead of the layer's material. The change is applied to the active
        /// document's object table, and the call returns false when either argument is null.
        /// </summary>
        internal static bool ApplyMaterial(this RhinoObject rhinoObject, RhinoGoldMaterial material)
        {
            if (rhinoObject == null || material == null) return false;
            int materialIndex = EvroTra.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(material, true);
            ObjectAttributes attributes = rhinoObject.Attributes.Duplicate();
            attributes.MaterialSource = ObjectMaterialSource.MaterialFromObject;
            attributes.MaterialIndex = materialIndex;
            return RhinoDoc.ActiveDoc.Objects.ModifyAttributes(rhinoObject, attributes, true);
        }

        internal static bool SkinNameContains(this Skin skin)
        {
            return skin != null && skin.ToString().Contains(StringTable2.ReadString(1828));
        }

        internal static bool SkinNameEquals(this Skin skin)
        {
            if (skin == null) return false;
            return skin.ToString() == StringTable2.ReadString(42971);
        }

        internal static bool SkinNameContainsIgnoreCase(this Skin skin)
        {
            // Only the skin name is lowercased, so a match depends on the table string being
            // lowercase.
            return skin != null && skin.ToString().ToLower().Contains(StringTable2.ReadString(43026));
        }

        internal static void SetBackgroundColor(this Control control)
        {
            SetBackgroundColor(control, BackgroundColor);
        }

        internal static void SetBackgroundColor(this Control control, Color color)
        {
            control.BackColor = color;
        }

        internal static void SetForegroundColor(this Control control)
        {
            SetForegroundColor(control, ForegroundColor);
        }

        internal static void SetForegroundColor(this TabItem tabItem)
        {
            tabItem.TextColor = ForegroundColor;
        }

        internal static void SetForegroundColor(this ListViewItem item)
        {
            item.ForeColor = ForegroundColor;
        }

        /// <summary>
        /// PanelEx and GroupPanel also get their Style text colours set in addition to ForeColor.
        /// </summary>
        internal static void SetForegroundColor(this Control control, Color color)
        {
            control.ForeColor = color;
            if (control is PanelEx) ((PanelEx)control).Style.ForeColor.Color = color;
            if (control is GroupPanel) ((GroupPanel)control).Style.TextColor = color;
            if (control is Label) ((Label)control).ForeColor = color;
        }
    }
}
