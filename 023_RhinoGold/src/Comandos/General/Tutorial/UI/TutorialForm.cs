using System;
using System.Drawing;
using System.Windows.Forms;
using Rhino.Display;

namespace RhinoGold.Comandos.General.Tutorial.UI
{
    /// <summary>
    /// One tutorial step: a dimmed window over the Rhino window with its texts and images drawn by a DrawForm on top.
    /// The step's mouse and key handlers decide when it is done: a handler returning true closes the step with OK,
    /// Escape closes it with Cancel.
    /// </summary>
    public class TutorialForm : Form
    {
        public TutorialInfo info;
        public DrawForm subForm;

        public TutorialForm(TutorialInfo tutorialInfo)
        {
            info = tutorialInfo;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            BackColor = Color.Black;
            Opacity = 0.5;
            KeyPreview = true;
            TopMost = info != null && info.TopMost;
            Bounds = Tools.GetRhinoWindowRectangle();
        }

        /// <summary>The screen area of the step's Element (a control or a view), else the whole window.</summary>
        public Rectangle TargetRectangle
        {
            get
            {
                var rect = Rectangle.Empty;
                if (info?.Element is Control control && control.IsHandleCreated)
                    rect = control.RectangleToScreen(control.ClientRectangle);
                else if (info?.Element is RhinoView view)
                    rect = view.ScreenRectangle;
                if (rect.IsEmpty)
                    return DisplayRectangle;
                rect.Offset(-Left, -Top);
                return rect;
            }
        }

        public void InvalidateSubForm()
        {
            subForm?.SetImages();
            subForm?.Invalidate();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            subForm = new DrawForm(this, true) { StartPosition = FormStartPosition.Manual, Bounds = Bounds, TopMost = TopMost };
            subForm.SetLabels();
            subForm.SetTextPanels();
            subForm.SetImages();
            subForm.MouseDown += (s, a) => OnMouseDown(a);
            subForm.MouseUp += (s, a) => OnMouseUp(a);
            subForm.MouseMove += (s, a) => OnMouseMove(a);
            subForm.MouseDoubleClick += (s, a) => OnMouseDoubleClick(a);
            subForm.Show(this);
            subForm.InitLabelAnimations();
        }

        private void Step(bool done)
        {
            if (!done)
                return;
            DialogResult = DialogResult.OK;
            Close();
        }

        private bool InTarget(MouseEventArgs e)
        {
            return TargetRectangle.Contains(e.Location);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (info?.MouseDown != null) Step(info.MouseDown(InTarget(e), e));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (info?.MouseUp != null) Step(info.MouseUp(InTarget(e), e));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (info?.MouseMove != null) Step(info.MouseMove(InTarget(e), e));
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (info?.MouseDoubleClick != null) Step(info.MouseDoubleClick(InTarget(e), e));
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (info?.MouseWheel != null) Step(info.MouseWheel(e.Delta));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }
            if (info?.KeyDown != null) Step(info.KeyDown(e.KeyCode));
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (info?.KeyUp != null) Step(info.KeyUp(e.KeyCode));
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            subForm?.Close();
            base.OnFormClosed(e);
        }
    }
}
