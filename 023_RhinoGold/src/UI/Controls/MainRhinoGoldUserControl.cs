using DevComponents.DotNetBar;
using Rhino;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace RhinoGold.UI.Controls
{
    [Guid("9efafbc9-e409-4d60-a506-60619fd93d29")]
    public partial class MainRhinoGoldUserControl : UserControl
    {
        /// <summary>
        /// Public variable regarding if the control is closing or not
        /// </summary>
        public bool IsClosing = false;

        #region constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public MainRhinoGoldUserControl()
        {
            InitializeComponent();
            // Overrides the designer's AutoScaleMode.None after InitializeComponent, so DPI
            // scaling applies from here on.
            AutoScaleMode = AutoScaleMode.Dpi;

            // DesignMode is not yet reliable inside a constructor, so a designer host may also get
            // Fill docking.
            if (!DesignMode)
            {
                Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// A tool's panel, named by its command's English name.
        /// </summary>
        public MainRhinoGoldUserControl(string commandName)
            : this()
        {
            CommandName = commandName;
        }

        /// <summary>The English name of the command that opened the panel (empty for panels made without one).</summary>
        public string CommandName { get; protected set; } = string.Empty;

        #endregion

        #region Public
        /// <summary>
        /// Kill the current control
        /// </summary>
        public virtual void KillControl(bool addToDoc = true)
        {
            // Pickers are disposed before the parent is cleared so they are released while still
            // reachable through Controls.
            DisposeControls();
            ClearParent();
            RhinoDoc.ActiveDoc.Views.Redraw();
            RhinoApp.SetFocusToMainWindow();
            RhinoApp.ReleaseMouseCapture();
        }

        /// <summary>
        /// Set Control Topic Name
        /// </summary>
        /// <param name="topic"></param>
        public virtual void SetTopic(string topic)
        {
            panelTopicName.Text = topic;
        }

        #endregion

        #region Protected

        /// <summary>
        /// Scales down an image to the given size
        /// </summary>
        /// <param name="input"> Image to scale </param>
        /// <param name="size"> Size to scale image </param>
        /// <returns> A bitmap of specified size</returns>
        protected static Bitmap ScaleImage(Image input, Size size)
        {
            Bitmap result = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                // The image is stretched to fill the target size; the aspect ratio is not kept.
                g.DrawImage(input, new Rectangle(new Point(0, 0), size));
            }
            return result;
        }

        /// <summary>Return in an input box moves the focus on, so the box's value is validated and applied.</summary>
        protected void HandleReturnKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && sender is Control control)
                SelectNextControl(control, true, true, true, true);
        }

        /// <summary>
        /// Kill the dynamic prongs created by the current control
        /// </summary>
        protected void KillDynamicProng()
        {
            // Unlike KillControl, this does not redraw the views or release mouse capture.
            DisposeControls();
            ClearParent();
            RhinoApp.SetFocusToMainWindow();
        }

        #endregion

        #region private
        /// <summary>
        /// Remove all controls from the parent.
        /// </summary>
        private void ClearParent()
        {
            if (Parent == null)
                return;

            // Clearing a parent's controls must happen on the UI thread, so calls from other
            // threads are marshalled and re-enter here.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(ClearParent));
                return;
            }
            // This removes every control in the parent, including this one and any siblings.
            Parent.Controls.Clear();
        }

        private void DisposeControls()
        {
            if (Controls.Count == 0)
                return;
            // Only direct children and their direct children are searched; SelectGeometry pickers
            // nested deeper are not disposed.
            foreach (var control in Controls.Cast<object>().ToList())
            {
                if (control is Control)
                {
                    if (control is SelectGeometry)
                        ((SelectGeometry)control).Dispose();

                    var linkControl = (Control)control;
                    if (linkControl.HasChildren)
                    {
                        foreach (var childControl in linkControl.Controls.Cast<object>().ToList())
                        {
                            if (childControl is SelectGeometry)
                                ((SelectGeometry)childControl).Dispose();
                        }
                    }
                }
            }
        }

        private void MainRhinoGoldUserControl_Load(object sender, EventArgs e)
        {
            if (RhinoGoldPlugIn.ThePlugin == null)
                return;
            if (RhinoGoldPlugIn.ThePlugin.MustGemUpdated)
            {
                // The question is asked only when the active document actually holds older gems;
                // otherwise the flag is still cleared below.
                if (EvroTra.Tools.Interop.ThereAreRhinoGold30Gems(RhinoDoc.ActiveDoc))
                {
                    if (MessageBox.Show(RGLocalization.Localize.sThis_file_contains_RhinoGold_3_0_Gems__Do_you_want_to_update_them_to_RhinoGold_4_0, RGLocalization.Localize.AplicationTitle, System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        RhinoGoldPlugIn.ThePlugin.UpdateGems();
                    }
                }
                // The flag is cleared whether or not the user accepts, or whether any old gems
                // exist, so the offer is made at most once per plug-in flag setting.
                RhinoGoldPlugIn.ThePlugin.MustGemUpdated = false;
            }

        }
        #endregion
    }
}
