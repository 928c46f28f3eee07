/*
 * User control that edits voice-command pairs (a word and the command it runs) in a two-column
 * grid. When the control loads, it takes the VoiceCommands object from the settings and fills the
 * grid through ToUI. ToSettings goes the other way. It collects the rows into a dictionary keyed
 * by word and stops at the first repeated word. Only when every row passes does it replace the
 * settings' Commands and save them.
 */
namespace RhinoGold.UI.Settings
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar.Controls;
    using Icons;
    using RGLocalization;
    using EvroTra.Tools;

    public class VoiceCommandsControl : UserControl
    {
        /// <summary>
        /// Assigned in the Load handler; ToUI reads its Commands.
        /// </summary>
        private VoiceCommands voiceCommands;
        private DataGridViewX dataGrid;
        private DataGridViewTextBoxColumn wordColumn;
        private DataGridViewTextBoxColumn commandColumn;
        private IContainer components = null;

        public VoiceCommandsControl()
        {
            this.InitializeComponent();
        }

        private void VoiceCommandsControl_Load(object sender, EventArgs e)
        {
            this.voiceCommands = EvroTra.RhinoGoldSettings.Settings.VoiceCommands;
            this.ToUI();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.dataGrid = new DataGridViewX();
            this.wordColumn = new DataGridViewTextBoxColumn();
            this.commandColumn = new DataGridViewTextBoxColumn();
            this.dataGrid.BeginInit();
            base.SuspendLayout();
            this.dataGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid.Columns.AddRange(new DataGridViewColumn[] { this.wordColumn, this.commandColumn });
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Window;
            style.Font = new Font(StringTable2.ReadString(0x22ab), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style.ForeColor = SystemColors.ControlText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.ControlText;
            style.WrapMode = DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = style;
            this.dataGrid.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.dataGrid.Location = new Point(3, 3);
            this.dataGrid.Name = StringTable2.ReadString(0x7e1c);
            this.dataGrid.Size = new Size(0x19b, 0x169);
            this.dataGrid.TabIndex = 0;
            this.wordColumn.HeaderText = StringTable2.ReadString(0x7e23);
            this.wordColumn.Name = StringTable2.ReadString(0x7e23);
            this.commandColumn.HeaderText = StringTable2.ReadString(0x798e);
            this.commandColumn.Name = StringTable2.ReadString(0x798e);
            base.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(this.dataGrid);
            base.Name = StringTable2.ReadString(0x7e2c);
            base.Size = new Size(0x19e, 0x16f);
            this.Load += new EventHandler(this.VoiceCommandsControl_Load);
            this.dataGrid.EndInit();
            base.ResumeLayout(false);
        }

        public bool ToSettings()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            int index = 0;
            try
            {
                // The last row is left out; with the grid's default add-rows setting that is the
                // empty entry row.
                for (index = 0; index < (this.dataGrid.Rows.Count - 1); index++)
                {
                    string word;
                    string command;
                    // A row with either cell empty is skipped without any message.
                    if ((this.dataGrid[0, index].Value != null) && (this.dataGrid[1, index].Value != null))
                    {
                        word = this.dataGrid[0, index].Value.ToString();
                        command = this.dataGrid[1, index].Value.ToString();
                    }
                    else
                    {
                        continue;
                    }
                    // Words must be unique. With "open" in rows 0 and 1, the check fails at index
                    // 1, the message shows that zero-based index, and the settings stay untouched.
                    if (dictionary.ContainsKey(word))
                    {
                        MessageBox.Show(string.Format(Localize.sPlease_check_the_row__0___the_Word__1__was_used_before_, index, word));
                        this.dataGrid.Rows[index].Selected = true;
                        return false;
                    }
                    dictionary.Add(word, command);
                }
                // The settings are replaced only after every row has been checked.
                EvroTra.RhinoGoldSettings.Settings.VoiceCommands.Commands = dictionary;
            }
            catch (Exception)
            {
                // index still holds the row being read when the exception was thrown, so that row
                // is reported and selected.
                MessageBox.Show(string.Format(Localize.sThere_is_a_problem_in_row__0_, index));
                this.dataGrid.Rows[index].Selected = true;
                return false;
            }
            // Saving is reached only on success, so a rejected grid is never written.
            EvroTra.RhinoGoldSettings.Settings.VoiceCommands.Save();
            return true;
        }

        public void ToUI()
        {
            // Clearing first keeps rows from piling up when the grid is refilled more than once.
            this.dataGrid.Rows.Clear();
            foreach (KeyValuePair<string, string> pair in this.voiceCommands.Commands)
            {
                this.dataGrid.Rows.Add(new object[] { pair.Key, pair.Value });
            }
        }
    }
}
