/*
 * Builds a Celtic knot design from a 12 by 12 grid of buttons on a dialog and adds it to the
 * active Rhino document. SetLetterIcon writes a chosen pattern into the Icones slot and the button
 * image of every checked cell, then clears the checks. CheckAll, UncheckAll and ToggleAll change
 * that selection by looking up buttons named "C_0" through "C_143" with GetControlByName.
 * AddtoRhino later reads Icones, maps each non-empty entry to a template name, loads its geometry
 * through TryLoadGeometry, lays the cells out on a unit grid, centers the result on a picked point
 * and adds it as one group inside one undo record. Index j in Icones, button C_j and grid cell j
 * all refer to the same cell.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using DevComponents.DotNetBar;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.PlugIns;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino;
using Rhino.UI;

using RhinoGold.Comandos;


namespace RhinoGold.Comandos.Artistics.CelticKnots
{
    using Transform = Rhino.Geometry.Transform;
    public partial class CelticKnotsDlg : DevComponents.DotNetBar.RibbonForm
    {
        /// <summary>
        /// Asks for a center point, then turns every filled cell of Icones into document geometry.
        /// Returns false only when no point is picked; otherwise returns true, even if no cell
        /// produced geometry.
        /// </summary>
        public bool AddtoRhino()
        {
            GetPoint gp = new GetPoint();
            gp.SetCommandPrompt(RGLocalization.Localize.sCenterpoint);
            // The user may press Enter without picking. The result code is checked, and the
            // point is read from gp only after a pick.
            gp.AcceptNothing(true);
            // The point is not forced onto the construction plane, so a pick may land anywhere in
            // 3D.
            gp.ConstrainToConstructionPlane(false);
            // Hides the dialog so the user can pick in the viewport while it is open.
            this.Visible = false;
            GetResult res = gp.Get();
            // Enter, Escape or any other non-point result ends here, before the undo record is
            // opened, and nothing is added.
            if (res != GetResult.Point) return false;
            Point3d pt;
            pt = gp.Point();
            // The bounding box below is collected after this offset. The centering step later
            // subtracts the box center and adds pt again, so the final center of the whole design
            // is pt.
            Transform move = Transform.Translation(pt.X, pt.Y, pt.Z);
            List<Curve> AllCrvs = new List<Curve>();
            List<Brep> AllBreps = new List<Brep>();
            // Starts empty; the first Union takes the first box as it is, and later unions grow it
            // to cover every transformed curve and brep.
            BoundingBox myBbox = BoundingBox.Empty;
            uint sn = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.sCelticKnots);
            // Walks all 144 cells in row-major order. For example, i = 27 gives row 2 and col 3.
            for (int i = 0; i <= 12 * 12 - 1; i++)
            {
                int row = i / 12;
                int col = i - row * 12;
                // The text of the pattern stored for this cell by SetLetterIcon. Cells whose text
                // is empty produce no geometry.
                string filepath = Icones[i].ToString();
                if (filepath == "")
                {
                    continue;
                }
                // These tests run one after another on the same variable, so a value rewritten by
                // one line is compared again by every later line.
                if (filepath == Icons.StringTable2.ReadString(285589)) filepath = Icons.StringTable2.ReadString(285600);
                if (filepath == Icons.StringTable2.ReadString(285603)) filepath = Icons.StringTable2.ReadString(44970);
                if (filepath == Icons.StringTable2.ReadString(35052)) filepath = Icons.StringTable2.ReadString(285612);
                if (filepath == Icons.StringTable2.ReadString(285631)) filepath = Icons.StringTable2.ReadString(285634);
                if (filepath == Icons.StringTable2.ReadString(44967)) filepath = Icons.StringTable2.ReadString(285651);
                if (filepath == Icons.StringTable2.ReadString(285660)) filepath = Icons.StringTable2.ReadString(285663);
                if (filepath == Icons.StringTable2.ReadString(285674)) filepath = Icons.StringTable2.ReadString(285677);
                if (filepath == Icons.StringTable2.ReadString(7510)) filepath = Icons.StringTable2.ReadString(285688);
                if (filepath == Icons.StringTable2.ReadString(285697)) filepath = Icons.StringTable2.ReadString(285700);
                if (filepath == Icons.StringTable2.ReadString(285725)) filepath = Icons.StringTable2.ReadString(285728);
                if (filepath == Icons.StringTable2.ReadString(285755)) filepath = Icons.StringTable2.ReadString(2187);
                if (filepath == Icons.StringTable2.ReadString(285760)) filepath = Icons.StringTable2.ReadString(2184);
                if (filepath == Icons.StringTable2.ReadString(285765)) filepath = Icons.StringTable2.ReadString(50141);
                if (filepath == Icons.StringTable2.ReadString(285770)) filepath = Icons.StringTable2.ReadString(50184);
                if (filepath == Icons.StringTable2.ReadString(285775)) filepath = Icons.StringTable2.ReadString(50227);
                if (filepath == Icons.StringTable2.ReadString(285780)) filepath = Icons.StringTable2.ReadString(50270);
                if (filepath == Icons.StringTable2.ReadString(285785)) filepath = Icons.StringTable2.ReadString(285790);
                if (filepath == Icons.StringTable2.ReadString(285793)) filepath = Icons.StringTable2.ReadString(285798);
                if (filepath == Icons.StringTable2.ReadString(285801)) filepath = Icons.StringTable2.ReadString(285806);
                if (filepath == Icons.StringTable2.ReadString(285809)) filepath = Icons.StringTable2.ReadString(285814);
                // Only the last three tests form an else-if chain, so at most one of them applies.
                // This keeps their three-way exchange of names from being undone within the same
                // pass.
                if (filepath == Icons.StringTable2.ReadString(285817)) filepath = Icons.StringTable2.ReadString(50227);
                else if (filepath == Icons.StringTable2.ReadString(50227)) filepath = Icons.StringTable2.ReadString(285820);
                else if (filepath == Icons.StringTable2.ReadString(285820)) filepath = Icons.StringTable2.ReadString(285817);

                Curve[] knotCrvs; Brep[] knotBreps;
                // A template that throws while loading is skipped, and the loop goes on with the
                // next cell.
                if (TryLoadGeometry(filepath, out knotCrvs, out knotBreps))
                {
                    // Each cell is a unit square whose center lies half a unit inside its corner.
                    // Columns grow along +X and rows along -Y, so cell 27 moves by (3.5, -2.5, 0).
                    Transform moveTo = Transform.Translation(col * 1.0 + 0.5, row * (-1.0) - 0.5, 0);
                    foreach (Curve crv in knotCrvs)
                    {
                        // Curves are transformed in place because TryLoadGeometry returns them in
                        // new arrays built for this cell.
                        bool b = crv.Transform(moveTo);
                        bool bm = crv.Transform(move);
                        myBbox.Union(crv.GetBoundingBox(true));
                        AllCrvs.Add(crv);
                    }
                    foreach (Brep brp in knotBreps)
                    {
                        // Breps are duplicated before they are moved, and only the copies are
                        // kept.
                        Brep brp2 = brp.DuplicateBrep();
                        brp2.Transform(moveTo);
                        brp2.Transform(move);
                        myBbox.Union(brp2.GetBoundingBox(true));
                        AllBreps.Add(brp2);
                    }
                }

            }
            // Creates one group per run, and every added curve and brep goes into it, so the
            // design selects as a unit.
            int groupIndex = RhinoDoc.ActiveDoc.Groups.Add();

            // Shifts everything so that the center of the combined bounding box sits at the
            // origin. The next transform then places that center at pt.
            var moveToCenter = Transform.Translation(-myBbox.Center.X, -myBbox.Center.Y, -myBbox.Center.Z);
            var moveToPt = Transform.Translation(pt.X, pt.Y, pt.Z);
            for (int i = 0; i < AllCrvs.Count; i++)
            {
                AllCrvs[i].Transform(moveToCenter);
                AllCrvs[i].Transform(moveToPt);
            }
            for (int i = 0; i < AllBreps.Count; i++)
            {
                AllBreps[i].Transform(moveToCenter);
                AllBreps[i].Transform(moveToPt);
            }
            // Joins touching curves from neighboring cells into longer curves. A null result adds
            // no curves, but the breps are still processed.
            Curve[] crvs = Curve.JoinCurves(AllCrvs);
            if (crvs != null)
            {
                foreach (Curve tcrvs in crvs)
                {
                    System.Guid objectGuid = RhinoDoc.ActiveDoc.Objects.AddCurve(tcrvs);
                    RhinoDoc.ActiveDoc.Groups.AddToGroup(groupIndex, objectGuid);
                }
            }
            // Breps are joined within the document's absolute tolerance, so the cells' surfaces
            // fuse where their edges meet.
            Brep[] breps = Brep.JoinBreps(AllBreps, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
            if (breps != null)
            {
                foreach (Brep tbreps in breps)
                {
                    // Tries to close planar openings with a fixed 0.001 tolerance. When that gives
                    // null, the joined brep is added without caps.
                    Brep cover = tbreps.CapPlanarHoles(0.001);
                    System.Guid objectGuid;
                    if (cover!= null)
                        objectGuid = RhinoDoc.ActiveDoc.Objects.AddBrep(cover);
                    else
                        objectGuid = RhinoDoc.ActiveDoc.Objects.AddBrep(tbreps);
                    RhinoDoc.ActiveDoc.Groups.AddToGroup(groupIndex, objectGuid);
                }
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
            // Closes the record opened at the start. The only earlier return comes before the
            // record is opened, so it always reaches this line unless an exception is thrown.
            RhinoDoc.ActiveDoc.EndUndoRecord(sn);
           
            return true;
        }

        /// <summary>
        /// Loads one template through CelticKnotsTemplate, configured by the selectedKnot field.
        /// Any exception gives false with both outputs null; otherwise both outputs are arrays,
        /// possibly empty.
        /// </summary>
        private bool TryLoadGeometry(string templateTxt, out Curve[] knotCrvs, out Brep[] knotNrep)
        {
            System.IO.Path.GetFileName(templateTxt);
            List<Brep> BrepPlan = new List<Brep>();
            List<Curve> crvs = new List<Curve>();
            try
            {
                EvroTra.Geometry.CelticKnotsTemplate knots = new EvroTra.Geometry.CelticKnotsTemplate(selectedKnot);
                // GetGeometry fills the two lists passed by ref, and they are copied to arrays
                // only after it returns without throwing.
                knots.GetGeometry(templateTxt, ref BrepPlan, ref crvs);
            }
            catch (Exception ex)
            {
                knotCrvs = null;
                knotNrep = null;
                return false;
            }
            knotCrvs = crvs.ToArray();
            knotNrep = BrepPlan.ToArray();
            return true;
        }

        /// <summary>
        /// Scans only the direct children of knotGroupPanel and returns the first ButtonX whose
        /// Name matches exactly, or null when none does.
        /// </summary>
        public DevComponents.DotNetBar.ButtonX GetControlByName(string name, Form currentForm)
        {
            foreach (Object c in knotGroupPanel.Controls)
            {
                if (c is ButtonX)
                {
                    ButtonX br = c as ButtonX;
                    if (br.Name == name) return br;
                }
            }
            return null;
        }

        /// <summary>
        /// Each lookup scans the panel's controls once, so one call costs 144 scans. Names that
        /// have no button are skipped.
        /// </summary>
        private void CheckAll()
        {
            for (int j = 0; j <= 12 * 12 - 1; j++)
            {
                // Invariant culture keeps the digits in the names the same whatever the user's
                // locale is.
                string name = "C_" + j.ToString(CultureInfo.InvariantCulture);
                var cb = GetControlByName(name, this);
                if (cb == null) continue;
                cb.Checked = true;
            }
        }
        /// <summary>
        /// Clears every cell's check. SetLetterIcon calls this so that each assignment starts from
        /// an empty selection.
        /// </summary>
        private void UncheckAll()
        {
            for (int j = 0; j <= 12 * 12 - 1; j++)
            {
                string name = "C_" + j.ToString(CultureInfo.InvariantCulture);
                var cb = GetControlByName(name, this);
                if (cb == null) continue;
                cb.Checked = false;
            }
        }
        /// <summary>
        /// Flips each cell's check on its own, so checked cells become unchecked and the other way
        /// round.
        /// </summary>
        private void ToggleAll()
        {
            for (int j = 0; j <= 12 * 12 - 1; j++)
            {
                string name = "C_" + j.ToString(CultureInfo.InvariantCulture);
                var cb = GetControlByName(name, this);
                if (cb == null) continue;
                cb.Checked = !cb.Checked;
            }
        }

        /// <summary>
        /// Gives the pattern to every checked cell, both in Icones, which AddtoRhino reads, and as
        /// the button image shown to the user. Unchecked cells keep what they had.
        /// </summary>
        private void SetLetterIcon(lettersNames pattern)
        {
            for (int j = 0; j <= 12 * 12 - 1; j++)
            {
                string name = "C_" + j.ToString(CultureInfo.InvariantCulture);
                var c = GetControlByName(name, this);
                if (c == null) continue;
                ButtonX mycb = c;
                if (mycb.Checked)
                {
                    // Icones[j] is what AddtoRhino turns into geometry for cell j; the image only
                    // shows the choice.
                    Icones[j] = pattern;
                    // Each pattern selects its own image from the form's resources. The tests do
                    // not depend on each other, and a pattern not listed leaves the image
                    // unchanged.
                    if (pattern == lettersNames.q) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(285823));
                    if (pattern == lettersNames.w) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(285870));
                    if (pattern == lettersNames.e) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(285917));
                    if (pattern == lettersNames.a) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(285964));
                    if (pattern == lettersNames.s) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(286011));
                    if (pattern == lettersNames.d) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(286058));
                    if (pattern == lettersNames.z) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(286105));
                    if (pattern == lettersNames.x) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(286154));
                    if (pattern == lettersNames.c) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(286203));
                    if (pattern == lettersNames.l4) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(286250));
                    if (pattern == lettersNames.r) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(286299));
                    if (pattern == lettersNames.f) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(286348));
                    if (pattern == lettersNames.v) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(286397));
                    if (pattern == lettersNames.l5) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(286446));
                    if (pattern == lettersNames.t) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(286495));
                    if (pattern == lettersNames.g) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(286544));
                    if (pattern == lettersNames.b) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(286593));
                    if (pattern == lettersNames.l6) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(286642));
                    if (pattern == lettersNames.y) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(286691));
                    if (pattern == lettersNames.h) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(286740));
                    if (pattern == lettersNames.n) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(286789));
                    if (pattern == lettersNames.l7) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(286838));
                    if (pattern == lettersNames.u) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(286887));
                    if (pattern == lettersNames.j) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(286936));
                    if (pattern == lettersNames.m) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(286985));
                    if (pattern == lettersNames.l8) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(287034));
                    if (pattern == lettersNames.i) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(287083));
                    if (pattern == lettersNames.k) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(287132));
                    if (pattern == lettersNames.coma) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(287181));
                    if (pattern == lettersNames.l9) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(287230));
                    if (pattern == lettersNames.o) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(287279));
                    if (pattern == lettersNames.l) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(287328));
                    if (pattern == lettersNames.punt) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(287377));
                    if (pattern == lettersNames.l0) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(287426));
                    if (pattern == lettersNames.p) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(287475));
                    if (pattern == lettersNames.punticoma) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(287524));
                    if (pattern == lettersNames.slash) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(287573));
                    if (pattern == lettersNames.guio) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(287622));
                    if (pattern == lettersNames.igual) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(287671));
                    if (pattern == lettersNames.obrircortxet) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(287720));
                    if (pattern == lettersNames.tancarcortxet) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(287769));
                    if (pattern == lettersNames.apostrof) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(287818));
                    // The blank pattern removes the image instead of loading one.
                    if (pattern == lettersNames.blank) mycb.Image = null;
                    if (pattern == lettersNames.grado) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(287867));
                    if (pattern == lettersNames.l1) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(287916));
                    if (pattern == lettersNames.l2) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(287965));
                    if (pattern == lettersNames.l3) mycb.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(288014));
                }
            }
            // Runs after every cell has been visited, so the checks are cleared only after all
            // checked cells got the pattern.
            UncheckAll();
        }
    }
}
