/*
 * Holds the ClayTools mesh display and smoothing options: colors, transparencies, vertex and edge
 * sizes, point style, smoothing levels, merge tolerance and an analytics flag. These are stored as
 * invariant-culture strings through IXVANOR.Register. Construction tries LoadFromRegistry first
 * and falls back to ResetDefaults, which writes the defaults back through SaveToRegistry.
 * UpdateMaterials derives the Over and Selected DisplayMaterial objects from the colors and
 * transparencies. Some setters rebuild these materials, but the loader sets several values
 * straight into fields, so the constructor calls UpdateMaterials after loading. The HotkeyConfig
 * behind SmoothingSettings lives in a static field shared by all instances.
 */
namespace ClayTools
{
    using Rhino.Display;
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    public class MeshDisplaySettings
    {
        private const string KeyColorDefault = "ColorDefault";
        private const string KeyColorOver = "ColorOver";
        private const string KeyColorSelected = "ColorSelected";
        private const string KeyTransparencyColorOver = "TransparencyColorOver";
        private const string KeyTransparencyColorSelection = "TransparencyColorSelection";
        private const string KeyColorCrease = "ColorCrease";
        private const string KeyColorBoundary = "ColorBoundary";
        private const string KeyVertexSize = "VertexSize";
        private const string KeyVertexOverSize = "VertexOverSize";
        private const string KeyVertexSelectedSize = "VertexSelectedSize";
        private const string KeyVertexStyle = "VertexStyle";
        private const string KeyMaxSmoothLevel = "MaxSmoothLevel";
        private const string KeySmoothLevel = "SmoothLevel";
        private const string KeyPreviewSmoothingLevel = "PreviewSmoothingLevel";
        private const string KeyMergeTolerance = "MergeTolerance";
        private const string KeyEdgeSize = "EdgeSize";
        private const string KeyEdgeOverSize = "EdgeOverSize";
        private const string KeyEdgeSelectedSize = "EdgeSelectedSize";
        private const string KeyCustomSmoothLevel = "CustomSmoothLevel";
        private const string KeyAnalyticsEmail = "AnalyticsEmail";
        private const string KeyAnalytics = "Analytics";
        /// <summary>
        /// Static, so every MeshDisplaySettings instance reads and writes the same HotkeyConfig
        /// through SmoothingSettings. Constructing another instance or calling ResetDefaults
        /// replaces it for all of them.
        /// </summary>
        private static HotkeyConfig smoothingSettings;
        private Color colorDefault;
        private Color colorOver;
        private double transparencyColorOver;
        private DisplayMaterial overMaterial;
        private DisplayMaterial selectedMaterial;
        private Color colorCrease;
        private double transparencyColorSelection;
        private Color colorBoundary;
        private Color colorSelected;
        private bool analytics;
        private PointStyle vertexStyle;
        private int vertexSize;
        private int vertexSelectedSize;
        private int vertexOverSize;
        private int edgeSize;
        private int edgeSelectedSize;
        private int edgeOverSize;
        private int maxSmoothLevel;
        private int smoothLevel;
        private int customSmoothLevel;
        private double mergeTolerance;
        private int previewSmoothingLevel;

        /// <summary>
        /// Order matters here. Values are loaded or defaulted first, and only then are the
        /// materials built. This is because LoadFromRegistry assigns colorOver and both
        /// transparency fields directly, skipping the setters that would refresh the materials.
        /// </summary>
        public MeshDisplaySettings()
        {
            try
            {
                // False means the storage location or one of the required entries was missing or
                // empty. ResetDefaults then overwrites any values that were partly loaded before
                // the failure and saves a full set.
                if (!this.LoadFromRegistry())
                {
                    this.ResetDefaults();
                }
                this.UpdateMaterials();
                // Replaces the shared static HotkeyConfig, including the one ResetDefaults may
                // have just assigned on the fallback path.
                smoothingSettings = new HotkeyConfig();
            }
            catch (Exception exception)
            {
                // Any exception during loading lands here and is shown to the user as its full
                // text, after which the settings fall back to defaults. One example is
                // Convert.ToInt16 rejecting a stored custom smooth level. An exception raised by
                // ResetDefaults inside this handler is not caught.
                MessageBox.Show(exception.ToString());
                this.ResetDefaults();
            }
        }

        /// <summary>
        /// Assigns every setting through its property and then persists at once. Calling this
        /// therefore also overwrites whatever was stored before, not just the values in memory.
        /// </summary>
        public void ResetDefaults()
        {
            // The three-component Color.FromArgb overload yields a fully opaque color with alpha
            // 255. The default, Over and Selected colors all start as the same value.
            this.ColorDefault = Color.FromArgb(0xff, 0x4e, 0x4e);
            this.ColorOver = Color.FromArgb(0xff, 0x4e, 0x4e);
            this.TransparencyColorOver = 0.4;
            this.ColorCrease = Color.FromArgb(0x4e, 0xca, 0xff);
            this.ColorBoundary = Color.FromArgb(0xff, 0x93, 0xfc);
            this.ColorSelected = Color.FromArgb(0xff, 0x4e, 0x4e);
            this.TransparencyColorSelection = 0.95;
            this.VertexSize = 5;
            this.VertexOverSize = 8;
            this.VertexSelectedSize = 8;
            this.VertexStyle = PointStyle.Simple;
            this.EdgeSize = 2;
            this.EdgeOverSize = 3;
            this.EdgeSelectedSize = 3;
            this.MaxSmoothLevel = 5;
            this.SmoothLevel = 2;
            this.PreviewSmoothingLevel = 2;
            this.CustomSmoothLevel = 0;
            this.MergeTolerance = 0.01;
            // Persists the defaults straight away, so the next LoadFromRegistry finds a complete
            // set of entries and does not fall back again.
            this.SaveToRegistry();
            // Still needed even though the ColorOver and transparency setters already rebuilt the
            // materials. The ColorSelected setter does not, so without this call selectedMaterial
            // would keep an older color.
            this.UpdateMaterials();
            this.SmoothingSettings = new HotkeyConfig();
            this.Analytics = true;
        }

        /// <summary>
        /// Writes each setting as a string under one shared location argument, one entry per
        /// setting, with the entry name supplied by StringResolver. Numbers use
        /// CultureInfo.InvariantCulture, so a decimal such as 0.01 is written with a dot whatever
        /// the user's locale. LoadFromRegistry parses it back the same way. Colors are stored as
        /// their packed ToArgb integer, which Color.FromArgb(int) restores, alpha included.
        /// </summary>
        public void SaveToRegistry()
        {
            bool flag = IXVANOR.Register.SaveOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x3089), this.ColorDefault.ToArgb().ToString(CultureInfo.InvariantCulture));
            bool flag2 = IXVANOR.Register.SaveOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x30a2), this.ColorOver.ToArgb().ToString(CultureInfo.InvariantCulture));
            bool flag3 = IXVANOR.Register.SaveOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x30b5), this.ColorSelected.ToArgb().ToString(CultureInfo.InvariantCulture));
            // The PointStyle enum is stored as its underlying integer and cast back on load.
            bool flag4 = IXVANOR.Register.SaveOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x30d0), ((int)this.VertexStyle).ToString(CultureInfo.InvariantCulture));
            bool flag5 = IXVANOR.Register.SaveOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x30e7), this.TransparencyColorOver.ToString(CultureInfo.InvariantCulture));
            bool flag6 = IXVANOR.Register.SaveOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x3112), this.TransparencyColorSelection.ToString(CultureInfo.InvariantCulture));
            bool flag7 = IXVANOR.Register.SaveOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x3147), this.ColorCrease.ToArgb().ToString(CultureInfo.InvariantCulture));
            bool flag8 = IXVANOR.Register.SaveOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x315e), this.ColorBoundary.ToArgb().ToString(CultureInfo.InvariantCulture));
            bool flag9 = IXVANOR.Register.SaveOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x3179), this.VertexSize.ToString(CultureInfo.InvariantCulture));
            bool flag10 = IXVANOR.Register.SaveOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x318e), this.VertexOverSize.ToString(CultureInfo.InvariantCulture));
            bool flag11 = IXVANOR.Register.SaveOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x31ab), this.VertexSelectedSize.ToString(CultureInfo.InvariantCulture));
            bool flag12 = IXVANOR.Register.SaveOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x31d0), this.MaxSmoothLevel.ToString(CultureInfo.InvariantCulture));
            bool flag13 = IXVANOR.Register.SaveOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x31ed), this.SmoothLevel.ToString(CultureInfo.InvariantCulture));
            bool flag14 = IXVANOR.Register.SaveOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x3204), this.PreviewSmoothingLevel.ToString(CultureInfo.InvariantCulture));
            bool flag15 = IXVANOR.Register.SaveOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x322f), this.MergeTolerance.ToString(CultureInfo.InvariantCulture));
            bool flag16 = IXVANOR.Register.SaveOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x324c), this.EdgeSize.ToString(CultureInfo.InvariantCulture));
            bool flag17 = IXVANOR.Register.SaveOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x325d), this.EdgeOverSize.ToString(CultureInfo.InvariantCulture));
            bool flag18 = IXVANOR.Register.SaveOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x3276), this.EdgeSelectedSize.ToString(CultureInfo.InvariantCulture));
            bool flag19 = IXVANOR.Register.SaveOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x3297), this.CustomSmoothLevel.ToString(CultureInfo.InvariantCulture));
            // Analytics is stored as one of two resolved strings rather than a bool.
            // LoadFromRegistry treats only the first one, the string written when Analytics is
            // true, as enabled.
            bool flag20 = IXVANOR.Register.SaveOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x32ba), this.Analytics ? StringResolver.ReadString(0x3cf) : StringResolver.ReadString(0x3d2));
        }

        /// <summary>
        /// Builds both materials from the current colors and transparencies with a fixed Shine of
        /// 0.5. The stored transparency settings act as opacity, since Transparency is set to 1.0
        /// minus the setting. For example, the default Over value 0.4 gives a material Transparency
        /// of 0.6, and the selection value 0.95 gives 0.05.
        /// </summary>
        public void UpdateMaterials()
        {
            this.overMaterial = new DisplayMaterial
            {
                Diffuse = this.ColorOver,
                Shine = 0.5,
                Transparency = 1.0 - this.TransparencyColorOver
            };
            this.selectedMaterial = new DisplayMaterial
            {
                Diffuse = this.ColorSelected,
                Shine = 0.5,
                Transparency = 1.0 - this.TransparencyColorSelection
            };
        }

        /// <summary>
        /// Returns true only when the location exists and every entry except the analytics one is
        /// present and non-empty. The first missing entry returns false at once, leaving earlier
        /// values already assigned. An entry that is present but fails TryParse is skipped silently
        /// and the previous value stays; on a fresh instance that is the type default, such as 0 or
        /// Color.Empty.
        /// </summary>
        private bool LoadFromRegistry()
        {
            // With no stored location at all, as on a first run, nothing is read and the
            // constructor goes to ResetDefaults.
            if (!IXVANOR.Register.ExistsOnCu(StringResolver.ReadString(0x3ad)))
            {
                return false;
            }
            string str = IXVANOR.Register.LoadOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x3089));
            if (string.IsNullOrEmpty(str))
            {
                return false;
            }
            int num = 0;
            if (int.TryParse(str, out num))
            {
                // Color.FromArgb(int) unpacks the alpha, red, green and blue bytes from the
                // integer saved by ToArgb. For example, a stored -1 restores opaque white.
                this.ColorDefault = Color.FromArgb(num);
            }
            string s = IXVANOR.Register.LoadOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x30a2));
            if (string.IsNullOrEmpty(s))
            {
                return false;
            }
            int result = 0;
            if (int.TryParse(s, out result))
            {
                this.colorOver = Color.FromArgb(result);
            }
            string str3 = IXVANOR.Register.LoadOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x30b5));
            if (string.IsNullOrEmpty(str3))
            {
                return false;
            }
            int num3 = 0;
            if (int.TryParse(str3, out num3))
            {
                this.ColorSelected = Color.FromArgb(num3);
            }
            string d = IXVANOR.Register.LoadOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x30e7));
            if (string.IsNullOrEmpty(d))
            {
                return false;
            }
            double num5 = 0.0;
            // Parsed with the invariant culture and NumberStyles.Float to match how SaveToRegistry
            // wrote it. Under a comma-decimal culture the default parse could misread 0.4 as a
            // different number.
            if (double.TryParse(d, NumberStyles.Float, CultureInfo.InvariantCulture, out num5))
            {
                this.transparencyColorOver = num5;
            }
            string s2 = IXVANOR.Register.LoadOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x3112));
            if (string.IsNullOrEmpty(s2))
            {
                return false;
            }
            double num6 = 0.0;
            if (double.TryParse(s2, NumberStyles.Float, CultureInfo.InvariantCulture, out num6))
            {
                this.transparencyColorSelection = num6;
            }
            string str5 = IXVANOR.Register.LoadOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x3147));
            if (string.IsNullOrEmpty(str5))
            {
                return false;
            }
            int num7 = 0;
            if (int.TryParse(str5, out num7))
            {
                this.ColorCrease = Color.FromArgb(num7);
            }
            string str6 = IXVANOR.Register.LoadOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x315e));
            if (string.IsNullOrEmpty(str6))
            {
                return false;
            }
            int num8 = 0;
            if (int.TryParse(str6, out num8))
            {
                this.ColorBoundary = Color.FromArgb(num8);
            }
            // From here on, several values go through plain setters that neither validate nor
            // rebuild materials. A stored 0 or negative size is accepted as is.
            string str7 = IXVANOR.Register.LoadOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x3179));
            if (string.IsNullOrEmpty(str7))
            {
                return false;
            }
            int num9 = 0;
            if (int.TryParse(str7, out num9))
            {
                this.VertexSize = num9;
            }
            string str8 = IXVANOR.Register.LoadOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x318e));
            if (string.IsNullOrEmpty(str8))
            {
                return false;
            }
            int num10 = 0;
            if (int.TryParse(str8, out num10))
            {
                this.VertexOverSize = num10;
            }
            string str9 = IXVANOR.Register.LoadOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x31ab));
            if (string.IsNullOrEmpty(str9))
            {
                return false;
            }
            int num11 = 0;
            if (int.TryParse(str9, out num11))
            {
                this.VertexSelectedSize = num11;
            }
            string str10 = IXVANOR.Register.LoadOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x30d0));
            if (string.IsNullOrEmpty(str10))
            {
                return false;
            }
            int num12 = 0;
            if (int.TryParse(str10, out num12))
            {
                // C# enum casts do not validate, so whatever integer was stored becomes the
                // VertexStyle as is, even one that matches no named PointStyle member.
                this.VertexStyle = (PointStyle)num12;
            }
            string str11 = IXVANOR.Register.LoadOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x31d0));
            if (string.IsNullOrEmpty(str11))
            {
                return false;
            }
            int num13 = 0;
            if (int.TryParse(str11, out num13))
            {
                this.MaxSmoothLevel = num13;
            }
            string str12 = IXVANOR.Register.LoadOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x31ed));
            if (string.IsNullOrEmpty(str12))
            {
                return false;
            }
            int num14 = 0;
            if (int.TryParse(str12, out num14))
            {
                this.SmoothLevel = num14;
            }
            string str13 = IXVANOR.Register.LoadOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x3297));
            if (string.IsNullOrEmpty(str13))
            {
                return false;
            }
            // Unlike the other entries, this one uses Convert.ToInt16, which throws instead of
            // skipping. Text that is not a number raises FormatException, and a value outside
            // -32768 to 32767, such as 40000, raises OverflowException. The constructor catches
            // both.
            this.CustomSmoothLevel = Convert.ToInt16(str13);
            string str14 = IXVANOR.Register.LoadOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x3204));
            if (string.IsNullOrEmpty(str14))
            {
                return false;
            }
            int num16 = 0;
            if (int.TryParse(str14, out num16))
            {
                this.PreviewSmoothingLevel = num16;
            }
            string str15 = IXVANOR.Register.LoadOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x324c));
            if (string.IsNullOrEmpty(str15))
            {
                return false;
            }
            int num17 = 0;
            if (int.TryParse(str15, out num17))
            {
                this.EdgeSize = num17;
            }
            string str16 = IXVANOR.Register.LoadOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x325d));
            if (string.IsNullOrEmpty(str16))
            {
                return false;
            }
            int num18 = 0;
            if (int.TryParse(str16, out num18))
            {
                this.EdgeOverSize = num18;
            }
            string str17 = IXVANOR.Register.LoadOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x3276));
            if (string.IsNullOrEmpty(str17))
            {
                return false;
            }
            int num19 = 0;
            if (int.TryParse(str17, out num19))
            {
                this.EdgeSelectedSize = num19;
            }
            string str19 = IXVANOR.Register.LoadOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x322f));
            if (string.IsNullOrEmpty(str19))
            {
                return false;
            }
            double num20 = 0.0;
            if (double.TryParse(str19, NumberStyles.Float, CultureInfo.InvariantCulture, out num20))
            {
                this.MergeTolerance = num20;
            }
            // A missing analytics entry does not fail the load. The true string is written back to
            // storage and used in place of the empty value, so a store lacking this entry ends up
            // with Analytics enabled.
            string str20 = IXVANOR.Register.LoadOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x32ba));
            if (string.IsNullOrEmpty(str20))
            {
                IXVANOR.Register.SaveOnCU(StringResolver.ReadString(0x3ad), StringResolver.ReadString(0x32ba), StringResolver.ReadString(0x3cf));
                str20 = StringResolver.ReadString(0x3cf);
            }
            // Only an exact match with the true string enables analytics. Any other stored text,
            // including the false string or a differently cased variant, disables it.
            this.Analytics = !string.IsNullOrEmpty(str20) && (str20 == StringResolver.ReadString(0x3cf));
            return true;
        }

        /// <summary>
        /// Not read by UpdateMaterials, so changing it leaves both display materials untouched.
        /// </summary>
        public Color ColorDefault
        {
            get
            {
                return this.colorDefault;
            }
            set
            {
                this.colorDefault = value;
            }
        }

        /// <summary>
        /// Rebuilds both materials on every set, so OverMaterial reflects the new color
        /// immediately.
        /// </summary>
        public Color ColorOver
        {
            get
            {
                return this.colorOver;
            }
            set
            {
                this.colorOver = value;
                this.UpdateMaterials();
            }
        }

        public Color ColorCrease
        {
            get
            {
                return this.colorCrease;
            }
            set
            {
                this.colorCrease = value;
            }
        }

        /// <summary>
        /// Rebuilds the materials on set. Values are used as opacity, so 1.0 gives a material
        /// Transparency of 0 and 0.0 gives 1.
        /// </summary>
        public double TransparencyColorOver
        {
            get
            {
                return this.transparencyColorOver;
            }
            set
            {
                this.transparencyColorOver = value;
                this.UpdateMaterials();
            }
        }

        /// <summary>
        /// Same convention as TransparencyColorOver, and it also rebuilds the materials on set.
        /// SelectedMaterial therefore picks up a new transparency without an explicit
        /// UpdateMaterials call.
        /// </summary>
        public double TransparencyColorSelection
        {
            get
            {
                return this.transparencyColorSelection;
            }
            set
            {
                this.transparencyColorSelection = value;
                this.UpdateMaterials();
            }
        }

        public Color ColorBoundary
        {
            get
            {
                return this.colorBoundary;
            }
            set
            {
                this.colorBoundary = value;
            }
        }

        /// <summary>
        /// Unlike ColorOver, setting this does not rebuild SelectedMaterial. Call UpdateMaterials
        /// afterwards for the new color to appear in it.
        /// </summary>
        public Color ColorSelected
        {
            get
            {
                return this.colorSelected;
            }
            set
            {
                this.colorSelected = value;
            }
        }

        /// <summary>
        /// Setting this only changes memory. The value reaches storage only when SaveToRegistry
        /// runs.
        /// </summary>
        public bool Analytics
        {
            get
            {
                return this.analytics;
            }
            set
            {
                this.analytics = value;
            }
        }

        public PointStyle VertexStyle
        {
            get
            {
                return this.vertexStyle;
            }
            set
            {
                this.vertexStyle = value;
            }
        }

        /// <summary>
        /// The size setters store values without range checks. Like every property here, changes
        /// persist only after SaveToRegistry.
        /// </summary>
        public int VertexSize
        {
            get
            {
                return this.vertexSize;
            }
            set
            {
                this.vertexSize = value;
            }
        }

        public int VertexSelectedSize
        {
            get
            {
                return this.vertexSelectedSize;
            }
            set
            {
                this.vertexSelectedSize = value;
            }
        }

        public int VertexOverSize
        {
            get
            {
                return this.vertexOverSize;
            }
            set
            {
                this.vertexOverSize = value;
            }
        }

        public int EdgeSize
        {
            get
            {
                return this.edgeSize;
            }
            set
            {
                this.edgeSize = value;
            }
        }

        public int EdgeSelectedSize
        {
            get
            {
                return this.edgeSelectedSize;
            }
            set
            {
                this.edgeSelectedSize = value;
            }
        }

        public int EdgeOverSize
        {
            get
            {
                return this.edgeOverSize;
            }
            set
            {
                this.edgeOverSize = value;
            }
        }

        /// <summary>
        /// Stored independently of the other levels. The setters of SmoothLevel,
        /// PreviewSmoothingLevel and CustomSmoothLevel do not compare their values against it.
        /// </summary>
        public int MaxSmoothLevel
        {
            get
            {
                return this.maxSmoothLevel;
            }
            set
            {
                this.maxSmoothLevel = value;
            }
        }

        public int SmoothLevel
        {
            get
            {
                return this.smoothLevel;
            }
            set
            {
                this.smoothLevel = value;
            }
        }

        /// <summary>
        /// Read-only, and UpdateMaterials replaces it with a new DisplayMaterial each time. A
        /// reference held from an earlier read keeps the older color and transparency.
        /// </summary>
        public DisplayMaterial OverMaterial
        {
            get
            {
                return this.overMaterial;
            }
        }

        public DisplayMaterial SelectedMaterial
        {
            get
            {
                return this.selectedMaterial;
            }
        }

        /// <summary>
        /// Loaded with Convert.ToInt16, so a stored value must fit a 16-bit integer even though the
        /// property itself is an int.
        /// </summary>
        public int CustomSmoothLevel
        {
            get
            {
                return this.customSmoothLevel;
            }
            set
            {
                this.customSmoothLevel = value;
            }
        }

        /// <summary>
        /// Parsed and saved with the invariant culture, so the decimal separator is always a dot in
        /// storage.
        /// </summary>
        public double MergeTolerance
        {
            get
            {
                return this.mergeTolerance;
            }
            set
            {
                this.mergeTolerance = value;
            }
        }

        public int PreviewSmoothingLevel
        {
            get
            {
                return this.previewSmoothingLevel;
            }
            set
            {
                this.previewSmoothingLevel = value;
            }
        }

        /// <summary>
        /// Goes to the static field, so assigning through any instance changes what all instances
        /// see. SaveToRegistry does not persist this value.
        /// </summary>
        public HotkeyConfig SmoothingSettings
        {
            get
            {
                return smoothingSettings;
            }
            set
            {
                smoothingSettings = value;
            }
        }
    }
}
