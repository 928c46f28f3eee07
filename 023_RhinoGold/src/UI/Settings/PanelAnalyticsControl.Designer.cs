using System;
using System.Drawing;
using System.Windows.Forms;
using EvroTra;

namespace RhinoGold.UI.Settings
{
	public class PanelAnalyticsControl : UserControl
	{
		
		private System.ComponentModel.IContainer components = null;
		private DevComponents.DotNetBar.Controls.SwitchButton _switchAnalyticsEnabled;
		private DevComponents.DotNetBar.LabelX labelXAnalytics;
		private DevComponents.DotNetBar.LabelX labelX1;
		private DevComponents.DotNetBar.LabelX labelX3;
		private DevComponents.DotNetBar.LabelX labelX4;
		private DevComponents.DotNetBar.Controls.TextBoxX _txtAnalyticsEmail;
		private LinkLabel _lblViewAnalyticsReport;

		public PanelAnalyticsControl()
		{
			InitializeComponent();
		}
		
		void PanelAnalyticsControl_Load(object sender, EventArgs e)
		{
			labelXAnalytics.Text = RGLocalization.Localize.sUsage_statistics_help_us_prioritize_the_features_and_improvements_we_should_work_on;
			
			if (EvroTra.RhinoGoldSettings.Settings.Analytics)
			{
				_switchAnalyticsEnabled.Value = true;
			}
			else
			{
				_switchAnalyticsEnabled.Value = false;
			}
			if (!string.IsNullOrEmpty(EvroTra.RhinoGoldSettings.Settings.AnalyticsEmail))
			{
				_txtAnalyticsEmail.Text = EvroTra.RhinoGoldSettings.Settings.AnalyticsEmail;
			}
		}
		
		
		void SwitchAnalyticsEnabled_ValueChanged(object sender, EventArgs e)
		{
			EvroTra.RhinoGoldSettings.Settings.Analytics = _switchAnalyticsEnabled.Value;
		}
		
		void TxtAnalyticsEmail_TextChanged(object sender, EventArgs e)
		{
			EvroTra.RhinoGoldSettings.Settings.AnalyticsEmail = _txtAnalyticsEmail.Text;
		}
		
		void LblViewAnalyticsReport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string report = RhinoGoldPlugIn.ThePlugin.Analytics.GetReportSample();
			
			if (report != null)
			{
				MessageBox.Show(report);
			}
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

		
		void InitializeComponent()
		{
			this._switchAnalyticsEnabled = new DevComponents.DotNetBar.Controls.SwitchButton();
			this.labelXAnalytics = new DevComponents.DotNetBar.LabelX();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.labelX3 = new DevComponents.DotNetBar.LabelX();
			this.labelX4 = new DevComponents.DotNetBar.LabelX();
			this._txtAnalyticsEmail = new DevComponents.DotNetBar.Controls.TextBoxX();
			this._lblViewAnalyticsReport = new LinkLabel();
			this.SuspendLayout();
			this._switchAnalyticsEnabled.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this._switchAnalyticsEnabled.Location = new Point(305, 6);
			this._switchAnalyticsEnabled.Name = "_switchAnalyticsEnabled";
			this._switchAnalyticsEnabled.Size = new Size(66, 22);
			this._switchAnalyticsEnabled.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
			this._switchAnalyticsEnabled.TabIndex = 0;
			this._switchAnalyticsEnabled.ValueChanged += this.SwitchAnalyticsEnabled_ValueChanged;
			this.labelXAnalytics.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelXAnalytics.Location = new Point(3, 62);
			this.labelXAnalytics.Name = "labelXAnalytics";
			this.labelXAnalytics.Size = new Size(381, 169);
			this.labelXAnalytics.TabIndex = 2;
			this.labelXAnalytics.Text = "We collect information about how you’re using Rhino Gold and anonymous error reports when it crashes.\r\n\r\nFor example, we can tell if someone has been experiencing problems starting up Rhino Gold because of corrupted plugin files and can check for those issues the next time we review the data. This allows us to see where we can streamline workflows and better understand why errors are occurring.\r\n\r\nPlease note that you can opt out of having this data sent to us at any time. If you do opt out, only simple app usage data, such as boot time, are sent to us.";
			this.labelXAnalytics.TextLineAlignment = System.Drawing.StringAlignment.Near;
			this.labelXAnalytics.WordWrap = true;
			this.labelX1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX1.Location = new Point(3, 36);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new Size(381, 20);
			this.labelX1.TabIndex = 3;
			this.labelX1.Text = "Provide an email address along with your data submission (optional):";
			this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Near;
			this.labelX3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX3.Location = new Point(3, 10);
			this.labelX3.Name = "labelX3";
			this.labelX3.Size = new Size(288, 20);
			this.labelX3.TabIndex = 4;
			this.labelX3.Text = "Enable Analytics";
			this.labelX3.TextLineAlignment = System.Drawing.StringAlignment.Near;
			this.labelX4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX4.Location = new Point(5, 235);
			this.labelX4.Name = "labelX4";
			this.labelX4.Size = new Size(288, 20);
			this.labelX4.TabIndex = 5;
			this.labelX4.Text = "View Analytics sample report:";
			this.labelX4.TextLineAlignment = System.Drawing.StringAlignment.Near;
			this._txtAnalyticsEmail.Border.Class = "TextBoxBorder";
			this._txtAnalyticsEmail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this._txtAnalyticsEmail.Location = new Point(116, 262);
			this._txtAnalyticsEmail.Name = "_txtAnalyticsEmail";
			this._txtAnalyticsEmail.PreventEnterBeep = true;
			this._txtAnalyticsEmail.Size = new Size(257, 20);
			this._txtAnalyticsEmail.TabIndex = 6;
			this._txtAnalyticsEmail.TextChanged += this.TxtAnalyticsEmail_TextChanged;
			this._lblViewAnalyticsReport.AutoSize = true;
			this._lblViewAnalyticsReport.Location = new Point(3, 432);
			this._lblViewAnalyticsReport.Name = "_lblViewAnalyticsReport";
			this._lblViewAnalyticsReport.Size = new Size(294, 13);
			this._lblViewAnalyticsReport.TabIndex = 7;
			this._lblViewAnalyticsReport.TabStop = true;
			this._lblViewAnalyticsReport.Text = "View Belronix Tools Analytics sample report to be sent monthly";
			this._lblViewAnalyticsReport.LinkClicked += this.LblViewAnalyticsReport_LinkClicked;
			this.AutoScaleMode = AutoScaleMode.None;
			this.Controls.Add(this._lblViewAnalyticsReport);
			this.Controls.Add(this._txtAnalyticsEmail);
			this.Controls.Add(this.labelX4);
			this.Controls.Add(this.labelX3);
			this.Controls.Add(this.labelX1);
			this.Controls.Add(this.labelXAnalytics);
			this.Controls.Add(this._switchAnalyticsEnabled);
			this.Name = "PanelAnalyticsControl";
			base.Size = new Size(387, 455);
			base.Load += this.PanelAnalyticsControl_Load;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
