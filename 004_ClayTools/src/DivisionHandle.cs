/*
 * Shows a numbered dot at a fixed point so the user can change a division count. Bringing the
 * cursor within half a 60-pixel screen length of the dot latches it active, and a left-button
 * hover then marks it engaged. Releasing the mouse while the dot is active prompts for a whole
 * number from 1 to 100. DivisionsChanged is raised only if the entered value differs from the
 * previous count.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using System.Windows.Forms;

namespace ClayTools
{
    public class DivisionHandle : StaticPointTool
    {
        int divisions;
        int index;
        public event EventHandler DivisionsChanged;

        public DivisionHandle(int divisionCount, Point3d location)
        {
            this.divisions = divisionCount;
            this.AnchorPoint = location;
            // Index starts at -1; nothing in this class reads or changes it afterwards.
            this.Index = -1;
        }
        public int Divisions
        {
            get { return this.divisions; }
            set { this.divisions = value; }
        }
        public int Index
        {
            get { return this.index;  }
            set { this.index = value; }
        }
        protected override void OnDrawOverlay(object sender, Rhino.Display.DrawEventArgs e)
        {
            base.TryUpdateScreenScale(e);

            // The active dot uses the option colours; the inactive dot uses the display's default
            // dot colours.
            if (this.ActiveState)
                e.Display.DrawDot(this.AnchorPoint, this.divisions.ToString(System.Globalization.CultureInfo.InvariantCulture), Options.DotColor, Options.BaseColor);
            else
                e.Display.DrawDot(this.AnchorPoint, this.divisions.ToString(System.Globalization.CultureInfo.InvariantCulture));

        }
        internal override void OnMouseUp(object sender, Rhino.UI.MouseCallbackEventArgs e)
        {
            if (this.ActiveState)
            {
                // The old count is kept so that a cancelled prompt or an unchanged entry raises no
                // event; GetInteger writes into the divisions field directly, limited to 1 through
                // 100.
                int iDivisions = this.divisions;
                e.Cancel = true;
                Result res = RhinoGet.GetInteger(LocalizationGlobal.Localization.Localize.sPlease_type_divisions, true, ref this.divisions, 1, 100);
                
                if (iDivisions != this.divisions && DivisionsChanged != null)
                    DivisionsChanged(this, null);
            }
        }
        protected override void OnPointPicked()
        {

        }
        protected override void OnPointRejected()
        {

                Point3d curvePt = this.PickLine.ClosestPoint(this.AnchorPoint, false);
                // The hit radius is half a 60-pixel length, which is tighter than the gumball's
                // arrow-tip test.
                base.ToggleLatch(curvePt.DistanceTo(this.AnchorPoint) < SizeOf60Pixels / 2.0, out this.NeedsRedraw, ref this.ActiveState);

        }
        internal override void OnMouseDown(object sender, Rhino.UI.MouseCallbackEventArgs e)
        {
            // Any mouse down ends the engaged state that a left-button hover set.
            this.isActive = false;
        }

        internal override void OnMouseHover(object sender, Rhino.UI.MouseCallbackEventArgs e)
        {

            if (e.Button != MouseButtons.Left)
                return;
            if (this.ActiveState)
            {
                e.Cancel = true;

                this.isActive = true;
            }
        }
    }
}
