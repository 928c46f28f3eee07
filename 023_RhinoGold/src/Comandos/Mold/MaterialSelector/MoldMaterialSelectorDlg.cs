/*
 * Shows a modal list of materials loaded from a weight database and hands the chosen entry back to
 * the caller. The constructor adds one list row per database item, in database order, so a row's
 * index is also the item's index. The accept button maps the first selected index back into the
 * database and stores that item in a static field, which ShowDialogNow returns once the modal
 * dialog ends. The other button closes the form without storing anything, so the result stays
 * null.
 */
namespace RhinoGold.Comandos.Mold.MaterialSelector
{
	#region

	using System;
	using System.Windows.Forms;
	using DevComponents.DotNetBar;
	using DevComponents.DotNetBar.Controls;
	using EvroTra.Mold.Weight.Controller;
	using EvroTra.Mold.Weight.Model;

	#endregion

	public class MoldMaterialSelectorDlg : RibbonForm
	{
		#region

		/// <summary>
		/// Static so that ShowDialogNow can still read it after the form instance has been
		/// disposed; it is reset to null before each showing.
		/// </summary>
		private static WeightDatabaseItem _curWeightItem;
		private readonly WeightDatabase weightDatabase;
		private System.ComponentModel.IContainer components;
		private ListViewEx lvMaterials;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private ColumnHeader columnHeader5;
		private ColumnHeader columnHeader6;
		private ButtonX btModifyItem;
		private ButtonX btAddItem;

		#endregion

		#region Constructors and Destructors

		public MoldMaterialSelectorDlg()
		{
			this.InitializeComponent();
		    this.SetLocalization();

			weightDatabase = new WeightDatabase();
			// Row i of the list matches database index i, and btAddClick depends on this
			// one-to-one order.
			for (int i = 0; i < weightDatabase.Size; ++i)
			{
				var item = new ListViewItem(weightDatabase.GetItemAt(i).GetString());
				this.lvMaterials.Items.Add(item);
			}
		}

	    private void SetLocalization()
	    {
            // Replaces the designer's fixed header texts with localized ones.
            Text = RGLocalization.Localize.sMaterial_Selector;
            columnHeader1.Text = RGLocalization.Localize.sManufacturer;
            columnHeader2.Text = RGLocalization.Localize.sName;
            columnHeader3.Text = RGLocalization.Localize.sDensity;
            columnHeader4.Text = RGLocalization.Localize.sShrinkageMin;
            columnHeader5.Text = RGLocalization.Localize.sShrinkageMax;
            columnHeader6.Text = RGLocalization.Localize.sNotes;
        }

		#endregion

		#region

		public static WeightDatabaseItem ShowDialogNow()
		{
			// Cleared first so that a dialog closed without a choice returns null rather than an
			// earlier pick.
			_curWeightItem = null;
			DialogResult res = new MoldMaterialSelectorDlg().ShowDialog();

			return _curWeightItem;
		}

		private void btAddClick(object sender, EventArgs e)
		{
			// With no row selected the click does nothing and the dialog stays open.
			if (this.lvMaterials.SelectedIndices.Count == 0)
				return;

			_curWeightItem = weightDatabase.GetItemAt(this.lvMaterials.SelectedIndices[0]);
			// Closes the form by disposing it; the chosen item is already saved in the static
			// field.
			this.Dispose(true);
		}

		private void btOperacaoCancelarClick(object sender, EventArgs e)
		{
			this.Dispose(true);
		}

		private void MoldMaterialSelectorDlgLoad(object sender, EventArgs e)
		{

		}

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

		#endregion

		#region Methods

		private void InitializeComponent()
		{
            this.lvMaterials = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.btModifyItem = new DevComponents.DotNetBar.ButtonX();
            this.btAddItem = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lvMaterials
            // 
            this.lvMaterials.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            // 
            // 
            // 
            this.lvMaterials.Border.Class = "ListViewBorder";
            this.lvMaterials.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvMaterials.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.lvMaterials.DisabledBackColor = System.Drawing.Color.Empty;
            this.lvMaterials.FullRowSelect = true;
            this.lvMaterials.GridLines = true;
            this.lvMaterials.Location = new System.Drawing.Point(13, 7);
            this.lvMaterials.Name = "lvMaterials";
            this.lvMaterials.Size = new System.Drawing.Size(668, 492);
            this.lvMaterials.TabIndex = 2;
            this.lvMaterials.UseCompatibleStateImageBehavior = false;
            this.lvMaterials.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Fabricante";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Name";
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Densidade";
            this.columnHeader3.Width = 59;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Contração mínima";
            this.columnHeader4.Width = 86;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Contração máxima";
            this.columnHeader5.Width = 71;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Notes";
            this.columnHeader6.Width = 145;
            // 
            // btModifyItem
            // 
            this.btModifyItem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btModifyItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btModifyItem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btModifyItem.Image = global::RhinoGold.Properties.Resources.delete;
            this.btModifyItem.Location = new System.Drawing.Point(43, 507);
            this.btModifyItem.Name = "btModifyItem";
            this.btModifyItem.Size = new System.Drawing.Size(25, 35);
            this.btModifyItem.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btModifyItem.TabIndex = 132;
            this.btModifyItem.Click += new System.EventHandler(this.btOperacaoCancelarClick);
            // 
            // btAddItem
            // 
            this.btAddItem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btAddItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btAddItem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btAddItem.Image = global::RhinoGold.Properties.Resources.ICO_ACCEPT;
            this.btAddItem.Location = new System.Drawing.Point(13, 507);
            this.btAddItem.Name = "btAddItem";
            this.btAddItem.Size = new System.Drawing.Size(25, 35);
            this.btAddItem.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btAddItem.TabIndex = 131;
            this.btAddItem.Click += new System.EventHandler(this.btAddClick);
            // 
            // MoldMaterialSelectorDlg
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(694, 562);
            this.Controls.Add(this.btModifyItem);
            this.Controls.Add(this.btAddItem);
            this.Controls.Add(this.lvMaterials);
            this.Name = "MoldMaterialSelectorDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MoldMaterialSelectorDlg";
            this.Load += new System.EventHandler(this.MoldMaterialSelectorDlgLoad);
            this.ResumeLayout(false);

		}

		#endregion
	}
}
