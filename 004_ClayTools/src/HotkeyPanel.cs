/*
 * Shows and edits the plug-in's keyboard shortcuts in two grids on separate tabs. The Class grid
 * holds the Off and Subd shortcut dictionaries; the Sculpt grid holds the Sculpt dictionary plus
 * Off entries whose first command contains "Create". LoadHotkeys reads these dictionaries from the
 * ClayooPlugIn.Session user settings into rows of command, key name, Shift and Control, and keeps
 * each command's English name in the command cell's Tag. While the user edits, the key and
 * checkbox handlers reject Ctrl+Z, Ctrl+Y and any combination another command in the same grid
 * already uses. ValidateHotkeys turns the rows back into key-tuple dictionaries and replaces the
 * stored ones, one grid at a time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using LocalizationGlobal.Localization;
using Rhino;
using Rhino.Commands;
using Triangulation;

namespace ClayTools
{
    /// <summary>
    /// A user control with no public state of its own: callers call LoadHotkeys to fill the grids
    /// and ValidateHotkeys to save them. Every handler reads cells by index (0 command, 1 key, 2
    /// Shift, 3 Control), so that column order must stay the same.
    /// </summary>
    public class HotkeyPanel : UserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Grid on the "Class" tab, filled from the Off and Subd dictionaries and saved back under
        /// ClayType.ClayPlugin.
        /// </summary>
        private DataGridViewX DataGridViewHotkeysClass;
        private System.Windows.Forms.DataGridViewTextBoxColumn CommandHeaderText;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShortcutHeaderText;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ShiftHeaderText;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CtrlHeaderText;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabItemClass;
        private System.Windows.Forms.TabPage tabItemSculpt;
        /// <summary>
        /// Grid on the tab captioned "Create", filled from the Sculpt dictionary and saved back
        /// under ClayType.ClayMesh.
        /// </summary>
        private DataGridViewX DataGridViewHotkeysSculpt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;

        public HotkeyPanel()
        {
            // InitializeComponent must run first, because the localization step writes header text
            // onto the columns it creates and replaces the designer's English captions.
            InitializeComponent();
            InitomponentLocalization();

         }

         protected override void OnLoad(EventArgs e)
        {
            // Rows are filled before base.OnLoad raises the Load event, so Load handlers already
            // see populated grids.
            LoadHotkeys();
            base.OnLoad(e);
        }

        private void InitomponentLocalization()
        {
            this.CommandHeaderText.HeaderText = Localize.sCommand;
            this.ShortcutHeaderText.HeaderText = Localize.sShortcut;
            this.ShiftHeaderText.HeaderText = Localize.sShift;
            this.CtrlHeaderText.HeaderText = Localize.sControl;

            this.dataGridViewTextBoxColumn1.HeaderText = Localize.sCommand;
            this.dataGridViewTextBoxColumn2.HeaderText = Localize.sShortcut;
            this.dataGridViewCheckBoxColumn1.HeaderText = Localize.sShift;
            this.dataGridViewCheckBoxColumn2.HeaderText = Localize.sControl;

        }


        public bool ValidateHotkeys()
        {
            // The && short-circuits, so the Sculpt grid is not checked or saved when the Class
            // grid fails. If the Class grid passes and the Sculpt grid fails, the Class shortcuts
            // have already been written.
            return (ValidateHotkeys(DataGridViewHotkeysClass, ClayType.ClayPlugin) && ValidateHotkeys(DataGridViewHotkeysSculpt, ClayType.ClayMesh));
        }

        public void LoadHotkeys()
        {
            // Clearing first lets LoadHotkeys be called again to discard unsaved edits without
            // duplicating rows.
            DataGridViewHotkeysClass.Rows.Clear();
            DataGridViewHotkeysSculpt.Rows.Clear();

            var clayPluginUserSettings = ClayooPlugIn.Session.UserSettings.SmoothingSettings;
            // A default KeyValuePair has a null Key, which later tells whether an unassigned-key
            // entry was found.
            KeyValuePair<Tuple<Keys, Keys>, List<StringPair>> hotKeysNoneKeyPair = new KeyValuePair<Tuple<Keys, Keys>, List<StringPair>>();

            foreach (KeyValuePair<Tuple<Keys, Keys>, List<StringPair>> item in clayPluginUserSettings.HotkeysOffDictionary)
            {
                if (item.Key.Item1 != Keys.None)
                {
                    // Off entries are routed by the text of their first command only. For example,
                    // an entry whose first command is "CreateBox" lands on the Sculpt grid
                    // together with every other command in that entry.
                    if (item.Value[0].First.Contains("Create"))
                    {
                        FillDataGridViewWithHotkeys(DataGridViewHotkeysSculpt, item);
                    }
                    else
                    {
                        FillDataGridViewWithHotkeys(DataGridViewHotkeysClass, item);
                    }
                }
                else
                {
                    // The unassigned-key entry is held back so its commands are listed after all
                    // bound shortcuts. If several are seen, only the last one is kept.
                    hotKeysNoneKeyPair = item;
                }
            }

            // Key is non-null only if an entry with Keys.None was found in the loop above.
            if (hotKeysNoneKeyPair.Key != null)
            {
                FillDataGridViewWithHotkeys(DataGridViewHotkeysClass, hotKeysNoneKeyPair);
            }

            // Reset before each dictionary so an unassigned entry from the previous dictionary is
            // not added a second time.
            hotKeysNoneKeyPair = new KeyValuePair<Tuple<Keys, Keys>, List<StringPair>>();
            foreach (KeyValuePair<Tuple<Keys, Keys>, List<StringPair>> item in clayPluginUserSettings.HotkeysSubdDictionary)
            {
                if (item.Key.Item1 != Keys.None)
                {
                    FillDataGridViewWithHotkeys(DataGridViewHotkeysClass, item);
                }
                else
                {
                    hotKeysNoneKeyPair = item;
                }
            }

            if (hotKeysNoneKeyPair.Key != null)
            {
                FillDataGridViewWithHotkeys(DataGridViewHotkeysClass, hotKeysNoneKeyPair);
            }

            hotKeysNoneKeyPair = new KeyValuePair<Tuple<Keys, Keys>, List<StringPair>>();
            foreach (KeyValuePair<Tuple<Keys, Keys>, List<StringPair>> item in clayPluginUserSettings.HotkeysSculptDictionary)
            {
                if (item.Key.Item1 != Keys.None)
                {
                    FillDataGridViewWithHotkeys(DataGridViewHotkeysSculpt, item);
                }
                else
                {
                    hotKeysNoneKeyPair = item;
                }
            }

            if (hotKeysNoneKeyPair.Key != null)
            {
                FillDataGridViewWithHotkeys(DataGridViewHotkeysSculpt, hotKeysNoneKeyPair);
            }

            DataGridViewHotkeysSculpt.Refresh();
            DataGridViewHotkeysClass.Refresh();
        }

        /// <summary>
        /// Rebuilds this grid's shortcuts and writes them to the user settings. It returns false
        /// and shows a message at the first duplicate, and nothing from this grid is saved in that
        /// case. Commands whose IxvanorCommandOptions says ClayAll are collected separately and saved
        /// under ClayType.ClayAll.
        /// </summary>
        private bool ValidateHotkeys(DataGridViewX grid, ClayType claytype)
        {
            // Commands whose attribute marks them as ClayAll go here and are saved once under
            // ClayType.ClayAll, whichever grid lists them.
            var hotKeyDictionaryAll = new Dictionary<Tuple<Keys, Keys>, List<StringPair>>();
            var hotKeyDictionary = new Dictionary<Tuple<Keys, Keys>, List<StringPair>>();

            // Every command without a key is collected under this single tuple so it is still
            // written back as unassigned.
            Tuple<Keys, Keys> noneKeyTuple = Tuple.Create(Keys.None, Keys.None);

            // Looked up by local name because column 0 shows the local name (StringPair.First from
            // LoadHotkeys).
            Dictionary<string, Command> commandsOfIxvanor = ClayooPlugIn.Session.GetCommands().ToDictionary(c => c.LocalName);
            hotKeyDictionary.Add(noneKeyTuple, new List<StringPair>());
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                string commandString = grid.Rows[i].Cells[0].EditedFormattedValue as string;
                // The English name was stored in the Tag by FillDataGridViewWithHotkeys and is
                // saved alongside the local name.
                string commandEnglishString = grid.Rows[i].Cells[0].Tag as string;
                string keyString = grid.Rows[i].Cells[1].EditedFormattedValue as string;
                // EditedFormattedValue includes a checkbox change that has not been committed yet,
                // so a click that is still in progress is honoured.
                bool shift = Convert.ToBoolean(grid.Rows[i].Cells[2].EditedFormattedValue);
                bool ctrl = Convert.ToBoolean(grid.Rows[i].Cells[3].EditedFormattedValue);

                if (Convert.ToBoolean(grid.Rows[i].Cells[2].FormattedValue))
                {
                    if (commandString == string.Empty)
                    {
                        continue;
                    }
                }

                if (keyString == string.Empty)
                {
                    // An empty key cell is read as the localized none text, so ParseKey never
                    // receives an empty string.
                    keyString = Localize.sNone;
                }

                Keys key = HotkeyConfig.ParseKey(keyString);

            
                string c = commandString;

                ClayType type = claytype;

                if (commandsOfIxvanor.ContainsKey(c))
                {
                    if (Attribute.IsDefined(commandsOfIxvanor[c].GetType(),
                        typeof(IxvanorCommandOptions)))
                    {
                        IxvanorCommandOptions att =
                            Attribute.GetCustomAttribute(commandsOfIxvanor[c].GetType(), typeof(IxvanorCommandOptions),
                                true) as IxvanorCommandOptions;
                        // The grid's own type is replaced only by ClayAll or by the same type. An
                        // attribute naming some other ClayType leaves the command under this
                        // grid's type.
                        if (att != null && att.ClayType == ClayType.ClayAll || att != null && att.ClayType == claytype)
                        {
                            type = att.ClayType;
                        }
                    }
                }

                if (key != Keys.None)
                {
                    // Modifiers are packed the way FillDataGridViewWithHotkeys decodes them. For
                    // example, F5 with both boxes ticked becomes (Keys.F5, Keys.Shift |
                    // Keys.Control).
                    Keys opt = Keys.None;
                    if (shift)
                    {
                        opt |= Keys.Shift;
                    }
                    if (ctrl)
                    {
                        opt |= Keys.Control;
                    }

                    Tuple<Keys, Keys> combinationKeysTuple = Tuple.Create(key, opt);

                    // Duplicates are checked only within the dictionary the command goes to, so a
                    // ClayAll command and a grid-specific command can share a combination here
                    // without a message.
                    if (type != ClayType.ClayAll)
                    {
                        if (hotKeyDictionary.ContainsKey(combinationKeysTuple))
                        {
                            DialogResult result = MessageBox.Show(String.Format(Localize.sThe_HotKey_for_the_command_0_it_s_duplicated_so_please_select_other_one_, commandString));
                            // Returning here skips both ReplaceDictionary calls, so none of this
                            // grid's rows are saved.
                            return false;
                        }
                        hotKeyDictionary.Add(Tuple.Create(key, opt),
                        new List<StringPair>()
                        {
                            new StringPair(c, commandEnglishString)
                        });
                    }
                    else
                    {
                        if (hotKeyDictionaryAll.ContainsKey(combinationKeysTuple))
                        {
                            DialogResult result = MessageBox.Show(String.Format(Localize.sThe_HotKey_for_the_command_0_it_s_duplicated_so_please_select_other_one_, commandString));
                            return false;
                        }
                        hotKeyDictionaryAll.Add(Tuple.Create(key, opt),
                            new List<StringPair>()
                            {
                                new StringPair(c, commandEnglishString)
                            });
                    }

                }
                else
                {
                    // Unbound commands go to the grid's own dictionary even when their type is
                    // ClayAll.
                    hotKeyDictionary[noneKeyTuple].Add(new StringPair(c, commandEnglishString));
                }
            }

            // hotKeyDictionary always holds the unassigned entry added before the loop, so this
            // replacement runs on every pass that reaches here.
            if (hotKeyDictionary.Any())
            {
                ClayooPlugIn.Session.UserSettings.SmoothingSettings.ReplaceDictionary(claytype, hotKeyDictionary, true);
            }
            if (hotKeyDictionaryAll.Any())
            {
                ClayooPlugIn.Session.UserSettings.SmoothingSettings.ReplaceDictionary(ClayType.ClayAll, hotKeyDictionaryAll, true);
            }
            
            return true;

        }

        /// <summary>
        /// Used by the editing handlers before a change is committed. It returns true, after
        /// showing a message, at the first other row whose key text and committed Shift/Control
        /// state match. Rows for the same command and rows showing the localized none text are not
        /// counted as clashes.
        /// </summary>
        private bool WarnIfDuplicated(DataGridViewX grid, string commandString, string keyString, bool shift, bool ctrl)
        {
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                // The candidate row's key is read with EditedFormattedValue, while its modifiers
                // are read with FormattedValue (the committed values).
                if (keyString == grid.Rows[i].Cells[1].EditedFormattedValue as string)
                {
                    if (shift == Convert.ToBoolean(grid.Rows[i].Cells[2].FormattedValue))
                    {
                        if (ctrl == Convert.ToBoolean(grid.Rows[i].Cells[3].FormattedValue))
                        {
                            if (commandString != grid.Rows[i].Cells[0].FormattedValue as string)
                            {
                                if (Localize.sNone != grid.Rows[i].Cells[1].FormattedValue as string)
                                {
                                    string commandDuplicated = grid.Rows[i].Cells[0].FormattedValue as string;
                                    MessageBox.Show(string.Format(Localize.sThe_HotKey_0_shift_is_1_and_control_is_2_for_the_command_3_it_s_duplicated_with_4__, keyString, shift ? Localize.schecked : Localize.sunchecked, ctrl ? Localize.schecked : Localize.sunchecked,commandString, commandDuplicated));
                                    return true;
                                }
                                   
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Adds one row per command in the entry, all showing the same key. For example, the key
        /// (A, Shift | Control) with two commands gives two rows reading "A" with both boxes
        /// ticked.
        /// </summary>
        private void FillDataGridViewWithHotkeys(DataGridViewX grid, KeyValuePair<Tuple<Keys, Keys>, List<StringPair>> item)
        {
            foreach (StringPair command in item.Value)
            {
                string commandHotkeys = string.Empty;
                Keys key = item.Key.Item1;

                bool shift = false;
                bool control = false;

                Keys conbination = Keys.Shift | Keys.Control;
                // Any modifier value other than these three exact combinations leaves both boxes
                // unticked.
                if (item.Key.Item2 == conbination)
                {
                    shift = control = true;
                }
                else if (item.Key.Item2 == Keys.Shift)
                {
                    shift = true;

                }
                else if (item.Key.Item2 == Keys.Control)
                {
                    control = true;
                }



                // The key name comes from the Keys enum name, for example Keys.F5 shows as "F5"
                // and Keys.None as "None"; ValidateHotkeys parses this text back.
                commandHotkeys = key.ToString();

                int rowInt = grid.Rows.Add(command.First, commandHotkeys, shift, control);
                grid.Rows[rowInt].Cells[0].Tag = command.Second;

            }
        }
        #region Methods delegate to controls
        /// <summary>
        /// Only the Shortcut column produces a text-box editing control: the Command column is
        /// read-only and the checkbox columns use other cell types.
        /// </summary>
        private void HotkeysDataGridViewEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                DataGridViewTextBoxEditingControl dataGridTextControlCells = e.Control as DataGridViewTextBoxEditingControl;
                // The grid reuses its editing control, so removing the handlers before adding them
                // keeps exactly one subscription each time editing starts.
                dataGridTextControlCells.KeyDown -=
                    DataGridViewHotKeyCell_KeyDown;

                dataGridTextControlCells.PreviewKeyDown -=
                    DataGridViewHotKeyCell_PreviewKeyDown;

                dataGridTextControlCells.KeyDown +=
                    DataGridViewHotKeyCell_KeyDown;

                dataGridTextControlCells.PreviewKeyDown +=
                    DataGridViewHotKeyCell_PreviewKeyDown;

            }

        }



        /// <summary>
        /// Replaces typed text with the name of the pressed key, so a keystroke picks a shortcut
        /// rather than entering characters.
        /// </summary>
        private void DataGridViewHotKeyCell_KeyDown(object sender, KeyEventArgs e)
        {

            DataGridViewX grid = null;
            // Both grids share this handler, so the grid is chosen from the selected tab's Name,
            // which must stay "tabItemSculpt" as set in InitializeComponent.
            if (tabControl1.SelectedTab.Name == "tabItemSculpt")
            {
                grid = DataGridViewHotkeysSculpt;
            }
            else
            {
                grid = DataGridViewHotkeysClass;
            }
            var keyStrgenter = e.KeyCode.ToString();
            this.Focus();
            var textColumn = (DataGridViewTextBoxEditingControl)sender;
            int row = textColumn.EditingControlRowIndex;

            string commandString = grid.Rows[row].Cells[0].EditedFormattedValue as string;
            string lastHotKey = grid.Rows[row].Cells[1].FormattedValue as string;
            bool shift = Convert.ToBoolean(grid.Rows[row].Cells[2].FormattedValue);
            bool ctrl = Convert.ToBoolean(grid.Rows[row].Cells[3].FormattedValue);

            // KeyData includes modifiers, so only Delete pressed alone clears the shortcut to the
            // localized none text.
            if (e.KeyData == Keys.Delete)
            {
                textColumn.Text = Localize.sNone;
            }
            else if (ctrl && (keyStrgenter == Keys.Z.ToString() || keyStrgenter == Keys.Y.ToString()))
            {
                textColumn.Text = lastHotKey;
                MessageBox.Show(string.Format(Localize.sControl_0_is_system_reserved_key_so_please_select_other_one, keyStrgenter));
            }
            else if (WarnIfDuplicated(grid, commandString, keyStrgenter, shift, ctrl))
            {
                textColumn.Text = lastHotKey;
            }
            else
            {
                textColumn.Text = keyStrgenter;
            }

            grid.Refresh();
            // Committing right away keeps a single keystroke as the final value of the cell.
            grid.EndEdit();

        }

        /// <summary>
        /// Tab would otherwise move focus between controls before KeyDown sees it; here it is
        /// recorded as the key name "Tab".
        /// </summary>
        private void DataGridViewHotKeyCell_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                this.Focus();
                var textColumn = (DataGridViewTextBoxEditingControl)sender;
                textColumn.Text = Keys.Tab.ToString();
            }

        }
        /// <summary>
        /// Handles clicks on the Shift and Control checkboxes in either grid. It reverts the click
        /// when the new combination is reserved or already used.
        /// </summary>
        private void GridHotKeys_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewX grid = null;
            if (tabControl1.SelectedTab.Name == "tabItemSculpt")
            {
                grid = DataGridViewHotkeysSculpt;
            }
            else
            {
                grid = DataGridViewHotkeysClass;
            }

            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
                {
                    // The committed states are saved before any change so both boxes can be
                    // restored if the click is rejected.
                    var shiftVal = Convert.ToBoolean(grid.Rows[e.RowIndex].Cells[2].FormattedValue);
                    var ctrlVal = Convert.ToBoolean(grid.Rows[e.RowIndex].Cells[3].FormattedValue);
                    // Both branches clear the opposite modifier's Value, so ticking either box
                    // removes the other.
                    if (Convert.ToInt16(grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) == 0)
                    {
                        if (e.ColumnIndex == 2)
                        {
                            grid.Rows[e.RowIndex].Cells[3].Value = 0;
                        }
                        else if(e.ColumnIndex == 3)
                        {
                            grid.Rows[e.RowIndex].Cells[2].Value = 0;
                        }
                    }
                    else
                    {
                        if (e.ColumnIndex == 2)
                        {
                            grid.Rows[e.RowIndex].Cells[3].Value = 0;
                        }
                        else if (e.ColumnIndex == 3)
                        {
                            grid.Rows[e.RowIndex].Cells[2].Value = 0;
                        }
                    }
                    var commandString = (string)grid.Rows[e.RowIndex].Cells[0].FormattedValue;
                    var keyString = (string)grid.Rows[e.RowIndex].Cells[1].FormattedValue;

                    // EditedFormattedValue gives the states after this click, while the committed
                    // values saved above hold the states before it.
                    var shiftValue = Convert.ToBoolean(grid.Rows[e.RowIndex].Cells[2].EditedFormattedValue);
                    var ctrlValue = Convert.ToBoolean(grid.Rows[e.RowIndex].Cells[3].EditedFormattedValue);

                    if (ctrlValue && (keyString == Keys.Z.ToString() || keyString == Keys.Y.ToString()))
                    {
                        // EndEdit commits the pending checkbox edit first, so the restore below is
                        // not overwritten by it.
                        grid.EndEdit();
                        grid.Rows[e.RowIndex].Cells[2].Value = shiftVal;
                        grid.Rows[e.RowIndex].Cells[3].Value = ctrlVal;
                        MessageBox.Show(string.Format(Localize.sControl_0_is_system_reserved_key_so_please_select_other_one, keyString));
                    }
                    else if (WarnIfDuplicated(grid, commandString, keyString, shiftValue, ctrlValue))
                    {
                        grid.EndEdit();
                        grid.Rows[e.RowIndex].Cells[2].Value = shiftVal;
                        grid.Rows[e.RowIndex].Cells[3].Value = ctrlVal;
                    }
                    
                }
            }
            grid.Refresh();
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two identical grids (command, shortcut, Shift, Control) on two tab pages and
        /// wires both to the same click and editing handlers. The Command columns are read-only, so
        /// only the key text and the two checkboxes can be edited.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle classCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle sculptCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.DataGridViewHotkeysClass = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.CommandHeaderText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShortcutHeaderText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShiftHeaderText = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CtrlHeaderText = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabItemClass = new System.Windows.Forms.TabPage();
            this.tabItemSculpt = new System.Windows.Forms.TabPage();
            this.DataGridViewHotkeysSculpt = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewHotkeysClass)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabItemClass.SuspendLayout();
            this.tabItemSculpt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewHotkeysSculpt)).BeginInit();
            this.SuspendLayout();
            // 
            // DataGridViewHotkeysClass
            // 
            this.DataGridViewHotkeysClass.AllowUserToAddRows = false;
            this.DataGridViewHotkeysClass.AllowUserToDeleteRows = false;
            this.DataGridViewHotkeysClass.AllowUserToResizeColumns = false;
            this.DataGridViewHotkeysClass.AllowUserToResizeRows = false;
            this.DataGridViewHotkeysClass.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridViewHotkeysClass.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CommandHeaderText,
            this.ShortcutHeaderText,
            this.ShiftHeaderText,
            this.CtrlHeaderText});
            classCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            classCellStyle.BackColor = System.Drawing.SystemColors.Window;
            classCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            classCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            classCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            classCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            classCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridViewHotkeysClass.DefaultCellStyle = classCellStyle;
            this.DataGridViewHotkeysClass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridViewHotkeysClass.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DataGridViewHotkeysClass.Location = new System.Drawing.Point(3, 3);
            this.DataGridViewHotkeysClass.Name = "DataGridViewHotkeysClass";
            this.DataGridViewHotkeysClass.RowHeadersVisible = false;
            this.DataGridViewHotkeysClass.RowHeadersWidth = 50;
            this.DataGridViewHotkeysClass.Size = new System.Drawing.Size(376, 438);
            this.DataGridViewHotkeysClass.TabIndex = 0;
            this.DataGridViewHotkeysClass.TabStop = false;
            this.DataGridViewHotkeysClass.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridHotKeys_CellContentClick);
            this.DataGridViewHotkeysClass.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.HotkeysDataGridViewEditingControlShowing);
            // 
            // CommandHeaderText
            // 
            this.CommandHeaderText.FillWeight = 140F;
            this.CommandHeaderText.HeaderText = "Command";
            this.CommandHeaderText.Name = "Command";
            this.CommandHeaderText.ReadOnly = true;
            this.CommandHeaderText.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CommandHeaderText.Width = 140;
            // 
            // ShortcutHeaderText
            // 
            this.ShortcutHeaderText.FillWeight = 130F;
            this.ShortcutHeaderText.HeaderText = "Shortcut";
            this.ShortcutHeaderText.Name = "Shortcut";
            this.ShortcutHeaderText.Width = 130;
            // 
            // ShiftHeaderText
            // 
            this.ShiftHeaderText.FillWeight = 50F;
            this.ShiftHeaderText.HeaderText = "Shift";
            this.ShiftHeaderText.Name = "Shift";
            this.ShiftHeaderText.Width = 50;
            // 
            // CtrlHeaderText
            // 
            this.CtrlHeaderText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CtrlHeaderText.FillWeight = 50F;
            this.CtrlHeaderText.HeaderText = "Control";
            this.CtrlHeaderText.Name = "Control";
            this.CtrlHeaderText.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabItemClass);
            this.tabControl1.Controls.Add(this.tabItemSculpt);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(390, 470);
            this.tabControl1.TabIndex = 1;
            // 
            // tabItemClass
            // 
            this.tabItemClass.Controls.Add(this.DataGridViewHotkeysClass);
            this.tabItemClass.Location = new System.Drawing.Point(4, 22);
            this.tabItemClass.Name = "tabItemClass";
            this.tabItemClass.Padding = new System.Windows.Forms.Padding(3);
            this.tabItemClass.Size = new System.Drawing.Size(382, 444);
            this.tabItemClass.TabIndex = 0;
            this.tabItemClass.Text = "Class";
            this.tabItemClass.UseVisualStyleBackColor = true;
            // 
            // tabItemSculpt
            // 
            this.tabItemSculpt.Controls.Add(this.DataGridViewHotkeysSculpt);
            this.tabItemSculpt.Location = new System.Drawing.Point(4, 22);
            this.tabItemSculpt.Name = "tabItemSculpt";
            this.tabItemSculpt.Padding = new System.Windows.Forms.Padding(3);
            this.tabItemSculpt.Size = new System.Drawing.Size(382, 444);
            this.tabItemSculpt.TabIndex = 1;
            this.tabItemSculpt.Text = "Create";
            this.tabItemSculpt.UseVisualStyleBackColor = true;
            // 
            // DataGridViewHotkeysSculpt
            // 
            this.DataGridViewHotkeysSculpt.AllowUserToAddRows = false;
            this.DataGridViewHotkeysSculpt.AllowUserToDeleteRows = false;
            this.DataGridViewHotkeysSculpt.AllowUserToResizeColumns = false;
            this.DataGridViewHotkeysSculpt.AllowUserToResizeRows = false;
            this.DataGridViewHotkeysSculpt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridViewHotkeysSculpt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewCheckBoxColumn2});
            sculptCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            sculptCellStyle.BackColor = System.Drawing.SystemColors.Window;
            sculptCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sculptCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            sculptCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            sculptCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            sculptCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridViewHotkeysSculpt.DefaultCellStyle = sculptCellStyle;
            this.DataGridViewHotkeysSculpt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridViewHotkeysSculpt.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DataGridViewHotkeysSculpt.Location = new System.Drawing.Point(3, 3);
            this.DataGridViewHotkeysSculpt.Name = "DataGridViewHotkeysSculpt";
            this.DataGridViewHotkeysSculpt.RowHeadersVisible = false;
            this.DataGridViewHotkeysSculpt.RowHeadersWidth = 50;
            this.DataGridViewHotkeysSculpt.Size = new System.Drawing.Size(376, 438);
            this.DataGridViewHotkeysSculpt.TabIndex = 1;
            this.DataGridViewHotkeysSculpt.TabStop = false;
            this.DataGridViewHotkeysSculpt.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridHotKeys_CellContentClick);
            this.DataGridViewHotkeysSculpt.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.HotkeysDataGridViewEditingControlShowing);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.FillWeight = 140F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Command";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.Width = 140;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 130F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Shortcut";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 130;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.FillWeight = 50F;
            this.dataGridViewCheckBoxColumn1.HeaderText = "Shift";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Width = 50;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewCheckBoxColumn2.FillWeight = 50F;
            this.dataGridViewCheckBoxColumn2.HeaderText = "Control";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // HotkeyPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "HotkeyPanel";
            this.Size = new System.Drawing.Size(390, 470);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewHotkeysClass)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabItemClass.ResumeLayout(false);
            this.tabItemSculpt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewHotkeysSculpt)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
