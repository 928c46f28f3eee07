/*
 * Builds a scrollable settings panel of six two-column grids, each holding description and script
 * pairs for one selection category, and moves those pairs between the grids and the shared
 * SuggestCommand.Instance.Commands list. LoadValues fills each grid from that list filtered by its
 * SuggestCommandsType. ReadFromDatagrid clears the list and rebuilds it from all six grids, so
 * every grid must hold the wanted rows before it is called. The constructor prepares autocomplete
 * lists from the platform's command names and from resource strings, and records a name-to-script
 * map in _classes. While a cell is edited, the grid handlers feed those lists to the text box and
 * fill the paired cell from the map.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using RGLocalization;
using RhinoGold.Comandos.File.SuggestCommand;
using EvsaVan.Comandos.File.SuggestCommand;
using DataGridViewX = DevComponents.DotNetBar.Controls.DataGridViewX;
using GroupPanel = DevComponents.DotNetBar.Controls.GroupPanel;
using eDotNetBarStyle = DevComponents.DotNetBar.eDotNetBarStyle;
using eColorSchemePart = DevComponents.DotNetBar.eColorSchemePart;
using eStyleBorderType = DevComponents.DotNetBar.eStyleBorderType;
using eCornerType = DevComponents.DotNetBar.eCornerType;
using eStyleTextAlignment = DevComponents.DotNetBar.eStyleTextAlignment;

namespace RhinoGold.UI.Settings
{
	public class SuggestCommandControl : UserControl

	{
		public SuggestCommandControl()
		{
			// InitializeComponent must run first, because the panels and grids used below are
			// created there.
			InitializeComponent();
			// _classes must exist before SetAutoCompleteSource runs, since that method fills it.
			_classes = new Dictionary<string, string>();
			ControlHelper.SetDoubleBuffer(groupPanel4);
			ControlHelper.SetDoubleBuffer(groupPanel1);
			ControlHelper.SetDoubleBuffer(groupPanel2);
			ControlHelper.SetDoubleBuffer(groupPanel3);
			ControlHelper.SetDoubleBuffer(groupPanel5);
			ControlHelper.SetDoubleBuffer(groupPanel6);
			// Only four of the six titles are replaced with localized text; groupPanel4 and
			// groupPanel6 keep the titles set in InitializeComponent.
			groupPanel2.Text = Localize.sObjects_of_Various_Types_Selected;
			groupPanel1.Text = Localize.sGems_Selected;
			groupPanel3.Text = Localize.sOne_Curve_Selected;
			groupPanel5.Text = Localize.sSeveral_Curves_Selected;
			// This call also attaches the editing handlers to all six grids, so they are wired
			// once per control instance.
			SetAutoCompleteSource();
		}

		/// <summary>
		/// _commands feeds the Description column and _cCommands the Script column;
		/// DataGridViewOnEditingControlShowing chooses between them by column index.
		/// </summary>
		private AutoCompleteStringCollection _commands;
		private AutoCompleteStringCollection _cCommands;
		/// <summary>
		/// Maps a displayed name to the text that DataGridViewOnCellEndEdit writes, after a "_-"
		/// prefix, into the Script cell.
		/// </summary>
		private Dictionary<string, string> _classes;

		/// <summary>
		/// Replaces each grid's rows with the commands of its category, Description in column 0 and
		/// Script in column 1. The six blocks differ only in grid and category, and calling this
		/// again discards any unsaved grid edits.
		/// </summary>
		public void LoadValues()
		{
			dataGridViewSimpleObjectSuggestions.Rows.Clear();
			foreach (var scmd in
				SuggestCommand.Instance.Commands.GetSuggestCommands(
					SuggestCommandsType.None))
			{
				object[] row = {scmd.Description, scmd.Script};
				dataGridViewSimpleObjectSuggestions.Rows.Add(row);
			}
			dataGridViewSimpleObjectSuggestions.Refresh();

			dataGridViewMultiSimpleObjectSuggestions.Rows.Clear();
			foreach (var scmd in
				SuggestCommand.Instance.Commands.GetSuggestCommands(SuggestCommandsType.Multiple))
			{
				object[] row = {scmd.Description, scmd.Script};
				int rowIndex = dataGridViewMultiSimpleObjectSuggestions.Rows.Add(row);
			}
			dataGridViewMultiSimpleObjectSuggestions.Refresh();

			dataGridViewGemSuggestCommands.Rows.Clear();
			foreach (var scmd in
				SuggestCommand.Instance.Commands.GetSuggestCommands(SuggestCommandsType.Gems))
			{
				object[] row = {scmd.Description, scmd.Script};
				dataGridViewGemSuggestCommands.Rows.Add(row);
			}
			dataGridViewGemSuggestCommands.Refresh();

			dataGridViewOneCurveSuggestions.Rows.Clear();
			foreach (var scmd in SuggestCommand.Instance.Commands.GetSuggestCommands(
				SuggestCommandsType.Curve))
			{
				object[] row = {scmd.Description, scmd.Script};
				int rowIndex = dataGridViewOneCurveSuggestions.Rows.Add(row);
			}
			dataGridViewOneCurveSuggestions.Refresh();

			dataGridViewCurvesSuggestions.Rows.Clear();
			foreach (var scmd in
				SuggestCommand.Instance.Commands.GetSuggestCommands(SuggestCommandsType.Curves))
			{
				object[] row = {scmd.Description, scmd.Script};
				dataGridViewCurvesSuggestions.Rows.Add(row);
			}
			dataGridViewCurvesSuggestions.Refresh();

			dataGridViewRingSuggestCommands.Rows.Clear();
			foreach (var scmd in
				SuggestCommand.Instance.Commands.GetSuggestCommands(SuggestCommandsType.Rings))
			{
				object[] row = {scmd.Description, scmd.Script};
				int rowIndex = dataGridViewRingSuggestCommands.Rows.Add(row);
			}
			dataGridViewRingSuggestCommands.Refresh();
		}

		/// <summary>
		/// Rebuilds the shared list from scratch, so after Clear only rows now in the grids
		/// survive, in the grid order None, Multiple, Gems, Curve, Curves, Rings. A row is added
		/// only when both of its cells hold a value.
		/// </summary>
		public void ReadFromDatagrid()
		{
			SuggestCommand.Instance.Commands.Clear();
			for (int i = 0; i < dataGridViewSimpleObjectSuggestions.Rows.Count; i++)
			{
				// EditedFormattedValue also reflects text still being typed in the current cell.
				object description = dataGridViewSimpleObjectSuggestions.Rows[i].Cells[0].EditedFormattedValue;
				object script = dataGridViewSimpleObjectSuggestions.Rows[i].Cells[1].EditedFormattedValue;
				// Rows with either cell null are skipped, and so is the grid's empty new-row
				// placeholder.
				if (description != null && script != null && !dataGridViewSimpleObjectSuggestions.Rows[i].IsNewRow)
					SuggestCommand.Instance.Commands.Add(
						new SuggestCmd(SuggestCommandsType.None, description.ToString(),
							script.ToString()));
			}

			for (int i = 0; i < dataGridViewMultiSimpleObjectSuggestions.Rows.Count; i++)
			{
				// The committed Value is read here, so a row whose cells were never filled gives
				// null and is not added.
				object description = dataGridViewMultiSimpleObjectSuggestions.Rows[i].Cells[0].Value;
				object script = dataGridViewMultiSimpleObjectSuggestions.Rows[i].Cells[1].Value;
				if (description != null && script != null)
					SuggestCommand.Instance.Commands.Add(
						new SuggestCmd(SuggestCommandsType.Multiple, description.ToString(),
							script.ToString()));
			}

			for (int i = 0; i < dataGridViewGemSuggestCommands.Rows.Count; i++)
			{
				object description = dataGridViewGemSuggestCommands.Rows[i].Cells[0].Value;
				object script = dataGridViewGemSuggestCommands.Rows[i].Cells[1].Value;
				if (description != null && script != null)
					SuggestCommand.Instance.Commands.Add(
						new SuggestCmd(SuggestCommandsType.Gems, description.ToString(),
							script.ToString()));
			}

			for (int i = 0; i < dataGridViewOneCurveSuggestions.Rows.Count; i++)
			{
				object description = dataGridViewOneCurveSuggestions.Rows[i].Cells[0].Value;
				object script = dataGridViewOneCurveSuggestions.Rows[i].Cells[1].Value;
				if (description != null && script != null)
					SuggestCommand.Instance.Commands.Add(new SuggestCmd(SuggestCommandsType.Curve,
						description.ToString(), script.ToString()));
			}

			for (int i = 0; i < dataGridViewCurvesSuggestions.Rows.Count; i++)
			{
				object description = dataGridViewCurvesSuggestions.Rows[i].Cells[0].Value;
				object script = dataGridViewCurvesSuggestions.Rows[i].Cells[1].Value;
				if (description != null && script != null)
					SuggestCommand.Instance.Commands.Add(new SuggestCmd(
						SuggestCommandsType.Curves,
						description.ToString(), script.ToString()));
			}

			for (int i = 0; i < dataGridViewRingSuggestCommands.Rows.Count; i++)
			{
				object description = dataGridViewRingSuggestCommands.Rows[i].Cells[0].Value;
				object script = dataGridViewRingSuggestCommands.Rows[i].Cells[1].Value;
				if (description != null && script != null)
					SuggestCommand.Instance.Commands.Add(new SuggestCmd(SuggestCommandsType.Rings,
						description.ToString(), script.ToString()));
			}
		}

		/// <summary>
		/// Fills both autocomplete lists and _classes from two sources, then hooks the same two
		/// handlers onto every grid.
		/// </summary>
		private void SetAutoCompleteSource()
		{
			_commands = new AutoCompleteStringCollection();
			_cCommands = new AutoCompleteStringCollection();
			// Localize supplies the displayed names and Common the matching scripts, both looked
			// up by the same resource key.
			var resourceSet = Localize.ResourceManager.GetResourceSet(System.Globalization.CultureInfo.CurrentCulture, false, true);
			var resourceSet2 = Common.ResourceManager.GetResourceSet(System.Globalization.CultureInfo.CurrentCulture, false, true);

			// In RhinoCommon the first argument selects English names, so commsts holds localized
			// names and ccommsts English ones. They are paired by index only when both lists have
			// the same length; for example, the entries at index 3 form one pair. With unequal
			// lengths no platform commands are added.
			var commsts = Command.GetCommandNames(false, false);
			var ccommsts = Command.GetCommandNames(true, false);
			if (commsts.Length == ccommsts.Length)
				for (int i = 0; i < commsts.Length; i++)
				{
					string comando = commsts[i];
					string ccomando = ccommsts[i];
					_commands.Add(comando);
					_cCommands.Add(ccomando);
					// Repeated names still go into the autocomplete lists, but _classes keeps only
					// the first pairing.
					if (!_classes.ContainsKey(comando))
						_classes.Add(comando, ccomando);
				}

			foreach (System.Collections.DictionaryEntry entry in resourceSet)
			{
				// Only entries whose key and value are both strings, and whose key starts with the
				// fixed prefix, are used; the value becomes a name, and its script is the Common
				// resource under the same key.
				var command = entry.Key as string;
				var value = entry.Value as string;
				if (command != null && value != null)
					if (command.StartsWith("sc" + '\u0333'))
						{
							_commands.Add(value);
							var dsc = resourceSet2.GetString(command);
							// A name with no script is still offered for completion, but it gets
							// no map entry and no script suggestion.
							if (!string.IsNullOrEmpty(dsc))
							{
								_cCommands.Add(dsc);
								if (!_classes.ContainsKey(value))
									_classes.Add(value, dsc);
							}
						}
			}

			// Each grid gets both handlers exactly once here; subscribing again would run each
			// handler twice per edit.
			dataGridViewSimpleObjectSuggestions.EditingControlShowing += DataGridViewOnEditingControlShowing;
			dataGridViewSimpleObjectSuggestions.CellEndEdit += DataGridViewOnCellEndEdit;

			dataGridViewCurvesSuggestions.EditingControlShowing += DataGridViewOnEditingControlShowing;
			dataGridViewCurvesSuggestions.CellEndEdit += DataGridViewOnCellEndEdit;

			dataGridViewGemSuggestCommands.EditingControlShowing += DataGridViewOnEditingControlShowing;
			dataGridViewGemSuggestCommands.CellEndEdit += DataGridViewOnCellEndEdit;

			dataGridViewMultiSimpleObjectSuggestions.EditingControlShowing += DataGridViewOnEditingControlShowing;
			dataGridViewMultiSimpleObjectSuggestions.CellEndEdit += DataGridViewOnCellEndEdit;

			dataGridViewOneCurveSuggestions.EditingControlShowing += DataGridViewOnEditingControlShowing;
			dataGridViewOneCurveSuggestions.CellEndEdit += DataGridViewOnCellEndEdit;

			dataGridViewRingSuggestCommands.EditingControlShowing += DataGridViewOnEditingControlShowing;
			dataGridViewRingSuggestCommands.CellEndEdit += DataGridViewOnCellEndEdit;
		}

		/// <summary>
		/// After an edit in the Description column, a name found in _classes writes "_-" plus its
		/// mapped script into the Script cell of the same row; a name mapped to X yields "_-X". An
		/// empty or unknown name leaves the Script cell unchanged.
		/// </summary>
		private void DataGridViewOnCellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView datagrid = sender as DataGridView;
			if (datagrid == null)
				return;
			if (datagrid.CurrentCell.ColumnIndex == 0)
			{
				string cval;
				var val = datagrid.CurrentCell.Value as string;
				if (string.IsNullOrEmpty(val))
					return;
				if (!_classes.TryGetValue(val, out cval))
					return;
				datagrid[1, datagrid.CurrentCell.RowIndex].Value = string.Format("_-{0}", cval);
			}
			// When the edited Script text equals a mapped script, it is copied into the
			// Description cell and then looked up as a key; the Script cell is rewritten only if
			// that key exists.
			if (datagrid.CurrentCell.ColumnIndex == 1)
			{
				string cValue;
				var val = datagrid.CurrentCell.Value as string;
				if (string.IsNullOrEmpty(val))
					return;
				foreach (var kValuePair in _classes)
					if (kValuePair.Value == val)
					{
						datagrid[0, datagrid.CurrentCell.RowIndex].Value = val;
						if (!_classes.TryGetValue(val, out cValue))
							return;
						datagrid[1, datagrid.CurrentCell.RowIndex].Value = string.Format("_-{0}", cValue);
					}
			}
		}

		/// <summary>
		/// Runs each time a cell's editor appears. It switches the text box to suggest-and-append
		/// completion from a custom list: names for column 0, scripts for any other column. Editors
		/// that are not text boxes are left alone.
		/// </summary>
		private void DataGridViewOnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			var control = e.Control as TextBox;
			if (control == null)
				return;
			var datagrid = sender as DataGridView;
			if (datagrid == null || datagrid.CurrentCell == null)
				return;
			control.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			control.AutoCompleteSource = AutoCompleteSource.CustomSource;
			control.AutoCompleteCustomSource = datagrid.CurrentCell.ColumnIndex == 0
				? _commands
				: _cCommands;
		}

		/// <summary>
		/// The designer container is disposed only on an explicit dispose; the base call handles
		/// the rest of the control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && m_oIContainer != null)
				m_oIContainer.Dispose();
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Six 172-pixel panels docked Top each wrap a group panel with one grid of Description and
		/// Script text columns. Their Locations run 0, 172, 344, 516, 688, 860, so they stand 1032
		/// pixels tall in the 935-pixel control, and AutoScroll is what makes the lower grids
		/// reachable.
		/// </summary>
		private void InitializeComponent()
		{
			var dataGridViewCellStyle1 = new DataGridViewCellStyle();
			var dataGridViewCellStyle3 = new DataGridViewCellStyle();
			var dataGridViewCellStyle5 = new DataGridViewCellStyle();
			var dataGridViewCellStyle7 = new DataGridViewCellStyle();
			var dataGridViewCellStyle9 = new DataGridViewCellStyle();
			var dataGridViewCellStyle11 = new DataGridViewCellStyle();
			panel1 = new Panel();
			groupPanel4 = new GroupPanel();
			dataGridViewSimpleObjectSuggestions = new DataGridViewX();
			Description = new DataGridViewTextBoxColumn();
			Script = new DataGridViewTextBoxColumn();
			panel2 = new Panel();
			groupPanel2 = new GroupPanel();
			dataGridViewMultiSimpleObjectSuggestions = new DataGridViewX();
			dataGridViewCellStyle2 = new DataGridViewTextBoxColumn();
			scriptCellStyle = new DataGridViewTextBoxColumn();
			panel3 = new Panel();
			groupPanel1 = new GroupPanel();
			dataGridViewGemSuggestCommands = new DataGridViewX();
			descriptionCellStyle1 = new DataGridViewTextBoxColumn();
			scriptCellStyle1 = new DataGridViewTextBoxColumn();
			panel4 = new Panel();
			groupPanel3 = new GroupPanel();
			dataGridViewOneCurveSuggestions = new DataGridViewX();
			dataGridViewCellStyle4 = new DataGridViewTextBoxColumn();
			scriptCellStyle2 = new DataGridViewTextBoxColumn();
			panel5 = new Panel();
			groupPanel5 = new GroupPanel();
			dataGridViewCurvesSuggestions = new DataGridViewX();
			dataGridViewCellStyle6 = new DataGridViewTextBoxColumn();
			scriptCellStyle3 = new DataGridViewTextBoxColumn();
			panel6 = new Panel();
			groupPanel6 = new GroupPanel();
			dataGridViewRingSuggestCommands = new DataGridViewX();
			dataGridViewCellStyle8 = new DataGridViewTextBoxColumn();
			scriptCellStyle4 = new DataGridViewTextBoxColumn();
			panel1.SuspendLayout();
			groupPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (dataGridViewSimpleObjectSuggestions)).BeginInit();
			panel2.SuspendLayout();
			groupPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (dataGridViewMultiSimpleObjectSuggestions)).BeginInit();
			panel3.SuspendLayout();
			groupPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (dataGridViewGemSuggestCommands)).BeginInit();
			panel4.SuspendLayout();
			groupPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (dataGridViewOneCurveSuggestions)).BeginInit();
			panel5.SuspendLayout();
			groupPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (dataGridViewCurvesSuggestions)).BeginInit();
			panel6.SuspendLayout();
			groupPanel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (dataGridViewRingSuggestCommands)).BeginInit();
			SuspendLayout();
			// 
			// panel1
			// 
			panel1.Controls.Add(groupPanel4);
			panel1.Dock = DockStyle.Top;
			panel1.Location = new Point(0, 0);
			panel1.Name = "panel1";
			panel1.Padding = new Padding(10);
			panel1.Size = new Size(212, 172);
			panel1.TabIndex = 0;
			// 
			// groupPanel4
			// 
			groupPanel4.CanvasColor = SystemColors.Control;
			groupPanel4.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			groupPanel4.Controls.Add(dataGridViewSimpleObjectSuggestions);
			groupPanel4.DisabledBackColor = Color.Empty;
			groupPanel4.Dock = DockStyle.Fill;
			groupPanel4.Location = new Point(10, 10);
			groupPanel4.Name = "groupPanel4";
			groupPanel4.Padding = new Padding(10);
			groupPanel4.Size = new Size(192, 152);
			// 
			// 
			// 
			groupPanel4.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			groupPanel4.Style.BackColorGradientAngle = 90;
			groupPanel4.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
			groupPanel4.Style.BorderBottom = eStyleBorderType.Solid;
			groupPanel4.Style.BorderBottomWidth = 1;
			groupPanel4.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			groupPanel4.Style.BorderLeft = eStyleBorderType.Solid;
			groupPanel4.Style.BorderLeftWidth = 1;
			groupPanel4.Style.BorderRight = eStyleBorderType.Solid;
			groupPanel4.Style.BorderRightWidth = 1;
			groupPanel4.Style.BorderTop = eStyleBorderType.Solid;
			groupPanel4.Style.BorderTopWidth = 1;
			groupPanel4.Style.CornerDiameter = 4;
			groupPanel4.Style.CornerType = eCornerType.Rounded;
			groupPanel4.Style.TextAlignment = eStyleTextAlignment.Center;
			groupPanel4.Style.TextColorSchemePart = eColorSchemePart.PanelText;
			groupPanel4.Style.TextLineAlignment = eStyleTextAlignment.Near;
			// 
			// 
			// 
			groupPanel4.StyleMouseDown.CornerType = eCornerType.Square;
			// 
			// 
			// 
			groupPanel4.StyleMouseOver.CornerType = eCornerType.Square;
			groupPanel4.TabIndex = 1;
			groupPanel4.Text = "Simple objects selection";
			// 
			// dataGridViewSimpleObjectSuggestions
			// 
			dataGridViewSimpleObjectSuggestions.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewSimpleObjectSuggestions.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode
				.AutoSize;
			dataGridViewSimpleObjectSuggestions.Columns.AddRange(new DataGridViewColumn[] {Description, Script});
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = SystemColors.Window;
			dataGridViewCellStyle1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
			dataGridViewSimpleObjectSuggestions.DefaultCellStyle = dataGridViewCellStyle1;
			dataGridViewSimpleObjectSuggestions.Dock = DockStyle.Fill;
			dataGridViewSimpleObjectSuggestions.GridColor = Color.FromArgb(208, 215, 229);
			dataGridViewSimpleObjectSuggestions.Location = new Point(10, 10);
			dataGridViewSimpleObjectSuggestions.Name = "dataGridViewSimpleObjectSuggestions";
			dataGridViewSimpleObjectSuggestions.RowHeadersVisible = false;
			dataGridViewSimpleObjectSuggestions.Size = new Size(166, 111);
			dataGridViewSimpleObjectSuggestions.TabIndex = 1;
			// 
			// Description
			// 
			Description.HeaderText = "Description";
			Description.Name = "Description";
			// 
			// Script
			// 
			Script.HeaderText = "Script";
			Script.Name = "Script";
			// 
			// panel2
			// 
			panel2.Controls.Add(groupPanel2);
			panel2.Dock = DockStyle.Top;
			panel2.Location = new Point(0, 172);
			panel2.Name = "panel2";
			panel2.Padding = new Padding(10);
			panel2.Size = new Size(212, 172);
			panel2.TabIndex = 1;
			// 
			// groupPanel2
			// 
			groupPanel2.CanvasColor = SystemColors.Control;
			groupPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			groupPanel2.Controls.Add(dataGridViewMultiSimpleObjectSuggestions);
			groupPanel2.DisabledBackColor = Color.Empty;
			groupPanel2.Dock = DockStyle.Fill;
			groupPanel2.Location = new Point(10, 10);
			groupPanel2.Name = "groupPanel2";
			groupPanel2.Padding = new Padding(10);
			groupPanel2.Size = new Size(192, 152);
			// 
			// 
			// 
			groupPanel2.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			groupPanel2.Style.BackColorGradientAngle = 90;
			groupPanel2.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
			groupPanel2.Style.BorderBottom = eStyleBorderType.Solid;
			groupPanel2.Style.BorderBottomWidth = 1;
			groupPanel2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			groupPanel2.Style.BorderLeft = eStyleBorderType.Solid;
			groupPanel2.Style.BorderLeftWidth = 1;
			groupPanel2.Style.BorderRight = eStyleBorderType.Solid;
			groupPanel2.Style.BorderRightWidth = 1;
			groupPanel2.Style.BorderTop = eStyleBorderType.Solid;
			groupPanel2.Style.BorderTopWidth = 1;
			groupPanel2.Style.CornerDiameter = 4;
			groupPanel2.Style.CornerType = eCornerType.Rounded;
			groupPanel2.Style.TextAlignment = eStyleTextAlignment.Center;
			groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
			groupPanel2.Style.TextLineAlignment = eStyleTextAlignment.Near;
			// 
			// 
			// 
			groupPanel2.StyleMouseDown.CornerType = eCornerType.Square;
			// 
			// 
			// 
			groupPanel2.StyleMouseOver.CornerType = eCornerType.Square;
			groupPanel2.TabIndex = 1;
			groupPanel2.Text = "Multiple objects selection";
			// 
			// dataGridViewMultiSimpleObjectSuggestions
			// 
			dataGridViewMultiSimpleObjectSuggestions.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewMultiSimpleObjectSuggestions.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode
				.AutoSize;
			dataGridViewMultiSimpleObjectSuggestions.Columns.AddRange(new DataGridViewColumn[]
			{
				dataGridViewCellStyle2, scriptCellStyle
			});
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = SystemColors.Window;
			dataGridViewCellStyle3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
			dataGridViewMultiSimpleObjectSuggestions.DefaultCellStyle = dataGridViewCellStyle3;
			dataGridViewMultiSimpleObjectSuggestions.Dock = DockStyle.Fill;
			dataGridViewMultiSimpleObjectSuggestions.GridColor = Color.FromArgb(208, 215, 229);
			dataGridViewMultiSimpleObjectSuggestions.Location = new Point(10, 10);
			dataGridViewMultiSimpleObjectSuggestions.Name = "dataGridViewMultiSimpleObjectSuggestions";
			dataGridViewMultiSimpleObjectSuggestions.RowHeadersVisible = false;
			dataGridViewMultiSimpleObjectSuggestions.Size = new Size(166, 111);
			dataGridViewMultiSimpleObjectSuggestions.TabIndex = 1;
			// 
			// dataGridViewCellStyle2
			// 
			dataGridViewCellStyle2.HeaderText = "Description";
			dataGridViewCellStyle2.Name = "dataGridViewCellStyle2";
			// 
			// scriptCellStyle
			// 
			scriptCellStyle.HeaderText = "Script";
			scriptCellStyle.Name = "scriptCellStyle";
			// 
			// panel3
			// 
			panel3.Controls.Add(groupPanel1);
			panel3.Dock = DockStyle.Top;
			panel3.Location = new Point(0, 344);
			panel3.Name = "panel3";
			panel3.Padding = new Padding(10);
			panel3.Size = new Size(212, 172);
			panel3.TabIndex = 2;
			// 
			// groupPanel1
			// 
			groupPanel1.CanvasColor = SystemColors.Control;
			groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			groupPanel1.Controls.Add(dataGridViewGemSuggestCommands);
			groupPanel1.DisabledBackColor = Color.Empty;
			groupPanel1.Dock = DockStyle.Fill;
			groupPanel1.Location = new Point(10, 10);
			groupPanel1.Name = "groupPanel1";
			groupPanel1.Padding = new Padding(10);
			groupPanel1.Size = new Size(192, 152);
			// 
			// 
			// 
			groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			groupPanel1.Style.BackColorGradientAngle = 90;
			groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
			groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
			groupPanel1.Style.BorderBottomWidth = 1;
			groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
			groupPanel1.Style.BorderLeftWidth = 1;
			groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
			groupPanel1.Style.BorderRightWidth = 1;
			groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
			groupPanel1.Style.BorderTopWidth = 1;
			groupPanel1.Style.CornerDiameter = 4;
			groupPanel1.Style.CornerType = eCornerType.Rounded;
			groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
			groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
			groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
			// 
			// 
			// 
			groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
			// 
			// 
			// 
			groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
			groupPanel1.TabIndex = 1;
			groupPanel1.Text = "Gems selection";
			// 
			// dataGridViewGemSuggestCommands
			// 
			dataGridViewGemSuggestCommands.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewGemSuggestCommands.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewGemSuggestCommands.Columns.AddRange(new DataGridViewColumn[]
			{
				descriptionCellStyle1, scriptCellStyle1
			});
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = SystemColors.Window;
			dataGridViewCellStyle5.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle5.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
			dataGridViewGemSuggestCommands.DefaultCellStyle = dataGridViewCellStyle5;
			dataGridViewGemSuggestCommands.Dock = DockStyle.Fill;
			dataGridViewGemSuggestCommands.GridColor = Color.FromArgb(208, 215, 229);
			dataGridViewGemSuggestCommands.Location = new Point(10, 10);
			dataGridViewGemSuggestCommands.Name = "dataGridViewGemSuggestCommands";
			dataGridViewGemSuggestCommands.RowHeadersVisible = false;
			dataGridViewGemSuggestCommands.Size = new Size(166, 111);
			dataGridViewGemSuggestCommands.TabIndex = 1;
			// 
			// descriptionCellStyle1
			// 
			descriptionCellStyle1.HeaderText = "Description";
			descriptionCellStyle1.Name = "dataGridViewCellStyle1";
			// 
			// scriptCellStyle1
			// 
			scriptCellStyle1.HeaderText = "Script";
			scriptCellStyle1.Name = "scriptCellStyle1";
			// 
			// panel4
			// 
			panel4.Controls.Add(groupPanel3);
			panel4.Dock = DockStyle.Top;
			panel4.Location = new Point(0, 516);
			panel4.Name = "panel4";
			panel4.Padding = new Padding(10);
			panel4.Size = new Size(212, 172);
			panel4.TabIndex = 3;
			// 
			// groupPanel3
			// 
			groupPanel3.CanvasColor = SystemColors.Control;
			groupPanel3.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			groupPanel3.Controls.Add(dataGridViewOneCurveSuggestions);
			groupPanel3.DisabledBackColor = Color.Empty;
			groupPanel3.Dock = DockStyle.Fill;
			groupPanel3.Location = new Point(10, 10);
			groupPanel3.Name = "groupPanel3";
			groupPanel3.Padding = new Padding(10);
			groupPanel3.Size = new Size(192, 152);
			// 
			// 
			// 
			groupPanel3.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			groupPanel3.Style.BackColorGradientAngle = 90;
			groupPanel3.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
			groupPanel3.Style.BorderBottom = eStyleBorderType.Solid;
			groupPanel3.Style.BorderBottomWidth = 1;
			groupPanel3.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			groupPanel3.Style.BorderLeft = eStyleBorderType.Solid;
			groupPanel3.Style.BorderLeftWidth = 1;
			groupPanel3.Style.BorderRight = eStyleBorderType.Solid;
			groupPanel3.Style.BorderRightWidth = 1;
			groupPanel3.Style.BorderTop = eStyleBorderType.Solid;
			groupPanel3.Style.BorderTopWidth = 1;
			groupPanel3.Style.CornerDiameter = 4;
			groupPanel3.Style.CornerType = eCornerType.Rounded;
			groupPanel3.Style.TextAlignment = eStyleTextAlignment.Center;
			groupPanel3.Style.TextColorSchemePart = eColorSchemePart.PanelText;
			groupPanel3.Style.TextLineAlignment = eStyleTextAlignment.Near;
			// 
			// 
			// 
			groupPanel3.StyleMouseDown.CornerType = eCornerType.Square;
			// 
			// 
			// 
			groupPanel3.StyleMouseOver.CornerType = eCornerType.Square;
			groupPanel3.TabIndex = 1;
			groupPanel3.Text = "One curve selected";
			// 
			// dataGridViewOneCurveSuggestions
			// 
			dataGridViewOneCurveSuggestions.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewOneCurveSuggestions.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewOneCurveSuggestions.Columns.AddRange(new DataGridViewColumn[]
			{
				dataGridViewCellStyle4, scriptCellStyle2
			});
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = SystemColors.Window;
			dataGridViewCellStyle7.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle7.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
			dataGridViewOneCurveSuggestions.DefaultCellStyle = dataGridViewCellStyle7;
			dataGridViewOneCurveSuggestions.Dock = DockStyle.Fill;
			dataGridViewOneCurveSuggestions.GridColor = Color.FromArgb(208, 215, 229);
			dataGridViewOneCurveSuggestions.Location = new Point(10, 10);
			dataGridViewOneCurveSuggestions.Name = "dataGridViewOneCurveSuggestions";
			dataGridViewOneCurveSuggestions.RowHeadersVisible = false;
			dataGridViewOneCurveSuggestions.Size = new Size(166, 111);
			dataGridViewOneCurveSuggestions.TabIndex = 1;
			// 
			// dataGridViewCellStyle4
			// 
			dataGridViewCellStyle4.HeaderText = "Description";
			dataGridViewCellStyle4.Name = "dataGridViewCellStyle4";
			// 
			// scriptCellStyle2
			// 
			scriptCellStyle2.HeaderText = "Script";
			scriptCellStyle2.Name = "scriptCellStyle2";
			// 
			// panel5
			// 
			panel5.Controls.Add(groupPanel5);
			panel5.Dock = DockStyle.Top;
			panel5.Location = new Point(0, 688);
			panel5.Name = "panel5";
			panel5.Padding = new Padding(10);
			panel5.Size = new Size(212, 172);
			panel5.TabIndex = 4;
			// 
			// groupPanel5
			// 
			groupPanel5.CanvasColor = SystemColors.Control;
			groupPanel5.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			groupPanel5.Controls.Add(dataGridViewCurvesSuggestions);
			groupPanel5.DisabledBackColor = Color.Empty;
			groupPanel5.Dock = DockStyle.Fill;
			groupPanel5.Location = new Point(10, 10);
			groupPanel5.Name = "groupPanel5";
			groupPanel5.Padding = new Padding(10);
			groupPanel5.Size = new Size(192, 152);
			// 
			// 
			// 
			groupPanel5.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			groupPanel5.Style.BackColorGradientAngle = 90;
			groupPanel5.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
			groupPanel5.Style.BorderBottom = eStyleBorderType.Solid;
			groupPanel5.Style.BorderBottomWidth = 1;
			groupPanel5.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			groupPanel5.Style.BorderLeft = eStyleBorderType.Solid;
			groupPanel5.Style.BorderLeftWidth = 1;
			groupPanel5.Style.BorderRight = eStyleBorderType.Solid;
			groupPanel5.Style.BorderRightWidth = 1;
			groupPanel5.Style.BorderTop = eStyleBorderType.Solid;
			groupPanel5.Style.BorderTopWidth = 1;
			groupPanel5.Style.CornerDiameter = 4;
			groupPanel5.Style.CornerType = eCornerType.Rounded;
			groupPanel5.Style.TextAlignment = eStyleTextAlignment.Center;
			groupPanel5.Style.TextColorSchemePart = eColorSchemePart.PanelText;
			groupPanel5.Style.TextLineAlignment = eStyleTextAlignment.Near;
			// 
			// 
			// 
			groupPanel5.StyleMouseDown.CornerType = eCornerType.Square;
			// 
			// 
			// 
			groupPanel5.StyleMouseOver.CornerType = eCornerType.Square;
			groupPanel5.TabIndex = 1;
			groupPanel5.Text = "Several curves selected";
			// 
			// dataGridViewCurvesSuggestions
			// 
			dataGridViewCurvesSuggestions.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewCurvesSuggestions.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCurvesSuggestions.Columns.AddRange(new DataGridViewColumn[]
			{
				dataGridViewCellStyle6, scriptCellStyle3
			});
			dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = SystemColors.Window;
			dataGridViewCellStyle9.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle9.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle9.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle9.WrapMode = DataGridViewTriState.False;
			dataGridViewCurvesSuggestions.DefaultCellStyle = dataGridViewCellStyle9;
			dataGridViewCurvesSuggestions.Dock = DockStyle.Fill;
			dataGridViewCurvesSuggestions.GridColor = Color.FromArgb(208, 215, 229);
			dataGridViewCurvesSuggestions.Location = new Point(10, 10);
			dataGridViewCurvesSuggestions.Name = "dataGridViewCurvesSuggestions";
			dataGridViewCurvesSuggestions.RowHeadersVisible = false;
			dataGridViewCurvesSuggestions.Size = new Size(166, 111);
			dataGridViewCurvesSuggestions.TabIndex = 1;
			// 
			// dataGridViewCellStyle6
			// 
			dataGridViewCellStyle6.HeaderText = "Description";
			dataGridViewCellStyle6.Name = "dataGridViewCellStyle6";
			// 
			// scriptCellStyle3
			// 
			scriptCellStyle3.HeaderText = "Script";
			scriptCellStyle3.Name = "scriptCellStyle3";
			// 
			// panel6
			// 
			panel6.Controls.Add(groupPanel6);
			panel6.Dock = DockStyle.Top;
			panel6.Location = new Point(0, 860);
			panel6.Name = "panel6";
			panel6.Padding = new Padding(10);
			panel6.Size = new Size(212, 172);
			panel6.TabIndex = 5;
			// 
			// groupPanel6
			// 
			groupPanel6.CanvasColor = SystemColors.Control;
			groupPanel6.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			groupPanel6.Controls.Add(dataGridViewRingSuggestCommands);
			groupPanel6.DisabledBackColor = Color.Empty;
			groupPanel6.Dock = DockStyle.Fill;
			groupPanel6.Location = new Point(10, 10);
			groupPanel6.Name = "groupPanel6";
			groupPanel6.Padding = new Padding(10);
			groupPanel6.Size = new Size(192, 152);
			// 
			// 
			// 
			groupPanel6.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			groupPanel6.Style.BackColorGradientAngle = 90;
			groupPanel6.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
			groupPanel6.Style.BorderBottom = eStyleBorderType.Solid;
			groupPanel6.Style.BorderBottomWidth = 1;
			groupPanel6.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			groupPanel6.Style.BorderLeft = eStyleBorderType.Solid;
			groupPanel6.Style.BorderLeftWidth = 1;
			groupPanel6.Style.BorderRight = eStyleBorderType.Solid;
			groupPanel6.Style.BorderRightWidth = 1;
			groupPanel6.Style.BorderTop = eStyleBorderType.Solid;
			groupPanel6.Style.BorderTopWidth = 1;
			groupPanel6.Style.CornerDiameter = 4;
			groupPanel6.Style.CornerType = eCornerType.Rounded;
			groupPanel6.Style.TextAlignment = eStyleTextAlignment.Center;
			groupPanel6.Style.TextColorSchemePart = eColorSchemePart.PanelText;
			groupPanel6.Style.TextLineAlignment = eStyleTextAlignment.Near;
			// 
			// 
			// 
			groupPanel6.StyleMouseDown.CornerType = eCornerType.Square;
			// 
			// 
			// 
			groupPanel6.StyleMouseOver.CornerType = eCornerType.Square;
			groupPanel6.TabIndex = 1;
			groupPanel6.Text = "Rings";
			// 
			// dataGridViewRingSuggestCommands
			// 
			dataGridViewRingSuggestCommands.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewRingSuggestCommands.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewRingSuggestCommands.Columns.AddRange(new DataGridViewColumn[]
			{
				dataGridViewCellStyle8, scriptCellStyle4
			});
			dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle11.BackColor = SystemColors.Window;
			dataGridViewCellStyle11.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle11.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle11.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle11.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
			dataGridViewRingSuggestCommands.DefaultCellStyle = dataGridViewCellStyle11;
			dataGridViewRingSuggestCommands.Dock = DockStyle.Fill;
			dataGridViewRingSuggestCommands.GridColor = Color.FromArgb(208, 215, 229);
			dataGridViewRingSuggestCommands.Location = new Point(10, 10);
			dataGridViewRingSuggestCommands.Name = "dataGridViewRingSuggestCommands";
			dataGridViewRingSuggestCommands.RowHeadersVisible = false;
			dataGridViewRingSuggestCommands.Size = new Size(166, 111);
			dataGridViewRingSuggestCommands.TabIndex = 1;
			// 
			// dataGridViewCellStyle8
			// 
			dataGridViewCellStyle8.HeaderText = "Description";
			dataGridViewCellStyle8.Name = "dataGridViewCellStyle8";
			// 
			// scriptCellStyle4
			// 
			scriptCellStyle4.HeaderText = "Script";
			scriptCellStyle4.Name = "scriptCellStyle4";
			// 
			// SuggestCommandControl
			// 
			AutoScaleMode = AutoScaleMode.None;
			AutoScroll = true;
			Controls.Add(panel6);
			Controls.Add(panel5);
			Controls.Add(panel4);
			Controls.Add(panel3);
			Controls.Add(panel2);
			Controls.Add(panel1);
			Name = "SuggestCommandControl";
			Size = new Size(212, 935);
			panel1.ResumeLayout(false);
			groupPanel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (dataGridViewSimpleObjectSuggestions)).EndInit();
			panel2.ResumeLayout(false);
			groupPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (dataGridViewMultiSimpleObjectSuggestions)).EndInit();
			panel3.ResumeLayout(false);
			groupPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (dataGridViewGemSuggestCommands)).EndInit();
			panel4.ResumeLayout(false);
			groupPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (dataGridViewOneCurveSuggestions)).EndInit();
			panel5.ResumeLayout(false);
			groupPanel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (dataGridViewCurvesSuggestions)).EndInit();
			panel6.ResumeLayout(false);
			groupPanel6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (dataGridViewRingSuggestCommands)).EndInit();
			ResumeLayout(false);
		}

		#endregion Component Designer generated code

		/// <summary>
		/// Dispose checks this for null before disposing it.
		/// </summary>
		private System.ComponentModel.IContainer m_oIContainer;
		private Panel panel1;
		private GroupPanel groupPanel4;
		private DataGridViewX dataGridViewSimpleObjectSuggestions;
		private Panel panel2;
		private GroupPanel groupPanel2;
		private DataGridViewX dataGridViewMultiSimpleObjectSuggestions;
		private DataGridViewTextBoxColumn dataGridViewCellStyle2;
		private DataGridViewTextBoxColumn scriptCellStyle;
		private Panel panel3;
		private GroupPanel groupPanel1;
		private DataGridViewX dataGridViewGemSuggestCommands;
		private DataGridViewTextBoxColumn descriptionCellStyle1;
		private DataGridViewTextBoxColumn scriptCellStyle1;
		private Panel panel4;
		private GroupPanel groupPanel3;
		private DataGridViewX dataGridViewOneCurveSuggestions;
		private DataGridViewTextBoxColumn dataGridViewCellStyle4;
		private DataGridViewTextBoxColumn scriptCellStyle2;
		private Panel panel5;
		private GroupPanel groupPanel5;
		private DataGridViewX dataGridViewCurvesSuggestions;
		private DataGridViewTextBoxColumn dataGridViewCellStyle6;
		private DataGridViewTextBoxColumn scriptCellStyle3;
		private Panel panel6;
		private GroupPanel groupPanel6;
		private DataGridViewX dataGridViewRingSuggestCommands;
		private DataGridViewTextBoxColumn dataGridViewCellStyle8;
		private DataGridViewTextBoxColumn scriptCellStyle4;
		/// <summary>
		/// These are the columns of dataGridViewSimpleObjectSuggestions; each other grid has its
		/// own pair declared above.
		/// </summary>
		private DataGridViewTextBoxColumn Description;
		private DataGridViewTextBoxColumn Script;
	}
}
