/*
 * A Windows Forms user control, tagged with a fixed GUID, that keeps the most recently constructed
 * instance for static lookup and, on load, takes its background color from Rhino's appearance
 * settings.
 */
using System;
using System.Windows.Forms;
using Rhino.Display;
using Rhino.UI;

namespace RhinoGold.UI.Panels
{
	[System.Runtime.InteropServices.Guid("8021d383-07ce-4c4c-ac4c-6a9375e90917")]
	public class PanelCommands : UserControl
	{
		const string IdString = "8021d383-07ce-4c4c-ac4c-6a9375e90917";
		public static readonly Guid Id = new Guid("8021d383-07ce-4c4c-ac4c-6a9375e90917");
		/// <summary>
		/// Each constructor overwrites this, so GetCurrentControl returns the last instance
		/// created, or null before any exists.
		/// </summary>
		static PanelCommands _current;
		System.ComponentModel.IContainer components;

		public PanelCommands()
		{
			_current = this;
			InitializeComponent();
		}

		public static PanelCommands GetCurrentControl()
		{
			return _current;
		}

		void PanelCommands_Load(object sender, EventArgs e)
		{
			BackColor = Rhino.ApplicationSettings.AppearanceSettings.GetPaintColor(Rhino.ApplicationSettings.PaintColor.NormalEnd);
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
			this.SuspendLayout();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.DoubleBuffered = true;
			this.Name = "PanelCommands";
			this.Load += new System.EventHandler(this.PanelCommands_Load);
			this.ResumeLayout(false);
		}
	}
}
