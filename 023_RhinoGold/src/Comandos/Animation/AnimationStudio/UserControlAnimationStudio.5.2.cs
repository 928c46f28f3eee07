/*
 * Manages the animation studio's list of camera points and keeps several parallel stores in step
 * by index: the point list c7cb1a75c317812bf8bcfd88ee8d17496, the thumbnails in
 * c7584b10c934ed05aa3a1c1652438f66b, the rows of c5e1dbd51cebc7ced57e10a49cbfad3f8, one polyline
 * of locations and one of targets, and a dictionary from each numbered text dot's document id to
 * its location. Button handlers remove, clear, toggle and preview, and most of them end by
 * recomputing the path curve through GetPathCurve and redrawing. Document events feed back into
 * the list: selecting a dot highlights its row, deleting a dot removes its point, and replacing a
 * dot moves its point. Dots are rebuilt by calling RemoveDotsAndCreateLine and then
 * CreatePathFromCurvePoints. A flag raised during that removal stops the delete handler from
 * treating the removed dots as user deletions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using EvroTra.Animation;

namespace RhinoGold.Comandos.Animation.AnimationStudio
{
    public partial class UserControlAnimationStudio : RhinoGold.UI.Controls.MainRhinoGoldUserControl
    {
        /// <summary>
        /// buttonXRemovePointsFromList_Click
        /// </summary>
        private void buttonXRemovePointsFromList_Click(object sender, EventArgs e)
        {
            // The list's Delete key runs this same removal through listViewEx1_KeyDown.
            RemoveSelectedElemntFromList();
        }

        /// <summary>
        /// buttonXClearPointsList_Click
        /// </summary>
        private void buttonXClearPointsList_Click(object sender, EventArgs e)
        {
            // State is cleared only on a Yes answer; No leaves every store untouched.
            if (MessageBox.Show(RGLocalization.Localize.sAre_you_sure_to_delete_them_, RGLocalization.Common.AplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // Clear-all resets the counter, cameras, both polylines, thumbnails and list items
                // together to keep them in step; markers already in the document are deleted and
                // no longer tracked.
                RemoveDotsAndCreateLine();
                c2c13b59cdcbd023659fb0b2cc8055420 = new Dictionary<Guid, Point3d>();
                // The counter goes back to -2, which is also the lower bound that
                // RemoveSelectedElemntFromList clamps to.
                cab97285f14b8e322a4d727180677f138 = -2;
                c7cb1a75c317812bf8bcfd88ee8d17496.Clear();
                c822dc3cdc695ff836bf3b6806f8b434b.Clear();
                c5aa5ba893e7e2042ba622848fd5b6e01.Clear();
                c7584b10c934ed05aa3a1c1652438f66b.Images.Clear();
                this.c5e1dbd51cebc7ced57e10a49cbfad3f8.Items.Clear();
            }
        }

        /// <summary>
        /// RemoveSelectedElemntFromList
        /// </summary>
        private void RemoveSelectedElemntFromList()
        {
            // With nothing selected there is nothing to do, and with a multi-selection only the
            // first selected index is removed.
            if (this.c5e1dbd51cebc7ced57e10a49cbfad3f8.SelectedIndices.Count == 0) return;
            int intIndex = this.c5e1dbd51cebc7ced57e10a49cbfad3f8.SelectedIndices[0];
            // The counter is lowered by the removed index and clamped. For example, a counter of 3
            // and index 1 gives 2, while a counter of 0 and index 5 gives -5, which is raised to
            // -2.
            cab97285f14b8e322a4d727180677f138 -= intIndex;
            if (cab97285f14b8e322a4d727180677f138 < -2) cab97285f14b8e322a4d727180677f138 = -2;

            // The same index is removed from the points, the thumbnails and the rows, so all three
            // stay aligned.
            if (intIndex < c7cb1a75c317812bf8bcfd88ee8d17496.Count)
            {
                c7cb1a75c317812bf8bcfd88ee8d17496.RemoveAt(intIndex);
                c7584b10c934ed05aa3a1c1652438f66b.Images.RemoveAt(intIndex);
                this.c5e1dbd51cebc7ced57e10a49cbfad3f8.Items.RemoveAt(intIndex);
                // Dots are rebuilt only while they are displayed, so the remaining dots are
                // renumbered from 1 and the dictionary again matches the shortened list.
                if (cd07026d3ac1d399676c548d3f09f330b)
                {
                    RemoveDotsAndCreateLine();
                    CreatePathFromCurvePoints();
                }
                UpdateCheckBoxes();
                cc6ad6915436751e5b9eb676dddd3cde7 = GetPathCurve(c8b90b6e7c819cbe3653624ed6c60fbe4);
            }
        }

        /// <summary>
        /// listViewEx1_KeyDown
        /// </summary>
        private void listViewEx1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete)
            {
                RemoveSelectedElemntFromList();
            }
        }

        /// <summary>
        /// buttonXShowPathFromCurvePoints_Click
        /// </summary>
        private void buttonXShowPathFromCurvePoints_Click(object sender, EventArgs e)
        {
            // Flips the check mark and copies it into c9d7ce45bea12e133f168848fce2b35fa before the
            // path is recomputed, so the flag and the button agree.
            this.c5412fb78209e34e8a7bdffacd08a868e.Checked = !this.c5412fb78209e34e8a7bdffacd08a868e.Checked;
            c9d7ce45bea12e133f168848fce2b35fa = this.c5412fb78209e34e8a7bdffacd08a868e.Checked;
            cc6ad6915436751e5b9eb676dddd3cde7 = GetPathCurve(c8b90b6e7c819cbe3653624ed6c60fbe4);
        }

        /// <summary>
        /// buttonXClearPointsFromSelection_Click
        /// </summary>
        private void buttonXClearPointsFromSelection_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ButtonXShowPointClick
        /// </summary>
        private void ButtonXShowPointClick(object sender, EventArgs e)
        {
            // The flag is toggled first and the button's check state is taken from it, which keeps
            // the two in step.
            ce00fe2d43a9755bfcb7ef1834f9a1e4a = !ce00fe2d43a9755bfcb7ef1834f9a1e4a;
            this.c438f9e4f7acc34a0a3293996ce6bfb7a.Checked = ce00fe2d43a9755bfcb7ef1834f9a1e4a;
        }

        /// <summary>
        /// ButtonXLogoClick
        /// </summary>
        private void ButtonXLogoClick(object sender, EventArgs e)
        {
            // The button is checked only after a successful save, and the general preview is
            // created only while cdee3b6b71f7226fccf2cbc4ce7511422 is still Point.Empty.
            if (saveToImage()) 
            {
                this.buttonXLogo.Checked = true;
                if (cdee3b6b71f7226fccf2cbc4ce7511422 == System.Drawing.Point.Empty)
                {
                    CreateGeneralPreview();
                }
            }
        }

        /// <summary>
        /// OnTimerFinished_ImageButton
        /// </summary>
        private void OnTimerFinished_ImageButton(object sender, EventArgs rArgs)
        {
            if ((!this.buttonXLogo.Checked))
            {
                this.buttonXLogo.Checked = true;
            }
            // When c09bd0442b681feb8947cba3ccbca00dd is already set, short-circuiting skips
            // saveToImage. Otherwise a failed save ends the handler without a preview.
            if (c09bd0442b681feb8947cba3ccbca00dd == null && !saveToImage()) return;
            CreateGeneralPreview();
        }

        /// <summary>
        /// buttonXCreatePreview_Click
        /// </summary>
        private void buttonXCreatePreview_Click(object sender, EventArgs e)
        {
            // The mode comes from the pressed button. This temporary curve takes priority over
            // cc6ad6915436751e5b9eb676dddd3cde7 in drawing and in the bounding box until the OK
            // button clears it.
            c48291671488c74bf86f43dd4118fd5a9 = GetPathCurve(GetModeSelection(sender as ButtonX));
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// buttonXOKPreview_Click
        /// </summary>
        private void buttonXOKPreview_Click(object sender, EventArgs e)
        {
            // Clearing the temporary curve makes both rDoc_DrawForeground and
            // rDoc_CalculateBoundingBox fall back to the stored path curve.
            c48291671488c74bf86f43dd4118fd5a9 = null;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// rDoc_DrawForeground
        /// </summary>
        private void rDoc_DrawForeground(object sender, DrawEventArgs e)
        {
            // While c7a92ecb71e235386053be36d83454954 is set, nothing is drawn. setVisibleCGP sets
            // it while dots are hidden, and GeneratePreview sets it while a thumbnail is captured.
            if (c7a92ecb71e235386053be36d83454954) return;
            // Either curve is drawn only when c0334f44d6ddf4fc8125135099f67af21 is set. If both
            // curves exist, only the temporary one is drawn, at width 4 against width 2 for the
            // stored one.
            if (c48291671488c74bf86f43dd4118fd5a9 != null && c0334f44d6ddf4fc8125135099f67af21)
            {
                e.Display.DrawCurve(c48291671488c74bf86f43dd4118fd5a9, System.Drawing.Color.RoyalBlue, 4);
            }
            else if (cc6ad6915436751e5b9eb676dddd3cde7 != null && c0334f44d6ddf4fc8125135099f67af21)
            {
                e.Display.DrawCurve(cc6ad6915436751e5b9eb676dddd3cde7, System.Drawing.Color.RoyalBlue,2);
            }
            // The dotted line through the point locations needs both check boxes.
            // cc9d8bc4666a0d2fdf522943bd9484374 mirrors the dot flag set in
            // buttonXCreatePoints_Click.
            if (cdce9f6ca6910a33fef78fe6990573aa6.Checked && cc9d8bc4666a0d2fdf522943bd9484374.Checked)
            {
                e.Display.DrawDottedPolyline(c822dc3cdc695ff836bf3b6806f8b434b, System.Drawing.Color.Black, false);
            }
        }

        /// <summary>
        /// rDoc_CalculateBoundingBox
        /// </summary>
        private void rDoc_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            // The curve chosen here follows the same priority as drawing but ignores
            // c0334f44d6ddf4fc8125135099f67af21, so a curve that isn't drawn still widens the
            // view's bounding box.
            if (c48291671488c74bf86f43dd4118fd5a9 != null)
            {
                e.IncludeBoundingBox(c48291671488c74bf86f43dd4118fd5a9.GetBoundingBox(false));
            }
            else if (cc6ad6915436751e5b9eb676dddd3cde7 != null)
            {
                e.IncludeBoundingBox(cc6ad6915436751e5b9eb676dddd3cde7.GetBoundingBox(false));
            }
        }

        /// <summary>
        /// comboBoxExModeSelection_SelectedIndexChanged
        /// </summary>
        private void comboBoxExModeSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Under Mode.None the existing curve is kept and no redraw happens.
            if (c8b90b6e7c819cbe3653624ed6c60fbe4 == Mode.None) return;
            cc6ad6915436751e5b9eb676dddd3cde7 = GetPathCurve(c8b90b6e7c819cbe3653624ed6c60fbe4);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// CreatePointsClick
        /// </summary>
        private void buttonXCreatePoints_Click(object sender, EventArgs e)
        {
            // Toggles the numbered dots and mirrors the flag into the check box. Turning it on
            // creates the dots, and turning it off deletes them and empties both polylines.
            cd07026d3ac1d399676c548d3f09f330b = !cd07026d3ac1d399676c548d3f09f330b;
            this.cc9d8bc4666a0d2fdf522943bd9484374.Checked = cd07026d3ac1d399676c548d3f09f330b;
            if (cd07026d3ac1d399676c548d3f09f330b)
            {
                CreatePathFromCurvePoints();
            }
            else
            {
                RemoveDotsAndCreateLine();
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// CreatePathFromCurvePoints
        /// </summary>
        private void CreatePathFromCurvePoints()
        {
            // Both polylines are emptied and a new dictionary is made, so repeated calls don't
            // duplicate entries. Old dots must be deleted first through RemoveDotsAndCreateLine,
            // because their ids are dropped with the old dictionary.
            c822dc3cdc695ff836bf3b6806f8b434b.Clear();
            c5aa5ba893e7e2042ba622848fd5b6e01.Clear();
            c2c13b59cdcbd023659fb0b2cc8055420 = new Dictionary<Guid, Point3d>();
            for (int i = 0; i < this.c7cb1a75c317812bf8bcfd88ee8d17496.Count; i++)
            {
                // Each dot is labelled with its 1-based position, so the third point shows "3".
                // Keys are added in list order, and later handlers rely on that order.
                Guid rGuid = RhinoDoc.ActiveDoc.Objects.AddTextDot(new TextDot((i + 1).ToString(), c7cb1a75c317812bf8bcfd88ee8d17496[i].Location));
                c2c13b59cdcbd023659fb0b2cc8055420.Add(rGuid, c7cb1a75c317812bf8bcfd88ee8d17496[i].Location);
                c822dc3cdc695ff836bf3b6806f8b434b.Add(c7cb1a75c317812bf8bcfd88ee8d17496[i].Location);
                c5aa5ba893e7e2042ba622848fd5b6e01.Add(c7cb1a75c317812bf8bcfd88ee8d17496[i].Target);
            }
        }

        /// <summary>
        /// RemoveDotsAndCreateLine
        /// </summary>
        private void RemoveDotsAndCreateLine()
        {
            // This flag makes rDoc_DeleteRhinoObject return early for the deletions below, so
            // removing dots never removes points. It is lowered at the end.
            ce49f667c3727d6bee586abde01e6e850 = true;
            // Each polyline is created if null and cleared otherwise, so callers can use both
            // afterwards.
            if (c822dc3cdc695ff836bf3b6806f8b434b == null)
            {
                c822dc3cdc695ff836bf3b6806f8b434b = new Polyline();
            }
            else
            {
                c822dc3cdc695ff836bf3b6806f8b434b.Clear();
            }
            if (c5aa5ba893e7e2042ba622848fd5b6e01 == null)
            {
                c5aa5ba893e7e2042ba622848fd5b6e01 = new Polyline();
            }
            else
            {
                c5aa5ba893e7e2042ba622848fd5b6e01.Clear();
            }
            // The dictionary itself keeps its keys here; it is replaced only by
            // CreatePathFromCurvePoints.
            if (c2c13b59cdcbd023659fb0b2cc8055420 != null)
            {
                foreach (Guid rId in c2c13b59cdcbd023659fb0b2cc8055420.Keys)
                {
                    bool rDeleted = RhinoDoc.ActiveDoc.Objects.Delete(rId, true);
                }
            }
            ce49f667c3727d6bee586abde01e6e850 = false;
        }

        /// <summary>
        /// rDoc_SelectObjects
        /// </summary>
        private void rDoc_SelectObjects(object sender, RhinoObjectSelectionEventArgs e)
        {
            // With no dots there is nothing to map to rows.
            if (c2c13b59cdcbd023659fb0b2cc8055420 == null) return;
            List<Guid> rGuids = c2c13b59cdcbd023659fb0b2cc8055420.Keys.ToList();

            // Every row is first deselected and uncoloured, so only dots in the current selection
            // event stay highlighted.
            foreach (ListViewItem rListViewItem in this.c5e1dbd51cebc7ced57e10a49cbfad3f8.Items)
            {
                rListViewItem.Selected = false;
                rListViewItem.BackColor = System.Drawing.Color.Transparent;
            }
            foreach (RhinoObject rObject in e.RhinoObjects)
            {
                Guid rId = rObject.Id;
                if (c2c13b59cdcbd023659fb0b2cc8055420.ContainsKey(rId))
                {
                    // A dot's position among the dictionary keys is used as its row index, which
                    // depends on CreatePathFromCurvePoints adding keys in list order. Objects that
                    // aren't dots are skipped.
                    this.c5e1dbd51cebc7ced57e10a49cbfad3f8.Items[rGuids.IndexOf(rId)].Selected = true;
                    this.c5e1dbd51cebc7ced57e10a49cbfad3f8.Items[rGuids.IndexOf(rId)].BackColor = System.Drawing.Color.SkyBlue;
                }
            }
            this.c5e1dbd51cebc7ced57e10a49cbfad3f8.Focus();

        }

        /// <summary>
        /// rDoc_DeleteRhinoObject
        /// </summary>
        private void rDoc_DeleteRhinoObject(object sender, RhinoObjectEventArgs e)
        {
            // The handler leaves early when c6e0c0e62a47efc8e2f5ef84465f193fa is set, or during
            // RemoveDotsAndCreateLine. The flag set by rDoc_ReplaceRhinoObject causes exactly one
            // later delete event to be skipped, and that flag is then cleared.
            if (c6e0c0e62a47efc8e2f5ef84465f193fa) return;
            if (ce49f667c3727d6bee586abde01e6e850) return;
            if (cbdc5154e083a316095061ed7c50c3496)
            {
                cbdc5154e083a316095061ed7c50c3496 = false;
                return;
            }
            if (c2c13b59cdcbd023659fb0b2cc8055420 == null) return;
            if (!c2c13b59cdcbd023659fb0b2cc8055420.ContainsKey(e.ObjectId)) return;
            // The dot's position among the keys gives the index of the point to remove from all
            // three stores.
            int intPoint = c2c13b59cdcbd023659fb0b2cc8055420.Keys.ToList().IndexOf(e.ObjectId);

            c7cb1a75c317812bf8bcfd88ee8d17496.RemoveAt(intPoint);
            c7584b10c934ed05aa3a1c1652438f66b.Images.RemoveAt(intPoint);
            this.c5e1dbd51cebc7ced57e10a49cbfad3f8.Items.RemoveAt(intPoint);
            // Rows are renamed with consecutive keys. For example, after row 1 of three is
            // removed, the remaining rows become my_item_key_0 and my_item_key_1.
            for (int i = 0; i < this.c5e1dbd51cebc7ced57e10a49cbfad3f8.Items.Count; i++)
            {
                this.c5e1dbd51cebc7ced57e10a49cbfad3f8.Items[i].Name = string.Format("my_item_key_{0}", i);
            }
            // Rebuilding renumbers the dots, and the removal flag keeps this rebuild from
            // re-entering the handler.
            RemoveDotsAndCreateLine();
            CreatePathFromCurvePoints();
            cc6ad6915436751e5b9eb676dddd3cde7 = GetPathCurve(c8b90b6e7c819cbe3653624ed6c60fbe4);
        }

        /// <summary>
        /// setVisibleCGP
        /// </summary>
        private void setVisibleCGP(bool blnHide)
        {
            // True hides the dots and false shows them again. Nothing changes while dots aren't
            // displayed, and foreground drawing is suppressed only while they are hidden.
            if (blnHide)
            {
                if (cd07026d3ac1d399676c548d3f09f330b)
                {
                    c7a92ecb71e235386053be36d83454954 = true;
                    foreach (Guid rId in c2c13b59cdcbd023659fb0b2cc8055420.Keys)
                    {
                        bool rHided = RhinoDoc.ActiveDoc.Objects.Hide(rId, true);
                    }
                }
            }
            else
            {
                if (cd07026d3ac1d399676c548d3f09f330b)
                {
                    c7a92ecb71e235386053be36d83454954 = false;
                    foreach (Guid rId in c2c13b59cdcbd023659fb0b2cc8055420.Keys)
                    {
                        RhinoDoc.ActiveDoc.Objects.Show(rId, true);
                    }
                }
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// rDoc_ReplaceRhinoObject
        /// </summary>
        private void rDoc_ReplaceRhinoObject(object sender, RhinoReplaceObjectEventArgs e)
        {
            // The skip-next-delete flag is raised before the dictionary checks, so it is set even
            // when the replaced object is not a dot.
            if (c6e0c0e62a47efc8e2f5ef84465f193fa) return;
            cbdc5154e083a316095061ed7c50c3496 = true;
            if (c2c13b59cdcbd023659fb0b2cc8055420 == null) return;
            if (c2c13b59cdcbd023659fb0b2cc8055420.ContainsKey(e.ObjectId))
            {
                int intPoint = 0;
                while (c2c13b59cdcbd023659fb0b2cc8055420[e.ObjectId] != c7cb1a75c317812bf8bcfd88ee8d17496[intPoint].Location) intPoint++;
                // The point moves to the centre of the new geometry's bounding box, so a dot
                // dragged to (10,0,0) puts the point there.
                c7cb1a75c317812bf8bcfd88ee8d17496[intPoint].Location = e.NewRhinoObject.Geometry.GetBoundingBox(true).Center;
                // Only that point's thumbnail is regenerated before the dots are rebuilt.
                c7584b10c934ed05aa3a1c1652438f66b.Images[intPoint] = GeneratePreview();
                RemoveDotsAndCreateLine();
                CreatePathFromCurvePoints();
            }
            // The check boxes and the path curve are refreshed even when the replaced object was
            // not a dot.
            UpdateCheckBoxes();
            cc6ad6915436751e5b9eb676dddd3cde7 = GetPathCurve(c8b90b6e7c819cbe3653624ed6c60fbe4);
        }

        /// <summary>
        /// GeneratePreview
        /// </summary>
        private System.Drawing.Bitmap GeneratePreview()
        {
            // Foreground drawing is switched off during the capture only when dots are shown, and
            // it is switched back on afterwards. When dots are hidden, the flag is left as it was.
            if (cd07026d3ac1d399676c548d3f09f330b)
            {
                c7a92ecb71e235386053be36d83454954 = true;
            }
            System.Drawing.Bitmap imgReturn;
            bool blnReturn = EvroTra.Tools.Graphical.GetPreview(null, c2384537f7a6cf67ba0a53f212e6e6c90, c10eed04420cb71776842bfa12ddfb345, out imgReturn, true);
            if (cd07026d3ac1d399676c548d3f09f330b)
            {
                c7a92ecb71e235386053be36d83454954 = false;
            }
            return imgReturn;
        }

        /// <summary>
        /// buttonXLineArrow_Click
        /// </summary>
        private void buttonXLineArrow_Click(object sender, EventArgs e)
        {
            // The path is recomputed with the current mode.
            cc6ad6915436751e5b9eb676dddd3cde7 = GetPathCurve(c8b90b6e7c819cbe3653624ed6c60fbe4);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// buttonXCurveArrow_Click
        /// </summary>
        private void buttonXCurveArrow_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// sliderRotationCameraTarget_ValueChanged
        /// </summary>
        private void sliderRotationCameraTarget_ValueChanged(object sender, EventArgs e)
        {
            // Moving the slider recomputes the path only when a mode has been chosen.
            if (c8b90b6e7c819cbe3653624ed6c60fbe4 == Mode.None) return;
            cc6ad6915436751e5b9eb676dddd3cde7 = GetPathCurve(c8b90b6e7c819cbe3653624ed6c60fbe4);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// buttonXShowPathFromCurvePointOnlyButton_Click
        /// </summary>
        private void buttonXShowPathFromCurvePointOnlyButton_Click(object sender, EventArgs e)
        {
            // Forces curve-points mode and hides the two controls that buttonXShowPreview_Click
            // shows again.
            c8b90b6e7c819cbe3653624ed6c60fbe4 = Mode.CurvePoints;
            cc6ad6915436751e5b9eb676dddd3cde7 = GetPathCurve(c8b90b6e7c819cbe3653624ed6c60fbe4);
            this.ca0317747d480e629a6f7a689e656ee1b.Visible = false;
            this.c04c4e369198d919548738f136bb8b80d.Visible = false;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// buttonXShowPreview_Click
        /// </summary>
        private void buttonXShowPreview_Click(object sender, EventArgs e)
        {
            // GetModeSelection is given no button here, and the chosen mode is kept for later
            // recomputations.
            c8b90b6e7c819cbe3653624ed6c60fbe4 = GetModeSelection(null);
            cc6ad6915436751e5b9eb676dddd3cde7 = GetPathCurve(c8b90b6e7c819cbe3653624ed6c60fbe4);
            this.ca0317747d480e629a6f7a689e656ee1b.Visible = true;
            this.c04c4e369198d919548738f136bb8b80d.Visible = true;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        protected override void Dispose(bool disposing)
        {
            // The field is disposed only on an explicit dispose and when it is not null, before
            // the base class releases its own resources.
            if (disposing && (c4ec4a38c0cb4692a2a2c3bc84fa01b38 != null))
            {
                c4ec4a38c0cb4692a2a2c3bc84fa01b38.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
