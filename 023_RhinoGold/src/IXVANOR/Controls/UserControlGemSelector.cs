/*
 * Lets the user pick a gem template and a gem material from two picture combo boxes filled from
 * the Kernel libraries. The constructor builds the combos, then loads templates, then materials.
 * Each load selects the first entry and stores the matching object in GemTemplate or GemMaterial
 * while boolInterlockEvents holds back the change handlers. After that, a user change in either
 * combo looks the selected item's ID Tag back up in the library, updates the property and raises
 * OnGemTemplateSelectionChange or OnGemMaterialSelectionChange. Subscribers therefore read the new
 * value from the property, not from the event arguments.
 */
namespace RhinoGold.IXVANOR.Controls
{
	using DevComponents.DotNetBar.Controls;
	using DevComponents.Editors;
	using RGLocalization;
	using EvroTra;
	using EvroTra.Geometry;
	using EvroTra.Materials;
	using EvroTra.Tools;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
	using System.Threading;
	using System.Windows.Forms;

	public class UserControlGemSelector : UserControl
	{
		/// <summary>
		/// True while a list is being rebuilt, so the SelectedIndexChanged handlers return at once.
		/// Clear and the initial SelectedIndex = 0 then neither raise the public events nor
		/// recompute the properties.
		/// </summary>
		private bool boolInterlockEvents;

		/// <summary>
		/// Backing delegate for OnGemTemplateSelectionChange, read directly by
		/// cmbGemType_SelectedIndexChanged; it is null while nobody is subscribed.
		/// </summary>
		private EventHandler GemTemplateSelectionChange;

		private EventHandler GemMaterialSelectionChange;

		private RhinoGoldMaterial m_GemMaterial;

		private GemTemplate m_gemTemplate;

		private System.ComponentModel.IContainer components;

		private ComboBoxEx cmbGemType;

		private ComboBoxEx cmbMaterial;

		public event EventHandler OnGemTemplateSelectionChange
		{
			// Lock-free subscribe: combine with the delegate just read and publish only if the
			// field still holds it; if another thread changed it, CompareExchange returns the
			// newer value and the loop retries with that.
			add
			{
				EventHandler eventHandler;
				EventHandler gemTemplateSelectionChange = this.GemTemplateSelectionChange;
				do
				{
					eventHandler = gemTemplateSelectionChange;
					EventHandler eventHandler1 = (EventHandler)Delegate.Combine(eventHandler, value);
					gemTemplateSelectionChange = Interlocked.CompareExchange<EventHandler>(ref this.GemTemplateSelectionChange, eventHandler1, eventHandler);
				}
				while ((object)gemTemplateSelectionChange != (object)eventHandler);
			}
			// Delegate.Remove of a handler that was never added leaves the list unchanged, so the
			// swap still succeeds on the first pass.
			remove
			{
				EventHandler eventHandler;
				EventHandler gemTemplateSelectionChange = this.GemTemplateSelectionChange;
				do
				{
					eventHandler = gemTemplateSelectionChange;
					EventHandler eventHandler1 = (EventHandler)Delegate.Remove(eventHandler, value);
					gemTemplateSelectionChange = Interlocked.CompareExchange<EventHandler>(ref this.GemTemplateSelectionChange, eventHandler1, eventHandler);
				}
				while ((object)gemTemplateSelectionChange != (object)eventHandler);
			}
		}

		/// <summary>
		/// Same compare-and-swap add and remove pattern as OnGemTemplateSelectionChange, applied to
		/// the material delegate.
		/// </summary>
		public event EventHandler OnGemMaterialSelectionChange
		{
			add
			{
				EventHandler eventHandler;
				EventHandler gemMaterialSelectionChange = this.GemMaterialSelectionChange;
				do
				{
					eventHandler = gemMaterialSelectionChange;
					EventHandler eventHandler1 = (EventHandler)Delegate.Combine(eventHandler, value);
					gemMaterialSelectionChange = Interlocked.CompareExchange<EventHandler>(ref this.GemMaterialSelectionChange, eventHandler1, eventHandler);
				}
				while ((object)gemMaterialSelectionChange != (object)eventHandler);
			}
			remove
			{
				EventHandler eventHandler;
				EventHandler gemMaterialSelectionChange = this.GemMaterialSelectionChange;
				do
				{
					eventHandler = gemMaterialSelectionChange;
					EventHandler eventHandler1 = (EventHandler)Delegate.Remove(eventHandler, value);
					gemMaterialSelectionChange = Interlocked.CompareExchange<EventHandler>(ref this.GemMaterialSelectionChange, eventHandler1, eventHandler);
				}
				while ((object)gemMaterialSelectionChange != (object)eventHandler);
			}
		}

		public RhinoGoldMaterial GemMaterial
		{
			get
			{
				return this.m_GemMaterial;
			}
			private set
			{
				this.m_GemMaterial = value;
			}
		}

		public GemTemplate GemTemplate
		{
			get
			{
				return this.m_gemTemplate;
			}
			private set
			{
				this.m_gemTemplate = value;
			}
		}

		/// <summary>
		/// The combos must exist before either loader runs, since both loaders fill them.
		/// </summary>
		public UserControlGemSelector()
		{
			this.InitializeComponent();
			this.LoadGemTemplateList();
			this.LoadGemMaterialList();
		}

		private void LoadGemTemplateList()
		{
			this.boolInterlockEvents = true;
			this.cmbGemType.Items.Clear();
			// With no template library the list stays empty, no message is shown and GemTemplate
			// stays null; only a missing or empty template list shows a message.
			if (Kernel.LibraryGemTemplates == null)
			{
				this.boolInterlockEvents = false;
				return;
			}
			if (Kernel.LibraryGemTemplates.GemTemplateList == null || Kernel.LibraryGemTemplates.GemTemplateList.Count < 1)
			{
				Rhino.UI.Dialogs.ShowMessageBox(Localize.sGem_Templates_not_found, Localize.AplicationTitle);
				this.boolInterlockEvents = false;
				return;
			}
			if (Kernel.LibraryGemTemplates.GemTemplateList != null)
			{
				foreach (GemTemplate gemTemplateList in Kernel.LibraryGemTemplates.GemTemplateList)
				{
					Bitmap bitmap = null;
					if (gemTemplateList.Thumbnail?.Count > 0)
					{
						// The thumbnail is shown padded by 4 pixels of dark gray
						// before making the background transparent.
						bitmap = Graphical.AddMarginToBitmap(gemTemplateList.Thumbnail[0], 4, Color.DarkGray);
						bitmap.MakeTransparent();
					}
					// The template ID is kept in Tag so that GetCurrentGemTemplate can parse it
					// back into a Guid and find the template.
					ComboItem comboItem = new ComboItem(gemTemplateList.Name, bitmap)
					{
						Tag = gemTemplateList.ID,
						TextLineAlignment = StringAlignment.Center,
						TextAlignment = StringAlignment.Center,
						BackColor = Color.White
					};
					this.cmbGemType.Items.Add(comboItem);
				}
			}
			// The flag is still set, so the handler ignores this selection and the property is
			// assigned here instead.
			if (this.cmbGemType.Items.Count > 0)
			{
				this.cmbGemType.SelectedIndex = 0;
				this.GemTemplate = this.GetCurrentGemTemplate();
			}
			this.boolInterlockEvents = false;
		}

		private void LoadGemMaterialList()
		{
			this.boolInterlockEvents = true;
			this.cmbMaterial.Items.Clear();
			if (Kernel.LibraryMaterial == null)
			{
				this.boolInterlockEvents = false;
				return;
			}
			List<RhinoGoldMaterial> rhinoGoldMaterials = Kernel.LibraryMaterial.RhinoGoldMaterials;
			if (rhinoGoldMaterials == null || rhinoGoldMaterials.Count == 0)
			{
				MessageBox.Show(Localize.sPlease_reset_the_userFolder_by_executing_command__RhinoGoldResetUserFolder);
				this.boolInterlockEvents = false;
				return;
			}
			foreach (RhinoGoldMaterial rhinoGoldMaterial in rhinoGoldMaterials)
			{
				// Only gem materials are listed; if none qualify, the combo stays empty and
				// GemMaterial stays null.
				if (rhinoGoldMaterial == null || !rhinoGoldMaterial.IsGem())
				{
					continue;
				}
				// Icons are scaled to 40 x 40, the same as the material combo's ItemHeight.
				Bitmap bitmap = new Bitmap(rhinoGoldMaterial.Icon, new Size(40, 40));
                ComboItem comboItem = new ComboItem(rhinoGoldMaterial.Name, bitmap)
                {
                    Tag = rhinoGoldMaterial.ID,
                    TextLineAlignment = StringAlignment.Center,
                    TextAlignment = StringAlignment.Center,
                    BackColor = Color.White
                };
                this.cmbMaterial.Items.Add(comboItem);
			}
			if (this.cmbMaterial.Items.Count > 0)
			{
				this.cmbMaterial.SelectedIndex = 0;
				this.GemMaterial = this.GetCurrentGemMaterial();
			}
			this.boolInterlockEvents = false;
		}

		private void cmbGemType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.boolInterlockEvents)
			{
				return;
			}
			this.GemTemplate = this.GetCurrentGemTemplate();
			if (this.GemTemplateSelectionChange != null)
			{
				// The EventArgs are null; handlers must read GemTemplate from the sender.
				this.GemTemplateSelectionChange(this, null);
			}
		}

		private void cmbMaterial_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.boolInterlockEvents)
			{
				return;
			}
			this.GemMaterial = this.GetCurrentGemMaterial();
			if (this.GemMaterialSelectionChange != null)
			{
				// As with templates, handlers get null EventArgs and must read GemMaterial
				// instead.
				this.GemMaterialSelectionChange(this, null);
			}
		}

		private GemTemplate GetCurrentGemTemplate()
		{
			GemTemplate gemTemplate;
			if (this.cmbGemType.SelectedIndex == -1)
			{
				return null;
			}
			ComboItem tag = (ComboItem)this.cmbGemType.Items[this.cmbGemType.SelectedIndex];
			// The Tag was set from the template ID, so its string form parses back into a Guid. If
			// the lookup fails, the result is null.
			Guid guid = new Guid(tag.Tag.ToString());
			return (Kernel.LibraryGemTemplates.FindByID(guid, out gemTemplate) ? gemTemplate : null);
		}

		private RhinoGoldMaterial GetCurrentGemMaterial()
		{
			// SelectedItem is null when nothing is selected. Then no material matches and the
			// method falls through to the default.
			ComboItem selectedItem = this.cmbMaterial.SelectedItem as ComboItem;
			List<RhinoGoldMaterial> rhinoGoldMaterials = Kernel.LibraryMaterial.RhinoGoldMaterials;
			if (rhinoGoldMaterials == null || rhinoGoldMaterials.Count == 0)
			{
				return null;
			}
			foreach (RhinoGoldMaterial rhinoGoldMaterial in rhinoGoldMaterials)
			{
				// IDs are compared as strings because the Tag holds the material's ID object set
				// in LoadGemMaterialList.
				if (rhinoGoldMaterial == null || selectedItem == null || !(selectedItem.Tag.ToString() == rhinoGoldMaterial.ID.ToString()))
				{
					continue;
				}
				return rhinoGoldMaterial;
			}
			// When no listed material matches, the default gem material from the settings is used.
			// If that is null, the library's first gem material is used.
			RhinoGoldMaterial defaultGemMaterial = RhinoGoldSettings.Settings.DefaultGemMaterial;
			if (defaultGemMaterial == null)
			{
				defaultGemMaterial = Kernel.LibraryMaterial.GetFirstGemMaterial();
			}
			return defaultGemMaterial;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both combos dock to the top. The gem-type combo is added last, so it docks above the
		/// material combo, which matches their locations at y = 0 and y = 64.
		/// </summary>
		private void InitializeComponent()
		{
			this.cmbMaterial = new ComboBoxEx();
			this.cmbGemType = new ComboBoxEx();
			base.SuspendLayout();
			this.cmbMaterial.DisplayMember = "Text";
			this.cmbMaterial.Dock = DockStyle.Top;
			this.cmbMaterial.DrawMode = DrawMode.OwnerDrawVariable;
			this.cmbMaterial.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbMaterial.FormattingEnabled = true;
			this.cmbMaterial.ItemHeight = 40;
			this.cmbMaterial.Location = new Point(0, 64);
			this.cmbMaterial.Name = "cmbMaterial";
			this.cmbMaterial.Size = new Size(232, 46);
			this.cmbMaterial.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cmbMaterial.TabIndex = 55;
			this.cmbMaterial.SelectedIndexChanged += new EventHandler(this.cmbMaterial_SelectedIndexChanged);
			this.cmbGemType.DisplayMember = "Text";
			this.cmbGemType.Dock = DockStyle.Top;
			this.cmbGemType.DrawMode = DrawMode.OwnerDrawVariable;
			this.cmbGemType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbGemType.FormattingEnabled = true;
			this.cmbGemType.ItemHeight = 58;
			this.cmbGemType.Location = new Point(0, 0);
			this.cmbGemType.Name = "cmbGemType";
			this.cmbGemType.Size = new Size(232, 64);
			this.cmbGemType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cmbGemType.TabIndex = 54;
			this.cmbGemType.SelectedIndexChanged += new EventHandler(this.cmbGemType_SelectedIndexChanged);
			base.AutoScaleMode = AutoScaleMode.None;
			base.Controls.Add(this.cmbMaterial);
			base.Controls.Add(this.cmbGemType);
			base.Name = "UserControlGemSelector";
			base.Size = new Size(232, 111);
			base.ResumeLayout(false);
		}
	}
}
