/*
 * Shows a dialog where the user picks render materials, a resolution and a pass count, then
 * exports one Arion scene per material for the given objects. Load creates the renderer and the
 * material map, then fills the resolution list and restores the saved choice. The material map,
 * its list view and its image list all share the material name as key, so add and delete must
 * change all three together. Start applies each material in turn to every stored object and runs
 * the export commands, then closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Arion;
using DevComponents.DotNetBar;
using RGLocalization;
using RhinoGoldRenderStudio.Kernel;
using RhinoGoldRenderStudio.Kernel.Materials;
using RhinoGoldRenderStudio.Presets;
using Rhino;
using Rhino.DocObjects;
using Rhino.Render;
using AccountManager;
using Facebook;
using System.Xml.Linq;

namespace RhinoGoldRenderStudio.PresetEasy
{
	public class EasyPresetsDlg : Form
	{
		public static EasyPresetsDlg This;
		/// <summary>
		/// A private copy of the ids passed in; the Start loop applies each material to all of
		/// them.
		/// </summary>
		private readonly List<Guid> _objectGuids;
		/// <summary>
		/// Highlight colour; the chosen resolution item is marked by this back colour as well as by
		/// Selected.
		/// </summary>
		private readonly Color _color = Color.FromArgb(167, 205, 240);
		private ArionRender _ar;
		/// <summary>
		/// Maps a material name to the path returned by the material dialog; the name is also the
		/// list item key and the image key.
		/// </summary>
		private Dictionary<string, string> _materials;
		private Resolution _selected_resolution;
		private IContainer components;
		private ListView listV_materials;
		private ButtonX btnStart;
		private ButtonX btnCancel;
		private ButtonItem item_Tut1;
		private ButtonItem item_Tut2;
		private LabelX lblAssign;
		private ImageList imgList_materials;
		private ImageList imgList_resolutions;
		private ListView listV_resolutions;
		private LabelX labelX5;
		private DevComponents.DotNetBar.Controls.Slider slider1;

		public EasyPresetsDlg(IEnumerable<Guid> objGuids)
		{
			// Required to deserialize in designer
			InitializeComponent();
			
			// initiaize data
			_objectGuids = new List<Guid>();
			_objectGuids.AddRange(objGuids);
		}

		#region Form Events

		/// <summary>
		/// The renderer must exist before LoadResolutions, because UpdateResolution does nothing
		/// while _ar is null.
		/// </summary>
		private void EasyPresetsDlg_Load(object sender, EventArgs e)
		{
			_ar = new ArionRender();
			_materials = new Dictionary<string, string>();

			LoadResolutions();
		}
		#endregion

		#region Events
		/// <summary>
		/// Rebuilds the list from the resolution files in the plug-in folder, skipping files that
		/// fail to load. Each item uses the image count minus one as its index, which pairs it with
		/// the thumbnail just added. If the folder is missing, it returns with nothing selected.
		/// </summary>
		private void LoadResolutions()
		{
			listV_resolutions.Items.Clear();
			imgList_resolutions.Images.Clear();
			var selRes = Register.LoadOnCU(AppCommon.RG_SelectedResolution);

			if (!Directory.Exists(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathResolutions))
			{
				return;
			}

			var resolutionFiles = Directory.GetFiles(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathResolutions, string.Format("*{0}", AppCommon.ResolutionFileExt));
			for (var i = 0; i < resolutionFiles.Length; i++)
			{
				Resolution item;
				var success = Resolution.Load(resolutionFiles[i], out item);
				if(!success) continue;

				imgList_resolutions.Images.Add(item.Thumbnail);
                var itemView = listV_resolutions.Items.Add(new ListViewItem(item.Name, imgList_resolutions.Images.Count - 1) { Tag = item });
				if (selRes == item.Name)
				{
					if (selRes == item.Name)
					{
						itemView.Selected = true;
						itemView.BackColor = _color;
						_selected_resolution = item;
					}
				}
				
			}
			// This runs after the loop, so item 0 is picked and saved only when no file matched
			// the saved name.
			if (_selected_resolution == null)
			{
				if (listV_resolutions.Items.Count > 0)
				{
					listV_resolutions.Items[0].Selected = true;
					listV_resolutions.Items[0].BackColor = _color;
					_selected_resolution = listV_resolutions.Items[0].Tag as Resolution;
					if (_selected_resolution != null)
					{
						Register.SaveOnCU(AppCommon.RG_SelectedResolution, _selected_resolution.Name);
					}
				}
			}
			UpdateResolution();

		}

		/// <summary>
		/// Does nothing until both a renderer and a resolution exist. It applies the width and
		/// height, turns on the safe frame if it is off, and redraws so the frame shows the new
		/// aspect.
		/// </summary>
		private void UpdateResolution()
		{
			if (_ar != null && _selected_resolution != null)
			{
				// Set ArionRender resolution
				_ar.SetResolution(_selected_resolution.Width, _selected_resolution.Height);
				// Show safeframe
				if (!Rhino.Render.Utilities.SafeFrameEnabled)
				{
					Rhino.RhinoApp.RunScript("! -_SafeFrame", false);
				}

				RhinoDoc.ActiveDoc.Views.Redraw();
			}
		}
		/// <summary>
		/// Opens the material picker; a name already listed is ignored, so no store gets a
		/// duplicate.
		/// </summary>
		private void AddMaterial(object sender, EventArgs e)
		{
			var dlg = new SelMaterialDlg();
			dlg.ShowDialog();
			if (dlg.DialogResult == DialogResult.OK)
			{
				var name = dlg.MaterialName;
				if (_materials.ContainsKey(name)) return;
				imgList_materials.Images.Add(name, dlg.MaterialIcon);
				listV_materials.Items.Add(name, name, name);
				// A name that is already in the dictionary was skipped above.
				_materials.Add(name, dlg.FullPath);
			}
		}

		/// <summary>
		/// Removes each selected material by its image key, which AddMaterial set to the material
		/// name, from the map, the list and the image list.
		/// </summary>
		private void listV_materials_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Delete)
			{
				return;
			}
			foreach (var item in listV_materials.SelectedItems)
			{
				var key = ((ListViewItem)item).ImageKey;
				_materials.Remove(key);
				listV_materials.Items.RemoveByKey(key);
				imgList_materials.Images.RemoveByKey(key);
				listV_materials.Refresh();

			}
		}

		/// <summary>
		/// Sets the slider's pass count once, before the loop. Each output path is the document
		/// path minus its extension, plus the material name: C:\a\ring.3dm with Gold gives
		/// C:\a\ring\Gold.arn. Quotes are stripped before the path is quoted in the script.
		/// </summary>
		private void btnStart_Click(object sender, EventArgs e)
		{
			var path = RhinoDoc.ActiveDoc.Path;
			if (string.IsNullOrEmpty(path) && _materials.Count > 0) return;
			if (_ar == null)
			{
				MessageBox.Show(Localize.sThere_is_a_problem_with_arion,Common.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			_ar.SetPasses(true, slider1.Value);
			foreach (var material in _materials)
			{
				var arionPath = path.Replace(Path.GetExtension(path), string.Empty);
				arionPath = arionPath + @"\" + material.Key + ".arn";

				// The material is assigned before the export commands run, so each exported file
				// carries that material.
				MaterialTools.SetMaterial(material.Value, _objectGuids.ToArray());
				RhinoApp.RunScript("_ExportOpenNurbsFile", true);
				RhinoApp.RunScript(string.Format("-_RHINOARION_EXPORT Properties=System \"{0}\" _Enter", arionPath.Replace("\"", string.Empty)), true);
			}
			RhinoApp.RunScript("_Export", true);
			Close();
		}
		private void cancel_click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Acts only when exactly one item is selected. Every item is then recoloured so only the
		/// chosen one keeps the highlight, and the name is saved for the next load.
		/// </summary>
		private void listV_resolutions_Click(object sender, EventArgs e)
		{
			var view = sender as ListView;
			if (view == null) return;

			// force single selection
			if (view.SelectedIndices.Count != 1) return;

			var item = view.SelectedItems[0];
			_selected_resolution = item.Tag as Resolution;
			if (_selected_resolution == null) return;
			var views = new[] { listV_resolutions };
			foreach (ListViewItem selectedItem in views[0].Items)
			{
				var item3 = selectedItem.Tag as Resolution;
				if (item3 != null)
				{
					selectedItem.BackColor = (item3 == _selected_resolution) ? _color : Color.Transparent;
					selectedItem.Selected = (item3 == _selected_resolution);
				}
			}

			Register.SaveOnCU(AppCommon.RG_SelectedResolution, _selected_resolution.Name);
			UpdateResolution();
		}

		private void slider_valuechanged(object sender, EventArgs e)
		{
			// Keeps the slider caption in step with its value through the localized format.
			slider1.Text = string.Format(Localize.sPasses_, slider1.Value);
		}

        #endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The slider runs from 100 to 10000 in steps of 100, starting at 1000. Clicking lblAssign
		/// opens the material picker.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EasyPresetsDlg));
            this.listV_materials = new System.Windows.Forms.ListView();
            this.imgList_materials = new System.Windows.Forms.ImageList(this.components);
            this.btnStart = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.item_Tut1 = new DevComponents.DotNetBar.ButtonItem();
            this.item_Tut2 = new DevComponents.DotNetBar.ButtonItem();
            this.lblAssign = new DevComponents.DotNetBar.LabelX();
            this.imgList_resolutions = new System.Windows.Forms.ImageList(this.components);
            this.listV_resolutions = new System.Windows.Forms.ListView();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.slider1 = new DevComponents.DotNetBar.Controls.Slider();
            this.SuspendLayout();
            // 
            // listV_materials
            // 
            this.listV_materials.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listV_materials.LargeImageList = this.imgList_materials;
            this.listV_materials.Location = new System.Drawing.Point(12, 29);
            this.listV_materials.Name = "listV_materials";
            this.listV_materials.Size = new System.Drawing.Size(338, 89);
            this.listV_materials.TabIndex = 0;
            this.listV_materials.UseCompatibleStateImageBehavior = false;
            this.listV_materials.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listV_materials_KeyDown);
            // 
            // imgList_materials
            // 
            this.imgList_materials.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgList_materials.ImageSize = new System.Drawing.Size(32, 32);
            this.imgList_materials.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnStart
            // 
            this.btnStart.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStart.BackColor = System.Drawing.Color.Transparent;
            this.btnStart.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnStart.Image = ((System.Drawing.Image)(resources.GetObject("btnStart.Image")));
            this.btnStart.Location = new System.Drawing.Point(12, 288);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(25, 28);
            this.btnStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnStart.TabIndex = 84;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(43, 288);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(25, 28);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 85;
            this.btnCancel.Click += new System.EventHandler(this.cancel_click);
            // 
            // item_Tut1
            // 
            this.item_Tut1.BeginGroup = true;
            this.item_Tut1.Image = ((System.Drawing.Image)(resources.GetObject("item_Tut1.Image")));
            this.item_Tut1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.item_Tut1.Name = "item_Tut1";
            // 
            // item_Tut2
            // 
            this.item_Tut2.BeginGroup = true;
            this.item_Tut2.Image = ((System.Drawing.Image)(resources.GetObject("item_Tut2.Image")));
            this.item_Tut2.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.item_Tut2.Name = "item_Tut2";
            // 
            // lblAssign
            // 
            this.lblAssign.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAssign.Location = new System.Drawing.Point(13, 3);
            this.lblAssign.Name = "lblAssign";
            this.lblAssign.Size = new System.Drawing.Size(337, 20);
            this.lblAssign.TabIndex = 129;
            this.lblAssign.Text = "<b>Assign Render Materials</b>";
            this.lblAssign.Click += new System.EventHandler(this.AddMaterial);
            // 
            // imgList_resolutions
            // 
            this.imgList_resolutions.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgList_resolutions.ImageSize = new System.Drawing.Size(32, 32);
            this.imgList_resolutions.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // listV_resolutions
            // 
            this.listV_resolutions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listV_resolutions.LargeImageList = this.imgList_resolutions;
            this.listV_resolutions.Location = new System.Drawing.Point(12, 150);
            this.listV_resolutions.Name = "listV_resolutions";
            this.listV_resolutions.Size = new System.Drawing.Size(338, 89);
            this.listV_resolutions.TabIndex = 130;
            this.listV_resolutions.UseCompatibleStateImageBehavior = false;
            this.listV_resolutions.Click += new System.EventHandler(this.listV_resolutions_Click);
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(12, 124);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(337, 20);
            this.labelX5.TabIndex = 131;
            this.labelX5.Text = "<b>Select the Arion Render Resolution</b>";
            // 
            // slider1
            // 
            this.slider1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.slider1.LabelWidth = 80;
            this.slider1.Location = new System.Drawing.Point(13, 245);
            this.slider1.Maximum = 10000;
            this.slider1.Minimum = 100;
            this.slider1.Name = "slider1";
            this.slider1.Size = new System.Drawing.Size(336, 23);
            this.slider1.Step = 100;
            this.slider1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.slider1.TabIndex = 133;
            this.slider1.Text = "Passes: 1000";
            this.slider1.Value = 1000;
            this.slider1.ValueChanged += new System.EventHandler(this.slider_valuechanged);
            // 
            // EasyPresetsDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(362, 328);
            this.Controls.Add(this.slider1);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.listV_resolutions);
            this.Controls.Add(this.lblAssign);
            this.Controls.Add(this.listV_materials);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnCancel);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EasyPresetsDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Start Render";
            this.Load += new System.EventHandler(this.EasyPresetsDlg_Load);
            this.ResumeLayout(false);

        }
	}
}
