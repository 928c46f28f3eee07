/*
 * Event handlers for a dialog that manages several user curve and file libraries held on Kernel:
 * profiles, base curves, side curves, second rings, signet tops, bails, channel profiles, milling
 * structures, gem templates, textures, user gems and tripods. Remove handlers join the selected
 * item texts into one confirmation, delete from the library on Yes, then reload the list.
 * Add-from-scene handlers hide the dialog and release mouse capture so Rhino can take a curve
 * selection. They then validate each curve, ask for a name, confirm before reusing an existing
 * name, add to the library, reload, report a failure and show the dialog again. Double-click
 * handlers insert the stored geometry into the active document and redraw.
 */
using RGLocalization;
using Rhino;
using Rhino.Input;
using Rhino.DocObjects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rhino.Display;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar;
using DevComponents.Schedule.Model;
using System.IO;
using EvroTra;
using EvroTra.Commands;
using EvroTra.Commands.GemMaker;
using EvroTra.Display;
using EvroTra.Display.Tripod;
using EvroTra.Geometry;
using EvroTra.UI.Dialogs;
using EvroTra.UI.Forms.MainWindow;
using EvroTra.Options;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using GridColor = DevComponents.DotNetBar.SuperGrid.GridColor;

namespace RhinoGold.UI.UserFolderManager
{
    public partial class UserFolderManagerDlg : Form
    {
        #region Profiles
        /// <summary>
        /// Asks once for all selected profiles. The list is reloaded even when the user answers No,
        /// so the view is always refreshed from Kernel.LibraryProfiles.
        /// </summary>
        private void buttonRemoveProfile_Click(object sender, EventArgs e)
        {
            var items = treeViewListViewProfiles.SelectedItems;

            // With nothing selected there is no prompt and no reload.
            if (items.Count == 0)
                return;

            var sName = string.Empty;

            for (int i = 0; i < items.Count; i++)
            {
                var item = items[i];

                // Each name is preceded by a newline, so items "A" and "B" give "\nA\nB", one name
                // per line inside the formatted question.
                sName += Environment.NewLine + item.Text;
            }

            if (DialogResult.Yes == MessageBox.Show(string.Format(Localize.Do_you_want_to_delete_permanently__0__, sName), Localize.AplicationTitle, MessageBoxButtons.YesNo))
            {
                for (int i = 0; i < items.Count; i++)
                {
                    var item = items[i];

                    // Profiles are removed by their display text directly, whereas base and side
                    // curves are first looked up with FindByName.
                    Kernel.LibraryProfiles.Remove(item.Text);
                }
            }

            ReloadProfiles();
        }

        private void ImgGridProfiles_CursorChanged(object sender, EventArgs e)
        {
            // The dialog is hidden and mouse capture released so the user can pick in the
            // viewports; each exit path below shows the dialog again.
            Hide();

            Rhino.RhinoApp.ReleaseMouseCapture();

            Visible = false;
            ObjRef[] objRef;


            // The second argument (acceptNothing) is true, so the user may finish without picking
            // anything.
            var getObjectsRes = Rhino.Input.RhinoGet.GetMultipleObjects(Localize.sSelect_open_curves, true, ObjectType.Curve, out objRef);

            // A cancelled or empty selection restores the dialog and stops before any reload.
            if (objRef == null || !objRef.Any())
            {
                Visible = true;
                Show();

                return;
            }

            // Stays true unless a library Add returns false; curves skipped for validation or a
            // blank name do not clear it.
            bool bCompleted = true;
            foreach (var objr in objRef)
            {
                var curve = objr.Curve();
                // Closed curves and curves rejected by IsValidProfileCurve are skipped silently,
                // with no message, unlike the base and side curve handlers.
                if (curve.IsClosed || !IsValidProfileCurve(curve))
                {
                    continue;
                }

                string name = string.Empty;
                var dr = InputBox.InputBoxTool(Localize.Profile_Name, Localize.Profile_Name, ref name);

                // A blank name, including a cancelled input box, skips this curve without adding
                // it.
                if (name != string.Empty)
                {
                    // Linear scan for an existing entry with the same name. Answering No leaves
                    // the whole handler, so the remaining curves and the final ReloadProfiles are
                    // skipped. Answering Yes breaks out and goes on to Add under that name.
                    foreach (var lcurv in Kernel.LibraryProfiles.Curves)
                    {
                        if (lcurv.Name == name)
                        {
                            if (MessageBox.Show(string.Format(Localize.sAlreadyexistfile, name),
                                System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                Show();
                                return;
                            }
                            break;
                        }
                    }

                    // Profiles are stored as CurveType.Other, using the curve returned by
                    // objr.Curve() without duplicating it.
                    var rgCurve = new RGCurve(curve, RGCurve.CurveType.Other, name);
                    if (false == Kernel.LibraryProfiles.Add(rgCurve, true))
                    {
                        bCompleted = false;
                    }
                }
            }

            // The reload runs once, after every selected curve has been handled.
            ReloadProfiles();

            if (!bCompleted)
            {
                var drfil = MessageBox.Show(Localize.sERRORalgrabar);
            }

            Show();
            Visible = true;
        }

        /// <summary>
        /// True only when the curve is planar and its fitted plane origin has a Z of exactly 0. Any
        /// nonzero Z, however small, or a non-planar curve gives false.
        /// </summary>
        private static bool IsPlaneAtZeroElevation(Curve curve)
        {
            Plane plane;
            if (curve.TryGetPlane(out plane))
                return !(Math.Abs(plane.OriginZ) > 0);

            return false;
        }

        /// <summary>
        /// A profile is accepted when the straight chord from its start point to its end point
        /// meets it in exactly two intersection events and the curve does not cross itself. An arc
        /// touches its chord only at the two ends, giving 2. An S-shaped curve whose chord also
        /// crosses its middle gives 3 and is rejected. Null results also count as invalid.
        /// </summary>
        private static bool IsValidProfileCurve(Curve curve)
        {
            // The chord is converted to NURBS before intersecting, and both intersection calls use
            // zero tolerances.
            var chordIntersections = Intersection.CurveCurve(new LineCurve(curve.PointAtStart, curve.PointAtEnd).ToNurbsCurve(), curve, 0, 0);
            var selfIntersections = Intersection.CurveSelf(curve, 0);

            return chordIntersections != null && chordIntersections.Count == 2 &&
                   selfIntersections != null && selfIntersections.Count == 0;
        }

        #endregion

        #region Base Curves

        /// <summary>
        /// Inserts only the first selected base curve. A name that FindByName cannot resolve
        /// returns without adding anything.
        /// </summary>
        private void listViewExBasesCurves_DoubleClick(object sender, EventArgs e)
        {
            var items = listViewExBasesCurves.SelectedItems;

            if (items.Count == 0)
                return;

            var item = items[0];

            var rgCurve = Kernel.LibraryBaseCurves.FindByName(item.Text);
            if (rgCurve == null)
                return;

            Rhino.RhinoDoc.ActiveDoc.Objects.AddCurve(rgCurve.Curve);
            // Redraw so the added curve shows at once.
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void buttonRemoveBaseCurve_Click(object sender, EventArgs e)
        {
            var items = listViewExBasesCurves.SelectedItems;

            if (items.Count == 0)
                return;

            var sName = string.Empty;

            for (int i = 0; i < items.Count; i++)
            {
                var item = items[i];

                sName += Environment.NewLine + item.Text;
            }

            if (DialogResult.Yes == MessageBox.Show(string.Format(Localize.Do_you_want_to_delete_permanently__0__,
                sName), Localize.AplicationTitle, MessageBoxButtons.YesNo))
            {
                for (int i = 0; i < items.Count; i++)
                {
                    var item = items[i];

                    // The entry named "CrossSection (Default)" is kept even when it is selected
                    // and the deletion is confirmed.
                    if (item.Text != "CrossSection (Default)")
                    {
                        Kernel.LibraryBaseCurves.Remove(Kernel.LibraryBaseCurves.FindByName(item.Text));
                    }
                }
            }

            ReloadBaseCurves();
        }



        /// <summary>
        /// Adds closed curves from the scene to the base curve library.
        /// </summary>
        private void ImgGridBaseCurve_CursorChanged(object sender, EventArgs e)
        {
            Hide();

            Rhino.RhinoApp.ReleaseMouseCapture();

            Visible = false;
            ObjRef[] objRef;


            var getObjectsRes = Rhino.Input.RhinoGet.GetMultipleObjects(Localize.sSelect_closed_curves, true,
                ObjectType.Curve, out objRef);

            // Only null is tested here, so an empty selection runs the loop zero times, then
            // reloads and shows the dialog.
            if (objRef == null)
            {
                Visible = true;
                Show();

                return;
            }

            bool bCompleted = true;
            foreach (var objr in objRef)
            {
                // The curve is converted to NURBS before the closure test, and the stored copy is
                // duplicated again below.
                var curve = objr.Curve().ToNurbsCurve();
                if (!curve.IsClosed)
                {
                    // An open curve shows a message, and the inner block moves on to the next
                    // selected curve.
                    var res = MessageBox.Show(Localize.The_Curve_must_be_a_closed_curve,
                        Localize.AplicationTitle);
                    {
                        continue;
                    }
                }

                string name = string.Empty;
                var dr = InputBox.InputBoxTool(Localize.Curve_Name, Localize.Curve_Name, ref name);

                if (name != string.Empty)
                {
                    foreach (var lcurv in Kernel.LibraryBaseCurves.Curves)
                    {
                        if (lcurv.Name == name)
                        {
                            if (MessageBox.Show(string.Format(Localize.sAlreadyexistfile, name),
                                System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo) ==
                                DialogResult.No)
                            {
                                Show();
                                return;
                            }

                            break;
                        }
                    }

                    // Base curves are stored as CurveType.Profile with a fresh Guid and a
                    // duplicate of the curve.
                    var rgCurve = new RGCurve(curve.DuplicateCurve(), RGCurve.CurveType.Profile, name, Guid.NewGuid());
                    // Failure here is detected by an exception, not by Add's return value as in
                    // the profile handler.
                    try
                    {
                        var addRes = Kernel.LibraryBaseCurves.Add(rgCurve, true);
                    }
                    catch
                    {
                        bCompleted = false;
                    }
                }
            }

            ReloadBaseCurves();


            if (!bCompleted)
            {
                var drfil = MessageBox.Show(Localize.sERRORalgrabar);
            }

            Visible = true;
            Show();
        }
        #endregion

        #region Side Curves

        /// <summary>
        /// Inserts the first selected side curve, found by name, into the active document.
        /// </summary>
        private void listViewExSideCurve_DoubleClick(object sender, EventArgs e)
        {
            var items = listViewExSideCurve.SelectedItems;

            if (items.Count == 0)
                return;

            var item = items[0];

            var id = Rhino.RhinoDoc.ActiveDoc.Objects.AddCurve(Kernel.LibrarySideCurves.FindByName(item.Text).Curve);
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Same confirm-then-remove flow as the other libraries, looking each item up with
        /// FindByName before removing it.
        /// </summary>
        private void buttonRemoveSideCurves_Click(object sender, EventArgs e)
        {
            var items = listViewExSideCurve.SelectedItems;

            if (items.Count == 0)
                return;

            string sName = string.Empty;

            for (int i = 0; i < items.Count; i++)
            {
                var item = items[i];

                sName += Environment.NewLine + item.Text;
            }

            if (DialogResult.Yes == MessageBox.Show(string.Format(Localize.Do_you_want_to_delete_permanently__0__,
                sName), Localize.AplicationTitle, MessageBoxButtons.YesNo))
            {
                for (int i = 0; i < items.Count; i++)
                {
                    var item = items[i];

                    Kernel.LibrarySideCurves.Remove(Kernel.LibrarySideCurves.FindByName(item.Text));
                }
            }

            ReloadSideCurves();
        }

        /// <summary>
        /// Adds open curves from the scene to the side curve library. Mouse capture is released
        /// before the dialog is hidden.
        /// </summary>
        private void ImgGridSideCurves_CursorChanged(object sender, EventArgs e)
        {

            Rhino.RhinoApp.ReleaseMouseCapture();

            Hide();
            Visible = false;
            ObjRef[] objRef;
            var getObjectsRes = Rhino.Input.RhinoGet.GetMultipleObjects(Localize.sSelect_open_curves, true, ObjectType.Curve, out objRef);

            if (objRef == null)
            {
                Visible = true;
                Show();

                return;
            }
            // Starts as whether anything was picked. An empty selection therefore leaves it false,
            // and the error message appears after the reload.
            var bCompleted = objRef.Any();
            foreach (var objr in objRef)
            {
                var curve = objr.Curve();
                // A closed curve shows a message and the loop moves to the next curve.
                if (curve.IsClosed)
                {
                    var res = MessageBox.Show(Localize.The_Curve_must_be_an_open_curve_, Localize.AplicationTitle);
                    {
                        continue;
                    }
                }

                string name = string.Empty;
                var dr = InputBox.InputBoxTool(Localize.Curve_Name, Localize.Curve_Name, ref name);

                if (name != string.Empty)
                {
                    foreach (var lcurv in Kernel.LibrarySideCurves.Curves)
                    {
                        if (lcurv.Name == name)
                        {
                            if (MessageBox.Show(string.Format(Localize.sAlreadyexistfile, name),
                                System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                Show();
                                return;
                            }
                            break;
                        }
                    }

                    // Side curves are stored as CurveType.Loft with a new Guid, using the selected
                    // curve without duplicating it.
                    var rgCurve = new RGCurve(curve, RGCurve.CurveType.Loft, name, Guid.NewGuid());
                    try
                    {
                        var addRes = Kernel.LibrarySideCurves.Add(rgCurve, true);
                    }
                    catch
                    {
                        bCompleted = false;
                    }
                }
            }

            ReloadSideCurves();

            if (!bCompleted)
            {
                var drfil = MessageBox.Show(Localize.sERRORalgrabar);
            }
            Visible = true;
            Show();
        }



        #endregion

        #region Second Rings

        /// <summary>
        /// Inserts the first selected second ring curve into the active document.
        /// </summary>
        private void listViewExSecondRings_DoubleClick(object sender, EventArgs e)
        {
            var items = listViewExSecondRings.SelectedItems;

            if (items.Count == 0)
                return;

            var item = items[0];

            var id = Rhino.RhinoDoc.ActiveDoc.Objects.AddCurve(Kernel.LibrarySecondRings.FindByName(item.Text).Curve);
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Adds closed, planar curves that lie in a plane perpendicular to Z to the second ring
        /// library, each shifted so its bounding box starts at the XY origin.
        /// </summary>
        private void ImgGridSecondRings_CursorChanged(object sender, EventArgs e)
        {
            Hide();

            Rhino.RhinoApp.ReleaseMouseCapture();

            ObjRef[] objRef;


            // acceptNothing is false here, unlike the other add handlers.
            Rhino.Input.RhinoGet.GetMultipleObjects(Localize.sSelect_curves__Each_one_will_be_a_file,
                false, ObjectType.Curve, out objRef);

            if (objRef == null)
            {
                // Calling Show on a disposed form would throw, so every reshow in this handler is
                // guarded.
                if (!IsDisposed)
                    Show();

                return;
            }

            // Starts false and becomes true only after a successful Add, so the last curve that
            // reaches Add decides. If the first curve succeeds and the second throws, the error is
            // shown. If no curve reaches Add, for example all are blank-named or tilted, the error
            // is also shown.
            bool bCompleted = false;
            foreach (var objr in objRef)
            {
                var curve = objr.Curve().DuplicateCurve().ToNurbsCurve();
                // An open or non-planar curve ends the whole handler, so later curves are not
                // processed and the list is not refreshed.
                if (!curve.IsClosed)
                {
                    var res = MessageBox.Show(Localize.The_Curve_must_be_a_closed_curve,
                        Localize.AplicationTitle);

                    Visible = true;

                    if (!IsDisposed)
                        Show();

                    return;
                }

                if (!curve.IsPlanar())
                {
                    var res = MessageBox.Show(Localize.sThe_curve_must_be_plannar,
                        Localize.AplicationTitle);

                    Visible = true;

                    if (!IsDisposed)
                        Show();

                    return;
                }

                Plane plane;
                var planeRes = curve.TryGetPlane(out plane);
                var normal = plane.Normal;
                // IsParallelTo returns 1 or -1 for normals along +Z or -Z and 0 otherwise. Curves
                // in any other plane are skipped without a message.
                if (normal.IsParallelTo(Vector3d.ZAxis) != 0)
                {
                    string name = string.Empty;
                    var dr = InputBox.InputBoxTool(Localize.Curve_Name, Localize.Curve_Name, ref name);

                    if (name != string.Empty)
                    {
                        foreach (var lcurv in Kernel.LibrarySecondRings.Curves)
                        {
                            if (lcurv.Name == name)
                            {
                                if (MessageBox.Show(string.Format(Localize.sAlreadyexistfile, name),
                                    System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo) ==
                                    DialogResult.No)
                                {
                                    if (!IsDisposed)
                                        Show();

                                    return;
                                }

                                break;
                            }
                        }
                        // The duplicate is moved so its bounding box minimum X and Y land at 0,
                        // with Z unchanged. A box minimum of (3, -2, 5) gives a shift of (-3, 2,
                        // 0), and the new minimum is (0, 0, 5). The scene object itself is not
                        // moved.
                        var bbox = curve.GetBoundingBox(false);
                        var BoxRes = curve.Translate(-bbox.Min.X, -bbox.Min.Y, 0);

                        try
                        {
                            var rgSecondRingCurve = new RGCurve(curve, RGCurve.CurveType.SecondRings, name);
                            var addRes = Kernel.LibrarySecondRings.Add(rgSecondRingCurve, true);
                            bCompleted = true;
                        }
                        catch
                        {
                            bCompleted = false;
                        }
                    }
                }
            }

            // The dialog is shown again before the list is refreshed and any error is reported.
            if (!IsDisposed)
                Show();

            RefreshSecondRings();

            if (!bCompleted)
            {
                var drfil = MessageBox.Show(Localize.sERRORalgrabar);
            }

            Visible = true;
        }
        #endregion

        #region Signet Top Curves

        /// <summary>
        /// Inserts the first selected signet top curve, found by name, into the active document.
        /// </summary>
        private void listViewExSignetTop_DoubleClick(object sender, EventArgs e)
        {
            var items = listViewExSignetTop.SelectedItems;

            if (items.Count == 0)
                return;

            var item = items[0];

            var id = Rhino.RhinoDoc.ActiveDoc.Objects.AddCurve(Kernel.LibrarySignetTopCurves.FindByName(item.Text).Curve);
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion

        #region Bail Curve

        /// <summary>
        /// Inserts the first selected bail curve, found by name, into the active document.
        /// </summary>
        private void listViewExBail_DoubleClick(object sender, EventArgs e)
        {
            var items = listViewExBail.SelectedItems;

            if (items.Count == 0)
                return;

            var item = items[0];

            var id = Rhino.RhinoDoc.ActiveDoc.Objects.AddCurve(Kernel.LibraryBailCurves.FindByName(item.Text).Curve);
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion

        #region Channel Profiles

        /// <summary>
        /// Inserts the first selected channel profile curve, found by name, into the active
        /// document.
        /// </summary>
        private void listViewExChannelProfile_DoubleClick(object sender, EventArgs e)
        {
            var items = listViewExChannelProfile.SelectedItems;

            if (items.Count == 0)
                return;

            var item = items[0];

            var id = Rhino.RhinoDoc.ActiveDoc.Objects.AddCurve(Kernel.LibraryChannelProfiles.FindByName(item.Text).Curve);
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion

        #region Milling Structures

        /// <summary>
        /// Opens the first selected milling structure's file through a Rhino command script built
        /// from Statics.RG_OPEN. Nothing happens if the resolved path does not exist.
        /// </summary>
        private void ImgGridMillingStructure_CursorChanged(object sender, EventArgs e)
        {
            var items = listViewExMillingStructure.SelectedItems;

            if (items.Count == 0)
                return;

            var item = items[0];

            var path = Kernel.LibraryMillingStructures.FindPathByName(item.Text);

            if (File.Exists(path))
            {
                // The second RunScript argument is echo, so the command is echoed to the command
                // line.
                var cmd = Rhino.RhinoApp.RunScript(string.Format(Statics.RG_OPEN, path), true);
            }
        }
        #endregion

        #region Gem Templates

        /// <summary>
        /// Add's result is ignored, and the list is rebuilt whenever a file was chosen. The redraw
        /// also runs when the dialog is cancelled.
        /// </summary>
        private void buttonAddGemTemplate_Click(object sender, EventArgs e)
        {
            var ofd = new OpenFileDialog
            {
                Filter = Localize.GemTemplate_Files_____GemTemplate
            };

            if (DialogResult.OK == ofd.ShowDialog())
            {
                if (string.IsNullOrEmpty(ofd.FileName))
                    return;

                var  bresult = Kernel.LibraryGemTemplates.Add(ofd.FileName);

                BuildGemTemplates();
            }
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void buttonRemoveTemplate_Click(object sender, EventArgs e)
        {
            // A single confirmation covers every selected template.
            var items = listViewExGemTemplates.SelectedItems;

            if (items.Count == 0)
                return;

            string sName = string.Empty;

            for (int i = 0; i < items.Count; i++)
            {
                var item = items[i];

                sName += Environment.NewLine + item.Text;
            }

            if (DialogResult.Yes == MessageBox.Show(string.Format(Localize.Do_you_want_to_delete_permanently__0__, sName), Localize.AplicationTitle, MessageBoxButtons.YesNo))
            {
                for (int i = 0; i < items.Count; i++)
                {
                    var item = items[i];
                    // Removal is tried by the item's Text first, then by its Name if that returns
                    // false.
                    if (false == Kernel.LibraryGemTemplates.Remove(item.Text))
                        Kernel.LibraryGemTemplates.Remove(item.Name);
                }
            }

            BuildGemTemplates();
        }

        #endregion

        #region Textures

        /// <summary>
        /// Adds the chosen image file to the texture library and reloads the list. A cancelled
        /// dialog changes nothing.
        /// </summary>
        private void buttonAddTexture_Click(object sender, EventArgs e)
        {
            var ofd = new OpenFileDialog
            {
                Filter = Localize.Image_Files_____BMP___JPG___TIF______jpg___png___tif
            };

            if (DialogResult.OK == ofd.ShowDialog())
            {
                if (string.IsNullOrEmpty(ofd.FileName))
                    return;


                Kernel.LibraryTextures.Add(ofd.FileName);

                ReloadTextures();
            }
        }

        private void buttonDeleteTextures_Click(object sender, EventArgs e)
        {
            var items = texturesListView.SelectedItems;

            if (items.Count == 0)
                return;

            var sName = string.Empty;

            for (int i = 0; i < items.Count; i++)
            {
                var item = items[i];

                sName += Environment.NewLine + item.Text;
            }

            if (DialogResult.Yes == MessageBox.Show(string.Format(Localize.Do_you_want_to_delete_permanently__0__, sName), Localize.AplicationTitle, MessageBoxButtons.YesNo))
            {
                for (int i = 0; i < items.Count; i++)
                {
                    var item = items[i];

                    // The removal result is not checked. The reload afterwards shows whatever
                    // remains in the library.
                    var removeRes = Kernel.LibraryTextures.Remove(item.Text);
                }
            }

            ReloadTextures();
        }
        #endregion

        #region UserGems

        /// <summary>
        /// Same confirm-then-remove flow for user gems, keyed by item text.
        /// </summary>
        private void buttonDeleteUserGem_Click(object sender, EventArgs e)
        {
            var items = gemsList.SelectedItems;

            if (items.Count == 0)
                return;

            var sName = string.Empty;

            for (int i = 0; i < items.Count; i++)
            {
                var item = items[i];

                sName += Environment.NewLine + item.Text;
            }

            if (DialogResult.Yes == MessageBox.Show(string.Format(Localize.Do_you_want_to_delete_permanently__0__, sName), Localize.AplicationTitle, MessageBoxButtons.YesNo))
            {
                for (int i = 0; i < items.Count; i++)
                {
                    var item = items[i];

                    var removeRes = Kernel.LibraryUserGems.Remove(item.Text);
                }
            }

            ReloadUserGems();
        }

        #endregion

        #region Tripods

        /// <summary>
        /// Builds one mesh from the selected tripod's parts and adds it to the document. Every
        /// vertex of part i is coloured with Colors[i], so Colors needs at least as many entries as
        /// Meshes. For example, a part with 8 vertices receives 8 copies of its colour.
        /// </summary>
        private void listViewExTripods_DoubleClick(object sender, EventArgs e)
        {
            var items = listViewExTripods.SelectedItems;

            if (items.Count == 0)
                return;

            var tripod = new TripodGeometry(items[0].Text);
            var mesh = new Mesh();

            for (int i = 0; i < tripod.Meshes.Count; i++)
            {
                var part = tripod.Meshes[i];

                // The vertex itself is unused; the loop only adds one colour per vertex so the
                // colour count matches the vertex count.
                foreach (var vertex in part.Vertices)
                {
                    part.VertexColors.Add(tripod.Colors[i]);
                }

                // Each coloured part is appended into the combined mesh, which keeps the
                // per-vertex colours.
                mesh.Append(part);
            }

            Rhino.RhinoDoc.ActiveDoc.Objects.AddMesh(mesh);
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Adds a tripod file to the library and reloads the list when a file name was returned.
        /// </summary>
        private void buttonAddTripods_Click(object sender, EventArgs e)
        {
            var ofd = new OpenFileDialog
            {
                Filter = Localize.Tripod_Files_____Tripod
            };

            if (DialogResult.OK == ofd.ShowDialog())
            {
                if (string.IsNullOrEmpty(ofd.FileName))
                    return;

                var bRes = Kernel.LibraryTripods.Add(ofd.FileName);

                ReloadTripods();
            }
        }

        /// <summary>
        /// Removes the confirmed tripods by display text, then reloads the list in every case.
        /// </summary>
        private void buttonRemoveTripods_Click(object sender, EventArgs e)
        {
            var items = listViewExTripods.SelectedItems;

            if (items.Count == 0)
                return;

            var sName = string.Empty;

            for (int i = 0; i < items.Count; i++)
            {
                var item = items[i];

                sName += Environment.NewLine + item.Text;
            }

            if (DialogResult.Yes == MessageBox.Show(string.Format(Localize.Do_you_want_to_delete_permanently__0__, sName), Localize.AplicationTitle, MessageBoxButtons.YesNo))
            {
                for (int i = 0; i < items.Count; i++)
                {
                    var item = items[i];

                    Kernel.LibraryTripods.Remove(item.Text);
                }
            }

            ReloadTripods();
        }

        #endregion
    }
}
