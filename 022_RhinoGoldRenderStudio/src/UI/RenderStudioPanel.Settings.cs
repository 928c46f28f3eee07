/*
 * Event handlers that copy this panel's control values into arionRender. Pass and render-time
 * settings are applied and saved together, and alpha mode is toggled, with an option to delete the
 * tracked objects. Handlers that use arionRender do nothing while it is null.
 */
namespace RhinoGoldRenderStudio.UI
{
	using Arion;
	using DevComponents.DotNetBar;
	using Rhino;
	using Rhino.Commands;
	using Rhino.Geometry;
	using EvroTra;
	using RhinoGoldRenderStudio;
	using RGLocalization;
	using System;
	using System.Windows.Forms;

	public partial class RenderStudioPanel : UserControl
	{
		private void ApplySettings(object sender, EventArgs e)
		{
			if (this.arionRender != null)
			{
				// Both limits are resent from the current controls before each save, so the saved
				// settings always match both radios; the second time argument is fixed at 0.
				this.arionRender.SetPasses(this.passesRadio.Checked, (int)this.passesInput.Value);
				this.arionRender.SetRenderTime(this.renderTimeRadio.Checked, 0, (int)this.minutesInputNumeric.Value);
				this.arionRender.GetSettings().Save();
			}
		}

		private void OnSettingsValueChanged(object sender, EventArgs e)
		{
			if (this.arionRender != null)
			{
				this.arionRender.SetPasses(this.passesRadio.Checked, (int)this.passesInput.Value);
				this.arionRender.SetRenderTime(this.renderTimeRadio.Checked, 0, (int)this.minutesInputNumeric.Value);
				this.arionRender.GetSettings().Save();
			}
		}

		private void EnableAlpha(object sender, EventArgs e)
		{
			if (this.arionRender != null)
			{
				this.arionRender.SetAlphaMode(default(AlphaMode), true);
			}
		}

		private void DisableAlpha(object sender, EventArgs e)
		{
			if (this.arionRender != null)
			{
				this.arionRender.SetAlphaMode(default(AlphaMode), false);
			}
		}

		private void ResetAlpha(object sender, EventArgs e)
		{
			if (this.arionRender != null)
			{
				this.arionRender.SetAlphaMode(default(AlphaMode), false);
			}
		}

		private void OnDeleteObjectsToggled(object sender, EventArgs e)
		{
			if (this.arionRender != null)
			{
				// Alpha mode follows the checkbox; clearing objectIds after deleting keeps a later
				// toggle from deleting the same ids again.
				this.arionRender.SetAlphaMode(default(AlphaMode), this.alphaModeCheck.Checked);
				if (this.alphaModeCheck.Checked)
				{
					RhinoDoc.ActiveDoc.Objects.Delete(this.objectIds, true);
					this.objectIds.Clear();
					RhinoDoc.ActiveDoc.Views.Redraw();
				}
			}
		}

		private void OnNoOpClick(object sender, EventArgs e)
		{
		}

		public void RefreshUserFolder()
		{
			this.RefreshMaterialList();
		}

		private void OnFirstShown(object sender, EventArgs e)
		{
			// The material list loads only on the first show; later shows skip it.
			if (!this.isConstructed)
			{
				this.RefreshMaterialList();
			}
			this.isConstructed = true;
		}

		private void OnFolderSelectionChanged(object sender, EventArgs e)
		{
			// Only the first selected item counts; a non-string Tag sets the path to null.
			if (this.collapseList.SelectedItems.Count >= 1)
			{
				this.defaultMaterialPath = (this.collapseList.SelectedItems[0].Tag as string);
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Contained components are released only on explicit disposal.
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
