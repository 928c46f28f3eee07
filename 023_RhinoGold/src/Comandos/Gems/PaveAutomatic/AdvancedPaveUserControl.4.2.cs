using Microsoft.Win32;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Pave;
using EvroTra.Geometry.Prongs;
using EvroTra.Tools;
using EvroTra.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Security.Policy;
using System.Windows.Forms;


namespace RhinoGold.Comandos.Gems.PaveAutomatic {
    public partial class AdvancedPaveUserControl: RhinoGold.UI.Controls.MainRhinoGoldUserControl {
        /// <summary>
        /// COMPUTE button click
        /// </summary>
        /// <param name="sender">(IN) Sender objetc</param>
        /// <param name="e">(IN) Arguments of the event</param>
        private void compute_Click(object sender, EventArgs e) {
            if (this.paveobj == null || this.paveobj.UserMesh == null) {
                DialogResult r = MessageBox.Show(RGLocalization.Localize.sPlease_select_objects_to_create_the_pave, RGLocalization.Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // A pave that has nodes is cleared back to its empty state, along with the grid,
            // results and prongs. A pave with no nodes is left as it is.
            if ( this.paveobj != null && this.paveobj.UserMesh != null && this.paveobj.Nodes.Count != 0 ) {
                this.grid.Rows.Clear();
                this.ResetResults();
                this.prongsList = null;
                this.paveobj.Reset();
                Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }
        /// <summary>
        /// Activates/deactivates the mirror X axis (red axis)
        /// </summary>
        /// <param name="sender">(IN) Sender objetc</param>
        /// <param name="e">(IN) Arguments of the event</param>
        private void mx_Click( object sender, EventArgs e ) {
            if ( this.paveobj == null ) {
                return;
            }
            // The checkbox is flipped by hand, and the pave symmetry follows its new state. The
            // prong dialog is refreshed only once prongs exist.
            this.mirrorx.Checked = !this.mirrorx.Checked;
            this.paveobj.SimX = this.mirrorx.Checked;
            if ( this.prongs != null) {
                UpdateDialog();
            }           
        }
        /// <summary>
        /// Activates/deactivates the mirror Y axis (green axis)
        /// </summary>
        /// <param name="sender">(IN) Sender objetc</param>
        /// <param name="e">(IN) Arguments of the event</param>
        private void my_Click(object sender, EventArgs e) {
            if (this.paveobj == null) {
                return;
            }
            mirrory.Checked = !mirrory.Checked;
            this.paveobj.SimY = this.mirrory.Checked;
            if (this.prongs != null) {
                UpdateDialog();
            }
        }
        /// <summary>
        /// Activates/deactivates the mirror Z axis (blue axis)
        /// </summary>
        /// <param name="sender">(IN) Sender objetc</param>
        /// <param name="e">(IN) Arguments of the event</param>
        private void mz_Click(object sender, EventArgs e) {
            // This only switches the gem-preview display in the node drawing. It changes no pave
            // symmetry.
            this.mirrorz.Checked = !this.mirrorz.Checked;
        }
        /// <summary>
        /// Paint the mesh network if active
        /// </summary>
        /// <param name="sender">(IN) Sender objetc</param>
        /// <param name="e">(IN) Arguments of the event</param>
        private void Drawing_Draw(object sender, DrawEventArgs e) {
            if (this.paveobj == null || this.paveobj.UserMesh == null) {
                return;
            }
            SortedDictionary<double,int> GemsTypes;
            bool requestPaintingparams;
            PaintingParams ppar = this.paveobj.GetPaintingParams(out GemsTypes, out requestPaintingparams);
            if (ppar == null ) {
                return;
            }
            if (drawColorSizes ) {
                // The legend bitmap is rebuilt only when the pave object reports new painting
                // params or the colour-size toggle asks for it. It is not rebuilt on every frame.
                if ( requestPaintingparams || requestUpdateBitmap) {
                    ComputeToolbar(GemsTypes);
                    // Cleared only after the rebuild, so a request made while colour sizes are off
                    // waits for the next colour-size draw.
                    requestUpdateBitmap = false;
                }
                DrawToolbar(e);
            }
            if ( showUnionsLines || showPaveDistances) {
                DrawComments(e, ppar);
            }
            // Unions
            if (this.unionBreps != null) {
                if (this.drawUnions.Value) {
                    foreach (Brep brep in this.unionBreps) {
                        e.Display.DrawBrepShaded(brep, this.renderPaveobj.MeshMaterial);
                    }
                }
            }
            // Nodes are drawn after unions and before prongs.
            this.DrawNodearForeground( e, ppar );
            

            // Prongs are hidden while gems are drawn.
            if ( this.prongsList != null && !this.drawGems ) {
                if (this.drawProngs.Value) {
                    foreach (Prong prong in this.prongsList) {
                        if (prong == null || prong.ProngMesh == null) {
                            continue;
                        }
                        e.Display.DrawMeshShaded(prong.ProngMesh, this.renderPaveobj.ProngMaterial);
                    }
                }
            }
        }
        /// <summary>
        /// Security control for buonding box
        /// </summary>
        /// <param name="sender">(IN) Sender objetc</param>
        /// <param name="e">(IN) Arguments of the event</param>
        private void Drawing_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e) {
            if (this.paveobj != null) {
                if (this.paveobj.UserMesh != null) {
                    e.IncludeBoundingBox(this.paveobj.UserMesh.GetBoundingBox(false));
                }
            }
        }
        /// <summary>
        /// Paint the background nodes 
        /// </summary>
        /// <param name="e">(IN) drawing arguments</param>
        private void DrawNodearForeground(DrawEventArgs e, PaintingParams prms) {
            for (int i = 0; i < prms.Nodes.Count; i++) {
                var nodePrms = prms.Nodes[i];
                DrawNodearForegroundNode(e, nodePrms,
                    this.gridnodes != null ? this.gridnodes.Selected.Contains(i) : false,
                    this.gridnodes != null ? i == this.gridnodes.MouseOver : false);
            }
        }
        private void ComputeToolbar(SortedDictionary<double,int> dict) {
            // A null toolbar also drops the old bitmap, so DrawToolbar stops drawing a legend that
            // is out of date.
            this.toolbar = ColorGemManager.ComputeToolbar(dict);
            if ( this.toolbar == null ) {
                if ( this.bitmap != null ) {
                    this.bitmap.Dispose();
                    this.bitmap = null;
                }
                return;
            }
            if ( this.bitmap == null ) {
                this.bitmap = new DisplayBitmap(toolbar);
            } else {
                // The previous DisplayBitmap is disposed before it is replaced, so each rebuild
                // keeps only one held.
                this.bitmap.Dispose();
                this.bitmap = new DisplayBitmap(toolbar);
            }
        }
        /// <summary>
        /// Paint the comments atahced to the pave ojbect
        /// </summary>
        /// <param name="e">(IN) Drawing arguments</param>
        /// <param name="prms">(IN) Pave parameters list</param>
        private void DrawComments(DrawEventArgs e, PaintingParams prms) {
            foreach (UnionsParams union in prms.Unions) {
                // Colour by how a union line's length compares to the allowed band. Shorter than
                // MinDist gives DistanceLt. From MinDist up to MinDist+Gap gives Distance. Longer
                // than that gives DistanceGt. Example: MinDist 0.1, Gap 0.05, length 0.12 gives
                // Distance.
                Color c = (union.Lin.Length <= (union.MinDist + union.Gap)) ? (union.Lin.Length < union.MinDist) ? this.renderPaveobj.DistanceLt : this.renderPaveobj.Distance : this.renderPaveobj.DistanceGt;
                if (this.showUnionsLines) {
                    e.Display.DrawLine(union.Lin, c,3);
                }
                if (this.showPaveDistances) {
                    e.Display.Draw2dText(string.Format("{0:F3}", union.Dist), Color.DarkSlateGray, union.Lin.BoundingBox.Center, true,12);
                }
            }
        }
        /// <summary>
        /// Draws the colors toolbar
        /// </summary>
        /// <param name="e"></param>
        private void DrawToolbar(DrawEventArgs e) {
            if (toolbar == null || this.bitmap == null) {
                return;
            }
            // The legend is drawn only in the active viewport, so it appears once and not in every
            // view.
            if (e.Viewport.Id != RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewportID) {
                return;
            } 
            if ( e.Viewport.ParentView == null) {
                return;
            }
            System.Drawing.Rectangle size = e.Viewport.ParentView.ClientRectangle;
            // The sprite is square, sized by the longer side of the toolbar. Its centre sits half
            // that side in from the right edge, plus 5 pixels, at mid-height.
            int mayor = Math.Max(toolbar.Width, toolbar.Height);
            int x = size.Right - mayor/2 + 5;
            int y = size.Bottom /2;
            Point2d pt = new Point2d(x,y);
            e.Display.DrawSprite(this.bitmap, pt, mayor);
        }
        /// <summary>
        /// This routine paint one node of the node list
        /// </summary>
        /// <param name="e">(IN)Drawing arguments</param>
        /// <param name="nodeParams">(IN)The parameters for the node</param>
        /// <param name="selected">(IN) If the node is selected</param>
        /// <param name="moverOver">(IN) If the mouse is over it</param>
        private void DrawNodearForegroundNode(DrawEventArgs e, EvroTra.Geometry.Pave.NodeParams nodeParams, bool selected = false, bool moverOver = false) {
            // The 0.1 is the search distance. A node farther than that from the mesh gives no mesh
            // point and is skipped without drawing.
            Rhino.Geometry.MeshPoint cp = this.paveobj.UserMesh.ClosestMeshPoint(nodeParams.Position, 0.1);
            if ( cp != null ) {
                double dim = nodeParams.Radius * 2.0;
                int id = cp.FaceIndex;
                var normal = this.paveobj.UserMesh.FaceNormals[id];
                var plane = new Rhino.Geometry.Plane(nodeParams.Position, normal);
                // Nodes whose face normal points away from the camera by more than 90 degrees are
                // treated as back-facing and hidden.
                if ( Vector3d.VectorAngle(-e.Viewport.CameraDirection, plane.Normal) > Math.PI/2) { 
                    return;
                }
                // The mirror Z toggle switches the node display from outline circles to shaded
                // simple gem meshes.
                if (!this.mirrorz.Checked) {
                    if (moverOver) {
                        e.Display.DrawCircle(new Circle(plane, nodeParams.Radius), this.renderPaveobj.CircleOver);
                        // The inner ring at 0.75 of the radius sets hover and selection apart from
                        // the plain one-circle styles.
                        e.Display.DrawCircle(new Circle(plane, nodeParams.Radius*0.75), this.renderPaveobj.CircleOver);
                        // The gap ring is drawn only for the node under the mouse, at the radius
                        // plus the gem gap.
                        if (this.gemGap.Value > 0) {
                            e.Display.DrawCircle(new Circle(plane, nodeParams.Radius+ (double)(double)this.gemGap.Value), Color.PapayaWhip);
                        }
                    } else if (selected) {
                        e.Display.DrawCircle(new Circle(plane, nodeParams.Radius), Rhino.ApplicationSettings.AppearanceSettings.SelectedObjectColor);
                        e.Display.DrawCircle(new Circle(plane, nodeParams.Radius * 0.75), Rhino.ApplicationSettings.AppearanceSettings.SelectedObjectColor);
                    } else if (drawColorSizes) {
                        e.Display.DrawCircle(new Circle(plane, nodeParams.Radius), RetrieveColor(dim));
                    } else {
                        // Order of priority: Bad before Fixed before Boundary, and anything else
                        // is plain.
                        Color background = nodeParams.Bad ? this.renderPaveobj.BadNode : nodeParams.Fixed ? this.renderPaveobj.CircleFixed : nodeParams.Boundary ? this.renderPaveobj.CircleBound : this.renderPaveobj.Circle;
                        e.Display.DrawCircle(new Circle(plane, nodeParams.Radius), background);
                    }
                } else {

                    var geo = EvroTra.Geometry.GemSimple.GetGemSimple(plane, dim);

                    if (drawColorSizes) {
                        var material = RetrieveDisplayMaterial(dim);
                        e.Display.DrawMeshShaded(geo, material);
                    } else {
                        Color col = (selected) ? this.renderPaveobj.GemSelected : (nodeParams.Bad) ? this.renderPaveobj.GemBad : (nodeParams.Fixed) ? this.renderPaveobj.GemLock : this.renderPaveobj.Gem;
                        e.Display.DrawMeshShaded(geo, new DisplayMaterial(col));
                    }
                }
                DrawPaveNodeDimension(e, nodeParams, plane, (selected || this.showNodeSizes));

            }
        }
        /// <summary>
        /// Write the values atached to the pave node if size or comment activeted
        /// </summary>
        /// <param name="e">(IN) The drawing arguments</param>
        /// <param name="nodeParams">(IN) Node parameters</param>
        /// <param name="plane">(IN) Plane for the pave node</param>
        /// <param name="ShowGemSize">(IN) Boolean to show the gem size</param>
        private void DrawPaveNodeDimension(DrawEventArgs e, EvroTra.Geometry.Pave.NodeParams nodeParams, Plane plane, bool ShowGemSize) {
            Point3d pt = new Point3d(nodeParams.Position);
            string nodeDimension = string.Format("{0:F3}", nodeParams.Radius * 2.0);
            if (ShowGemSize) {
                e.Display.Draw2dText(nodeDimension, Color.Black, pt, true);
            }
            if (nodeParams.Bad && this.drawColorSizes) {
                e.Display.Draw2dText(this.badGemsFoundText, Color.Red, plane.Origin, true, 25, "Arial");
            } else if (nodeParams.Fixed && this.drawColorSizes ) {
                e.Display.Draw2dText(this.fixedGemText, Color.Black, plane.Origin, true, 25, "Arial");
            }
        }
        /// <summary>
        /// Retrieves the display material for the  specified node diamater size
        /// </summary>
        /// <param name="dim">(IN) The node diameter size to retrieve</param>
        /// <returns>The Display Material for the corresponding node diamter</returns>
        private DisplayMaterial RetrieveDisplayMaterial(double dim) {
            if ( displaymaterialdict == null ) {
                this.displaymaterialdict = new Dictionary<double, DisplayMaterial>();
            }
            if ( colordict == null ) {
                this.colordict = new Dictionary<double, Color>();
            }

            // Colour and material are made together and stored under the same diameter key, so
            // both dictionaries always hold the same keys. Each Retrieve method therefore creates
            // both if either is missing.
            if (!this.displaymaterialdict.ContainsKey(dim)) {
                CreateColorForNodeDiameterSize(dim);
            }
            return this.displaymaterialdict[dim];
        }
        /// <summary>
        /// Retrieves the color for the specified node diamater size
        /// </summary>
        /// <param name="dim">(IN) The node diameter size to retrieve</param>
        /// <returns>The colo rfor the corresponding node diamter</returns>
        private Color RetrieveColor(double dim) {
            if (colordict == null) {
                this.colordict = new Dictionary<double, System.Drawing.Color>();
            }
            if ( this.displaymaterialdict == null) {
                this.displaymaterialdict = new Dictionary<double, Rhino.Display.DisplayMaterial>();
            }
            if (!this.colordict.ContainsKey(dim)) {
                CreateColorForNodeDiameterSize(dim);
            }
            return this.colordict[dim];
        }
        /// <summary>
        /// Creates the Color and the Display Material for the specified node diameter
        /// </summary>
        /// <param name="dim">(IN) The node diameter to create te color nad the display Material</param>
        private void CreateColorForNodeDiameterSize(double dim) {
            // The colour depends only on the diameter. Equal sizes always share one colour, and
            // that keeps the legend and the nodes matching.
            Color col = EvroTra.UI.ColorGemManager.WheelColor(dim);
            DisplayMaterial material = new DisplayMaterial(col);

            this.displaymaterialdict.Add(dim, material);
            this.colordict.Add(dim, col);
        }

        #region Help
        /// <summary>
        /// HELP MENU
        /// </summary>
        /// <param name="sender">(IN) Sender objetc</param>
        /// <param name="e">(IN) Arguments of the event</param>
        private void helpHelp_Click(object sender, EventArgs e) {
            EvroTra.Tools.Help.RunHelp("PaveAutomaticTool_O");
        }
        #endregion
        #region Gems Editors
        /// <summary>
        /// This button calls the colo wheel dialog and retrieves a list a gem radiis in double
        /// </summary>
        /// <param name="sender">(IN) Sender objetc</param>
        /// <param name="e">(IN) Arguments of the event</param>
        private void sizeColor_Click( object sender, EventArgs e ) {
            SetGemSizeBtn(); 
        }
        /// <summary>
        /// call the form to edit the values
        /// </summary>
        private void SetGemSizeBtn() {
            // The dialog always gets a list, never null.
            if ( this.sizesList == null ) {
                this.sizesList = new List<double>();
            }
            SetGemSizeDlg dlg = new SetGemSizeDlg(this.sizesList);
            using (dlg) {
                var r = dlg.ShowDialog();
                this.sizesList = dlg.GemList;
            }
            this.gemSizesTxt.Text = string.Empty;
            // If the dialog returns no sizes, the list falls back to the single current gem size,
            // so the pave always has at least one size.
            if (this.sizesList.Count == 0) {
                this.sizesList.Add((double)(double)this.gemSize.Value);
            }
            foreach (double sz in this.sizesList) {
                this.gemSizesTxt.Text += string.Format("{0:F3};", sz);
            }
            this.resetGemSize = true;
        }
        /// <summary>
        /// This button opens the ring size dialoge
        /// </summary>
        /// <param name="sender">(IN) Sender objetc</param>
        /// <param name="e">(IN) Arguments of the event</param>
        private void ringSize_Click( object sender, EventArgs e ) {
            SetGemSizeBtn();
        }
        /// <summary>
        /// Enables the size gem range or ring sizes check
        /// </summary>
        /// <param name="sender">(IN) Sender objetc</param>
        /// <param name="e">(IN) Arguments of the event</param>
        private void GemSizes_CheckedChanged( object sender, EventArgs e ) {
            if ( this.byRange.Checked == true ) {
                this.ringSize.Enabled = false;
                this.gemSizeRange.Enabled = true;

                setListOfGemSizes();
            }
            if ( this.byRingSize.Checked == true ) {
                this.ringSize.Enabled = true;
                this.gemSizeRange.Enabled = false;
            }
        }
        /// <summary>
        /// Changes the manual or range size radii values
        /// </summary>
        /// <param name="sender">(IN) Sender objetc</param>
        /// <param name="e">(IN) Arguments of the event</param>
        private void ValueChanged( object sender, EventArgs e ) {
            resetGemSize = true;
        }
        /// <summary>
        /// Set list of sizes from a range of double, going down from the larger value by the increment
        /// </summary>
        private void setListOfGemSizes() {
            // Rebuilt from scratch on every call, so sizes from the dialog are lost once the range
            // path runs.
            this.sizesList = new List<double>();
            // The names are crossed: "min" first takes the max box and "max" the min box. If the
            // min box holds the larger value, the two boxes are swapped and read again, so "min"
            // ends up as the larger bound and "max" as the smaller.
            double min = (double)(double)gemSizeMax.Value;
            double max = (double)(double)gemSizeMin.Value;
            if (max > min) {
                gemSizeMin.Value = (decimal)min;
                gemSizeMax.Value = (decimal)max;
                min = max;
                max = (double)(double)gemSizeMin.Value;
            }
            double increment = (double)(double)this.gemSizeIncr.Value;
            // The number of steps from the top size down to the bottom one. A zero increment gives
            // infinity or NaN here. Infinity returns early with an empty list; NaN fails the test
            // and goes on.
            double nmin = (min - max) / increment;
            if ( nmin > int.MaxValue) { 
                return; 
            }

            sizesList.Add(min);
            // Bounds closer than 0.025 give a single size. Example: 1.500 and 1.480 give only
            // 1.500.
            if ( Math.Abs(min - max) < 0.025) {
                return;
            }
            // Counts down from the larger bound while it stays at or above the smaller one.
            // Example: 2.0 to 1.5 by 0.25 gives 2.0, 1.75, 1.5. With a non-exact step, floating
            // error can drop the last value.
            double num = min - increment;
            while (num >= max) {
                this.sizesList.Add(num);
                num -= increment;
            }
        }
        /// <summary>
        /// This method set up the size preview of the gems in the pave
        /// </summary>
        /// <param name="sender">(IN) Sender control objetc</param>
        /// <param name="e">(IN) Arguments of the event</param>
        private void Drawing_PostDrawObjects(object sender, DrawEventArgs e) {
            // The size list is pushed to the pave object from the draw pass, not from the value
            // events, so many quick edits lead to one rebuild per frame. The flag is cleared only
            // after SetSizesList runs.
            if ( this.resetGemSize && this.paveobj != null ) {
                if (this.byRange.Checked) {
                    this.setListOfGemSizes();
                }
                // Without a pave object the flag stays set until one exists.
                this.paveobj.SetSizesList(this.sizesList);
                this.resetGemSize = false;
            }
        }
        #endregion
        /// <summary>
        /// Call back function for gem parameters.
        /// This function importas the parameters are return by the parameters dialog
        /// </summary>
        /// <param name="sender">(IN) Sender objetc</param>
        /// <param name="e">(IN) Arguments of the event</param>
        private void userControl_ProngEditor_EventGemsParameters(object sender, Comandos.Jewellery.ProngEditor.ProngParametersArgs e) {
            ParseGemParameters dg = new ParseGemParameters(parseGemParameters);
            // Invoke marshals the dialog's parameters onto the UI thread, because the spin boxes
            // can only be changed there.
            var UIobj = this.Invoke(dg, new object[] { e.Parameters});
        }

        delegate void ParseGemParameters(ProngParameters param);
        private void parseGemParameters(ProngParameters param) {
            // This blocks the ValueChanged handlers while the boxes are filled, so prongs are not
            // rebuilt three times with half-updated values.
            this.parameterIgnoringEvents = true;
            this.gemYOffset.Value = (decimal)param.PavillionHeight;
            // The Z offset is the pavilion height plus the table height, and the scale is twice
            // RadiusMid. Example: 0.6 + 0.2 gives 0.8.
            this.gemZOffset.Value = (decimal)(param.PavillionHeight+ param.TableHeight);
            this.gemScale.Value = (decimal)param.RadiusMid*2;
            this.parameterIgnoringEvents = false;
        }


        private void Values_ValueChanged(object sender, EventArgs e) {
            if (this.prongs == null) {
                return;
            }
            if (this.parameterIgnoringEvents) {
                return;
            }
            // The last argument is false here and true in Values_ValueChangedUpdate. That flag is
            // the only difference between the two handlers.
            this.prongs.SetParameters((double)(double)this.gemZOffset.Value, (double)(double)this.gemYOffset.Value, (double)(double)this.gemScale.Value,false);
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// call back fucntion 
        /// </summary>
        /// <param name="sender">(IN) Sender objetc</param>
        /// <param name="e">(IN) Arguments of the event</param>
        private void Values_ValueChangedUpdate(object sender, EventArgs e) {
            if (this.prongs == null) {
                return;
            }
            if (this.parameterIgnoringEvents) {
                return;
            }
            this.prongs.SetParameters((double)(double)this.gemZOffset.Value, (double)(double)this.gemYOffset.Value, (double)(double)this.gemScale.Value, true);

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void drawColorSizes_CheckedChanged(object sender, EventArgs e) {
            this.drawColorSizes = this.showSizeNodeColor.Checked;
            if (this.drawColorSizes) {
                // The bitmap is rebuilt when colours are turned on, since it may be out of date
                // while they were off.
                this.requestUpdateBitmap = true;
            }
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
    }
}
