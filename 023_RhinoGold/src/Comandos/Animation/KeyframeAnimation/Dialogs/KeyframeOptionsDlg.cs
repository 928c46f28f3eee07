/*
 * Shows a small tool window that edits the plane origin and sizes of a KeyFrameState and tells
 * listeners when they change. The constructor loads the state into the spin boxes with
 * notification suppressed. After that, any spin box edit writes every origin and size box back
 * into the state and raises OnValueChanged. Toggling the checkbox raises OnTraceCurveChanged
 * instead.
 */
using DevComponents.DotNetBar;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvroTra.KeyFrame;
namespace RhinoGold.Comandos.Animation.KeyframeAnimation.Dialogs
{
	public class KeyframeOptionsDlg : Form
	{
		/// <summary>
		/// While true, NotificaValorCambiado returns at once, so spin box changes neither touch the
		/// state nor raise events.
		/// </summary>
		private bool bNotify;

		private EventHandler OnValueChangedEvent;

		private EventHandler OnTraceCurveChangedEvent;

		private KeyFrameState state;

		private IContainer components;

		private NumericUpDown txtOriginX;

		private NumericUpDown txtOriginY;

		private NumericUpDown txtOriginZ;

		private NumericUpDown txtRotateYAxis;

		private NumericUpDown txtRotateZAxis;

		private NumericUpDown txtRotateXAxis;

		private NumericUpDown txtSizeZ;

		private NumericUpDown txtSizeY;

		private NumericUpDown txtSizeX;

		private ButtonX btnClose;

		private ButtonX btnOptions;

		private ButtonX btnTest;

		internal CheckBox chkTraceCurve;

		public event EventHandler OnValueChanged
		{
			// Compare-and-swap loop: if another thread replaced the delegate between the read and
			// the exchange, it retries, so no subscription is lost.
			add
			{
				EventHandler eventHandler = this.OnValueChangedEvent;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.OnValueChangedEvent, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler eventHandler = this.OnValueChangedEvent;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.OnValueChangedEvent, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		public event EventHandler OnTraceCurveChanged
		{
			add
			{
				EventHandler eventHandler = this.OnTraceCurveChangedEvent;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.OnTraceCurveChangedEvent, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler eventHandler = this.OnTraceCurveChangedEvent;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.OnTraceCurveChangedEvent, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		public KeyframeOptionsDlg(KeyFrameState state, bool traceCurve)
		{
			this.state = state;
			// The boxes exist only after this call. bNotify is raised before loading because each
			// Value assignment fires ValueChanged. Without it, setting OriginX alone would write
			// Y, Z and all sizes back as 0 and overwrite the state before they are read.
			this.InitializeComponent();
			this.bNotify = true;
			this.txtOriginX.Value = Convert.ToDecimal(state.Plane.OriginX);
			this.txtOriginY.Value = Convert.ToDecimal(state.Plane.OriginY);
			this.txtOriginZ.Value = Convert.ToDecimal(state.Plane.OriginZ);
			// The size boxes keep the default Minimum of 0, so a negative size in the state makes
			// the Value setter throw.
			this.txtSizeX.Value = Convert.ToDecimal(state.Sizes.X);
			this.txtSizeY.Value = Convert.ToDecimal(state.Sizes.Y);
			this.txtSizeZ.Value = Convert.ToDecimal(state.Sizes.Z);
			// CheckedChanged is not gated by bNotify, but no one can have subscribed while the
			// constructor runs.
			this.chkTraceCurve.Checked = traceCurve;
			this.bNotify = false;
		}

		private void NumeroDecimalesChanged(object sender, EventArgs e)
		{
			this.NotificaValorCambiado();
		}

		private void chkTraceCurve_CheckedChanged(object sender, EventArgs e)
		{
			if (this.OnTraceCurveChangedEvent != null)
			{
				this.OnTraceCurveChangedEvent(this, null);
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Behaves exactly like btnClose.
		/// </summary>
		private void btnOptions_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void NotificaValorCambiado()
		{
			if (this.bNotify)
			{
				return;
			}
			// Plane is a struct, so it is copied, changed and assigned back; setting
			// state.Plane.Origin directly would only change a temporary copy.
			Rhino.Geometry.Plane plane = this.state.Plane;
			plane.Origin = new Rhino.Geometry.Point3d(Convert.ToDouble(this.txtOriginX.Value), Convert.ToDouble(this.txtOriginY.Value), Convert.ToDouble(this.txtOriginZ.Value));
			this.state.Plane = plane;
			// Every edit rewrites both origin and sizes from all six boxes, not just the axis that
			// changed.
			this.state.Sizes = new Rhino.Geometry.Vector3d(Convert.ToDouble(this.txtSizeX.Value), Convert.ToDouble(this.txtSizeY.Value), Convert.ToDouble(this.txtSizeZ.Value));
			// EventArgs is passed as null, so handlers must not use e.
			if (this.OnValueChangedEvent != null)
			{
				this.OnValueChangedEvent(this, null);
			}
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
		/// Every numeric box, rotation ones included, is wired to NumeroDecimalesChanged. The
		/// rotation boxes keep 0 decimal places and step by whole numbers.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(KeyframeOptionsDlg));
			this.chkTraceCurve = new CheckBox();
			this.txtOriginX = new NumericUpDown();
			this.txtOriginY = new NumericUpDown();
			this.txtOriginZ = new NumericUpDown();
			this.txtRotateYAxis = new NumericUpDown();
			this.txtRotateZAxis = new NumericUpDown();
			this.txtRotateXAxis = new NumericUpDown();
			this.txtSizeZ = new NumericUpDown();
			this.txtSizeY = new NumericUpDown();
			this.txtSizeX = new NumericUpDown();
			this.btnClose = new ButtonX();
			this.btnOptions = new ButtonX();
			this.btnTest = new ButtonX();
			((ISupportInitialize)this.txtOriginX).BeginInit();
			((ISupportInitialize)this.txtOriginY).BeginInit();
			((ISupportInitialize)this.txtOriginZ).BeginInit();
			((ISupportInitialize)this.txtRotateYAxis).BeginInit();
			((ISupportInitialize)this.txtRotateZAxis).BeginInit();
			((ISupportInitialize)this.txtRotateXAxis).BeginInit();
			((ISupportInitialize)this.txtSizeZ).BeginInit();
			((ISupportInitialize)this.txtSizeY).BeginInit();
			((ISupportInitialize)this.txtSizeX).BeginInit();
			base.SuspendLayout();
			this.chkTraceCurve.AutoSize = true;
			this.chkTraceCurve.Location = new Point(12, 143);
			this.chkTraceCurve.Name = "chkTraceCurve";
			this.chkTraceCurve.Size = new Size(85, 17);
			this.chkTraceCurve.TabIndex = 0;
			this.chkTraceCurve.Text = "Trace Curve";
			this.chkTraceCurve.UseVisualStyleBackColor = true;
			this.chkTraceCurve.CheckedChanged += new EventHandler(this.chkTraceCurve_CheckedChanged);
			this.txtOriginX.DecimalPlaces = 2;
			this.txtOriginX.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.txtOriginX.Location = new Point(12, 37);
			this.txtOriginX.Maximum = new decimal(new int[]
			{
				1000000000,
				0,
				0,
				0
			});
			this.txtOriginX.Minimum = new decimal(new int[]
			{
				1000000000,
				0,
				0,
				-2147483648
			});
			this.txtOriginX.Name = "txtOriginX";
			this.txtOriginX.Size = new Size(55, 20);
			this.txtOriginX.TabIndex = 1;
			this.txtOriginX.ValueChanged += new EventHandler(this.NumeroDecimalesChanged);
			this.txtOriginY.DecimalPlaces = 2;
			this.txtOriginY.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.txtOriginY.Location = new Point(12, 63);
			this.txtOriginY.Maximum = new decimal(new int[]
			{
				1000000000,
				0,
				0,
				0
			});
			this.txtOriginY.Minimum = new decimal(new int[]
			{
				1000000000,
				0,
				0,
				-2147483648
			});
			this.txtOriginY.Name = "txtOriginY";
			this.txtOriginY.Size = new Size(55, 20);
			this.txtOriginY.TabIndex = 2;
			this.txtOriginY.ValueChanged += new EventHandler(this.NumeroDecimalesChanged);
			this.txtOriginZ.DecimalPlaces = 2;
			this.txtOriginZ.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.txtOriginZ.Location = new Point(12, 89);
			this.txtOriginZ.Maximum = new decimal(new int[]
			{
				1000000000,
				0,
				0,
				0
			});
			this.txtOriginZ.Minimum = new decimal(new int[]
			{
				1000000000,
				0,
				0,
				-2147483648
			});
			this.txtOriginZ.Name = "txtOriginZ";
			this.txtOriginZ.Size = new Size(55, 20);
			this.txtOriginZ.TabIndex = 3;
			this.txtOriginZ.ValueChanged += new EventHandler(this.NumeroDecimalesChanged);
			this.txtRotateYAxis.Location = new Point(113, 89);
			this.txtRotateYAxis.Maximum = new decimal(new int[]
			{
				359,
				0,
				0,
				0
			});
			this.txtRotateYAxis.Name = "txtRotateYAxis";
			this.txtRotateYAxis.Size = new Size(55, 20);
			this.txtRotateYAxis.TabIndex = 6;
			this.txtRotateYAxis.ValueChanged += new EventHandler(this.NumeroDecimalesChanged);
			this.txtRotateZAxis.Location = new Point(113, 63);
			this.txtRotateZAxis.Maximum = new decimal(new int[]
			{
				359,
				0,
				0,
				0
			});
			this.txtRotateZAxis.Name = "txtRotateZAxis";
			this.txtRotateZAxis.Size = new Size(55, 20);
			this.txtRotateZAxis.TabIndex = 5;
			this.txtRotateZAxis.ValueChanged += new EventHandler(this.NumeroDecimalesChanged);
			this.txtRotateXAxis.Location = new Point(113, 37);
			this.txtRotateXAxis.Maximum = new decimal(new int[]
			{
				359,
				0,
				0,
				0
			});
			this.txtRotateXAxis.Name = "txtRotateXAxis";
			this.txtRotateXAxis.Size = new Size(55, 20);
			this.txtRotateXAxis.TabIndex = 4;
			this.txtRotateXAxis.ValueChanged += new EventHandler(this.NumeroDecimalesChanged);
			this.txtSizeZ.DecimalPlaces = 2;
			this.txtSizeZ.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.txtSizeZ.Location = new Point(217, 89);
			this.txtSizeZ.Maximum = new decimal(new int[]
			{
				1215752192,
				23,
				0,
				0
			});
			this.txtSizeZ.Name = "txtSizeZ";
			this.txtSizeZ.Size = new Size(55, 20);
			this.txtSizeZ.TabIndex = 9;
			this.txtSizeZ.ValueChanged += new EventHandler(this.NumeroDecimalesChanged);
			this.txtSizeY.DecimalPlaces = 2;
			this.txtSizeY.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.txtSizeY.Location = new Point(217, 63);
			this.txtSizeY.Maximum = new decimal(new int[]
			{
				1215752192,
				23,
				0,
				0
			});
			this.txtSizeY.Name = "txtSizeY";
			this.txtSizeY.Size = new Size(55, 20);
			this.txtSizeY.TabIndex = 8;
			this.txtSizeY.ValueChanged += new EventHandler(this.NumeroDecimalesChanged);
			this.txtSizeX.DecimalPlaces = 2;
			this.txtSizeX.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.txtSizeX.Location = new Point(217, 37);
			this.txtSizeX.Maximum = new decimal(new int[]
			{
				1215752192,
				23,
				0,
				0
			});
			this.txtSizeX.Name = "txtSizeX";
			this.txtSizeX.Size = new Size(55, 20);
			this.txtSizeX.TabIndex = 7;
			this.txtSizeX.ValueChanged += new EventHandler(this.NumeroDecimalesChanged);
			this.btnClose.AccessibleRole = AccessibleRole.PushButton;
			this.btnClose.ColorTable = (eButtonColor)8;
			this.btnClose.Image = (Image)componentResourceManager.GetObject("btnClose.Image");
			this.btnClose.Location = new Point(12, 220);
			this.btnClose.Name = "btnClose";
			this.btnClose.Shape = new RoundRectangleShapeDescriptor();
			this.btnClose.Size = new Size(30, 29);
			this.btnClose.Style = (eDotNetBarStyle)9;
			this.btnClose.TabIndex = 116;
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			this.btnOptions.AccessibleRole = AccessibleRole.PushButton;
			this.btnOptions.ColorTable = (eButtonColor)8;
			this.btnOptions.Image = (Image)componentResourceManager.GetObject("btnOptions.Image");
			this.btnOptions.Location = new Point(50, 220);
			this.btnOptions.Name = "btnOptions";
			this.btnOptions.Shape = new RoundRectangleShapeDescriptor();
			this.btnOptions.Size = new Size(30, 29);
			this.btnOptions.Style = (eDotNetBarStyle)9;
			this.btnOptions.TabIndex = 117;
			this.btnOptions.Click += new EventHandler(this.btnOptions_Click);
			this.btnTest.AccessibleRole = AccessibleRole.PushButton;
			this.btnTest.ColorTable = (eButtonColor)8;
			this.btnTest.Image = (Image)componentResourceManager.GetObject("btnTest.Image");
			this.btnTest.Location = new Point(88, 220);
			this.btnTest.Name = "btnTest";
			this.btnTest.Shape = new RoundRectangleShapeDescriptor();
			this.btnTest.Size = new Size(30, 29);
			this.btnTest.Style = (eDotNetBarStyle)9;
			this.btnTest.TabIndex = 118;
			base.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new Size(284, 261);
			base.Controls.Add(this.btnClose);
			base.Controls.Add(this.btnOptions);
			base.Controls.Add(this.btnTest);
			base.Controls.Add(this.txtSizeZ);
			base.Controls.Add(this.txtSizeY);
			base.Controls.Add(this.txtSizeX);
			base.Controls.Add(this.txtRotateYAxis);
			base.Controls.Add(this.txtRotateZAxis);
			base.Controls.Add(this.txtRotateXAxis);
			base.Controls.Add(this.txtOriginZ);
			base.Controls.Add(this.txtOriginY);
			base.Controls.Add(this.txtOriginX);
			base.Controls.Add(this.chkTraceCurve);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Name = "frmKeyframeOptions";
			base.ShowIcon = false;
			base.StartPosition = FormStartPosition.Manual;
			this.Text = "frmKeyframeOptions";
			((ISupportInitialize)this.txtOriginX).EndInit();
			((ISupportInitialize)this.txtOriginY).EndInit();
			((ISupportInitialize)this.txtOriginZ).EndInit();
			((ISupportInitialize)this.txtRotateYAxis).EndInit();
			((ISupportInitialize)this.txtRotateZAxis).EndInit();
			((ISupportInitialize)this.txtRotateXAxis).EndInit();
			((ISupportInitialize)this.txtSizeZ).EndInit();
			((ISupportInitialize)this.txtSizeY).EndInit();
			((ISupportInitialize)this.txtSizeX).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
