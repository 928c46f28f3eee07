using System.Windows.Forms;

namespace ClayTools
{
    /// <summary>
    /// Options page control: the smoothing levels and merge tolerance of the plug-in's display settings
    /// (ClayooPlugIn.Session.UserSettings). It shows the stored values, writes its values back, and can
    /// reset the settings to their factory values.
    /// </summary>
    internal class SmoothingSettingsPanel : UserControl
    {
        readonly NumericUpDown smoothLevel = new NumericUpDown { Minimum = 0, Maximum = 10 };
        readonly NumericUpDown maxSmoothLevel = new NumericUpDown { Minimum = 0, Maximum = 10 };
        readonly NumericUpDown previewSmoothingLevel = new NumericUpDown { Minimum = 0, Maximum = 10 };
        readonly NumericUpDown mergeTolerance = new NumericUpDown { Minimum = 0, Maximum = 100, DecimalPlaces = 3, Increment = 0.01m };

        public SmoothingSettingsPanel()
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            AddRow(table, "Smooth level", smoothLevel);
            AddRow(table, "Maximum smooth level", maxSmoothLevel);
            AddRow(table, "Preview smoothing level", previewSmoothingLevel);
            AddRow(table, "Merge tolerance", mergeTolerance);
            Controls.Add(table);
        }

        static void AddRow(TableLayoutPanel table, string text, Control input)
        {
            table.Controls.Add(new Label { Text = text, AutoSize = true, Anchor = AnchorStyles.Left });
            table.Controls.Add(input);
        }

        internal void LoadFromSettings()
        {
            MeshDisplaySettings settings = ClayooPlugIn.Session.UserSettings;
            smoothLevel.Value = settings.SmoothLevel;
            maxSmoothLevel.Value = settings.MaxSmoothLevel;
            previewSmoothingLevel.Value = settings.PreviewSmoothingLevel;
            mergeTolerance.Value = (decimal)settings.MergeTolerance;
        }

        internal void SaveToSettings()
        {
            MeshDisplaySettings settings = ClayooPlugIn.Session.UserSettings;
            settings.SmoothLevel = (int)smoothLevel.Value;
            settings.MaxSmoothLevel = (int)maxSmoothLevel.Value;
            settings.PreviewSmoothingLevel = (int)previewSmoothingLevel.Value;
            settings.MergeTolerance = (double)mergeTolerance.Value;
        }

        internal void ResetToDefaults()
        {
            ClayooPlugIn.Session.UserSettings.ResetDefaults();
        }
    }
}
