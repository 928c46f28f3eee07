namespace AccountManager.UI
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using IXVANOR.Product;

	public partial class SelectLicenseUserControl : UserControl
	{
		internal event EventHandler<IxvanorLicProduct> LicenseSelected;

		public SelectLicenseUserControl(Image headerImage)
		{
			InitializeComponent();
			// Must follow InitializeComponent, which creates the label this sets.
			InitializeOthers();

			// Set the image
			this.headerPictureBox.BackgroundImage = headerImage;
		}

		/// <summary>
		/// Fills the <see cref="licensesFlowLayoutPanel"/> with <see cref="LicenseInformationUC"/>s
		/// based on the list of licenses
		/// </summary>
		/// <param name="context">The context whose settings hold the server version</param>
		/// <param name="licenses">The <see cref="IxvanorLicProduct"/>s to display</param>
		internal void PopulateLicenses(Licensing.AppContext context, List<IxvanorLicProduct> licenses)
		{
			// Entries are only appended, never cleared, so each call adds to those already shown.
			foreach (var p in licenses)
			{
				// Only the product name differs between entries.
				var panel = new LicenseInformationUC(
					string.Format("\r\n\r\nVersion {0} {1} | {2}",
					context.Settings.ServerVersion, context.Settings.ServerBuild, p.Name), p.LicInfo);

				panel.LicenseSelected += OnOrderNumberSelectedHandler;
				panel.Dock = DockStyle.Top;
				// The selection handler reads the product back from Tag, so every entry must carry
				// its product here.
				panel.Tag = p;
				panel.Padding = new Padding(0, 0, 0, 10);
				this.licensesFlowLayoutPanel.Controls.Add(panel);
			}
		}

		private void OnOrderNumberSelectedHandler(object sender, EventArgs e)
		{
			LicenseSelected?.Invoke(sender, (sender as LicenseInformationUC).Tag as IxvanorLicProduct);
		}

		private void InitializeOthers()
		{
			// Set the localized resources.
			this.lblInstructions.Text = IXVANORLocalization.Localize.sSelect_a_license_to_activate;
		}
	}
}
