/*
 * Sets up this pave control's localized captions and tooltips, persists two size inputs in the
 * current user's registry, and draws the pave preview in Rhino viewports. OnDisplayDraw and
 * OnCalculateBoundingBox handle viewport drawing. Each draw asks advancedPave for a PaintingParams
 * snapshot, then draws a size-summary sprite, union lines, rails, nodes and prongs in that order.
 * Several parts share state: paveEditor supplies selection and hover indices, and flags such as
 * isSurfaceSelectionActive and isDisplayPending choose what is drawn. Colors and materials are
 * cached per gem diameter, and the sprite bitmap is rebuilt only on request.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvroTra;
using EvroTra.Geometry;
using RGLocalization;
using System.Collections.Generic;
using Rhino.Geometry;
using EvroTra.Geometry.Prongs;
using EvroTra.Geometry.Pave;
using EvroTra.UI;
using Rhino.Display;
using System.Linq;
using Rhino;
using IXVANOR;
using Rhino.UI;
using Rhino.Commands;
using Rhino.Geometry.Intersect;
using Rhino.DocObjects;
using RhinoGold.UI.Controls;
using Icons;

namespace RhinoGold.Comandos.Gems.PaveAutomatic
{
    public partial class AdvancedPaveUserControl : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Assigns Localize strings to labels, checkboxes and tab tooltips, binds the help topic,
        /// then gives icons and buttons their tooltips through a single ToolTip component.
        /// </summary>
        void ApplyLocalizedText()
        {
            //Textos
            this.actionGroupPanel.Text = Localize.sParameters;

            this.borderComputeCheckBox.Text = Localize.sStart_from_borders;
            this.railsLabel.Text = Localize.sMax;
            this.gemSizeLabel.Text = Localize.sMin;

            this.prongsLabel.Text = Localize.sGem_sizes_list;

            this.autoSpacingLabel.Text = Localize.sExpand_steps;
            this.collapseStepsLabel.Text = Localize.sCollapse_steps;

            this.unionLabel.Text = Localize.sUnion_max_dist;
            this.centerCheckBox.Text = Localize.sUnions;
            this.mirrorCheckBox.Text = Localize.sDistances;

            this.previewTab.Tooltip = Localize.sGem_List;
            this.mainTab.Tooltip = Localize.sGem_Sizes;
            this.settingsTab.Tooltip = Localize.sSettings;
            this.generatorTab.Tooltip = Localize.sProngs;
            this.railsTab.Tooltip = Localize.sCutters;
            this.statusLabel.Text = Localize.sInterval;
            this.gemSpacingLabel.Text = Localize.sRail_Generation;

            this.gemStyleLabel.Text =Localize.sSizeY;
            this.gemCountLabel.Text = Localize.sSizeX;
            this.fixedGapCheckBox.Text = Localize.sGem_Size;

            this.autoSpacingCheckBox.Text = Localize.sColors;

            //Ayuda pagina web
            this.SetTopic(paveAutomaticText);

            // Delays are in milliseconds: a tip appears after 500 ms and stays 5 s. ShowAlways
            // lets tips appear even when the form is not the active window.
            System.Windows.Forms.ToolTip tooltip = new System.Windows.Forms.ToolTip()
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            tooltip.SetToolTip(this.warningIcon, Localize.sProngs);
            tooltip.SetToolTip(this.infoIcon, Localize.sHeight);
            tooltip.SetToolTip(this.helpIcon, Localize.sDepth);
            tooltip.SetToolTip(this.settingsIcon, Localize.sDiameter);
            tooltip.SetToolTip(this.previewIcon, Localize.sAll_prongs_diameter);
            tooltip.SetToolTip(this.applyButton, Localize.sOK);
            tooltip.SetToolTip(this.helpButton, Localize.sHelp);
            tooltip.SetToolTip(this.resetButton, Localize.sCancel);
            tooltip.SetToolTip(this.previewButton, Localize.sPreview);
            tooltip.SetToolTip(this.cancelButton, Localize.sClean);
            tooltip.SetToolTip(this.railShapeButton, Localize.toolbuttonComputeRails);
            tooltip.SetToolTip(this.deleteButton, Localize.sMirrorH);
            tooltip.SetToolTip(this.duplicateButton, Localize.sMirrorV);
            // The parenthesized suffixes here and on the next two lines are appended literally
            // after the localized text.
            tooltip.SetToolTip(this.exportButton, Localize.toolbuttonLock + "(A)");
            tooltip.SetToolTip(this.importButton, Localize.toolbuttonUnlock + "(LA)");
            tooltip.SetToolTip(this.pickPointButton, Localize.sAdd + "(L)");
            tooltip.SetToolTip(this.moveDownButton, Localize.toolbuttonPreviewCircle);
            tooltip.SetToolTip(this.rotateButton, Localize.sRefresh);
            tooltip.SetToolTip(this.magnetButton, Localize.sMagnet);
            tooltip.SetToolTip(this.prongsIcon, Localize.sGemSize);
            tooltip.SetToolTip(this.railsIcon, Localize.sDistance);
            tooltip.SetToolTip(this.gemsIcon, Localize.sBorder_Gap);
        }

        /// <summary>
        /// Writes gemsText followed by the current node count, so 12 nodes gives gemsText + "(12)".
        /// It then refills the gem grid and makes the text visible.
        /// </summary>
        void UpdateGemCountLabel()
        {
            progressBar.Text = gemsText + string.Format("({0})", advancedPave.Nodes.Count);

            PopulateGemGrid(false);
            progressBar.TextVisible = true;
        }

        /// <summary>
        /// Reads the two saved values as text from the current user's registry under the product
        /// key, using the same key names that SaveValues writes.
        /// </summary>
        void LoadSavedValues()
        {
            string gem_size_text = Register.LoadOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, StringTable2.ReadString(251885));
            string gem_unity_txt = Register.LoadOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, StringTable2.ReadString(251948));

            // The same variable serves both parses; each TryParse overwrites it, so the first
            // value cannot leak into the second.
            decimal result;
            // Parses with the invariant culture to match SaveValues. If the key is absent or
            // unparsable, the input keeps its current value.
            if (decimal.TryParse(gem_size_text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
            {

                // Clamps into the input's Minimum..Maximum range before assigning, e.g. a saved
                // 12.5 with Maximum 10 becomes 10.
                if (result > this.prongSizeInput.Maximum) result = this.prongSizeInput.Maximum;
                if (result < this.prongSizeInput.Minimum) result = this.prongSizeInput.Minimum;
                this.prongSizeInput.Value = result;
            }

            if (decimal.TryParse(gem_unity_txt, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
            {
                if (result > this.girdleDiameterInput.Maximum) result = this.girdleDiameterInput.Maximum;
                if (result < this.girdleDiameterInput.Minimum) result = this.girdleDiameterInput.Minimum;
                this.girdleDiameterInput.Value = result;
            }
            // Runs unconditionally, so size-dependent state is recalculated even when neither
            // value was loaded.
            this.HandleFinalSizeChanged(null, null);

        }


        /// <summary>
        /// Stores both values with the invariant culture so they read back identically under any
        /// system locale, e.g. 1.5 is saved as "1.5", never "1,5".
        /// </summary>
        private void SaveValues()
        {
            Register.SaveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, StringTable2.ReadString(251885), this.prongSizeInput.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            Register.SaveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, StringTable2.ReadString(251948), this.girdleDiameterInput.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }


        /// <summary>
        /// Viewport draw handler. It exits silently until a pave with a user mesh exists and it
        /// yields painting parameters. GetPaintingParams also returns gem counts by diameter and a
        /// recompute flag.
        /// </summary>
        void OnDisplayDraw(object sender, DrawEventArgs e)
        {
            if (this.advancedPave == null || this.advancedPave.UserMesh == null)
                return;

            SortedDictionary<double, int> occurences;
            bool recompute;
            PaintingParams pp = this.advancedPave.GetPaintingParams(out occurences, out recompute);
            if (pp == null) return;

            // The size-summary sprite is shown only while surface selection is active. It is
            // rebuilt when a recompute is reported or a rebuild was requested. Clearing
            // isGemsPreviewEnabled makes that request one-shot.
            if (this.isSurfaceSelectionActive)
            {
                if (recompute || isGemsPreviewEnabled)
                {
                    UpdateToolbarBitmap(occurences);
                    this.isGemsPreviewEnabled = false;
                }
                DrawToolbarSprite(e);
            }

            // Either flag enables union drawing; DrawUnions then checks each flag separately to
            // decide between lines and distance text.
            if (this.isDisplayPending || this.isRefreshNeeded)
                DrawUnions(e, pp);

            // Rails are shaded only when they have been built and the rails switch is on.
            if (this.railBreps != null && this.railsSwitch.Value)
            {
                foreach (var brep in this.railBreps)
                    e.Display.DrawBrepShaded(brep, this.paveColors.MeshMaterial);
            }

            DrawNodes(e, pp);

            // Prong meshes appear only with live update on and the gem selection unlocked; null
            // prongs or prongs without a mesh are skipped.
            if (this.prongList != null && !this.isGemsSelectionLocked && this.liveUpdateSwitch.Value)
            {
                foreach (Prong prong in this.prongList)
                    if (prong != null && prong.ProngMesh != null)
                        e.Display.DrawMeshShaded(prong.ProngMesh, this.paveColors.ProngMaterial);

            }
        }

        /// <summary>
        /// Adds the user mesh's box to the viewport's bounding box so clipping and zoom-extents
        /// take in the preview drawn over it. Passing false asks for a fast, non-exact box.
        /// </summary>
        void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            //Si existe la malla, incluirla en el calculo del bounding box
            if (this.advancedPave != null && this.advancedPave.UserMesh != null)
                e.IncludeBoundingBox(this.advancedPave.UserMesh.GetBoundingBox(false));
        }

        /// <summary>
        /// Derives a wheel color for the diameter and a display material from it, and stores both
        /// under the same key. Dictionary.Add throws on a duplicate key, so callers must check
        /// first.
        /// </summary>
        void CacheColorAndMaterial(double option)
        {

            System.Drawing.Color Color = ColorGemManager.WheelColor(option);
            DisplayMaterial Meterial = new DisplayMaterial(Color);

            this.materialByDiameter.Add(option, Meterial);
            this.colorByDiameter.Add(option, Color);

        }

        /// <summary>
        /// Draws a node only if a mesh point lies within 0.1 of its position. The circle or gem
        /// lies in a plane through the node, oriented by that mesh face's normal.
        /// </summary>
        void DrawNode(DrawEventArgs e, NodeParams n, bool Selected = false, bool MouseHover = false)
        {
            MeshPoint meshPoint = this.advancedPave.UserMesh.ClosestMeshPoint(n.Position, 0.1);

            if (meshPoint != null)
            {
                double dAux = n.Radius * 2d;

                int faceIndex = meshPoint.FaceIndex;
                Plane cp = new Plane(n.Position, this.advancedPave.UserMesh.FaceNormals[faceIndex]);

                var normal = cp.Normal;

                // Skips nodes whose face points away from the camera. A normal parallel to the
                // view direction gives 180°, above the 90° limit.
                if (Vector3d.VectorAngle(-e.Viewport.CameraDirection, normal) > System.Math.PI * 0.5)
                {
                    return;
                }

                if (!moveDownButton.Checked)
                {
                    // A hovered node gets rings at full and 75% radius. It also gets a gap ring
                    // when the gap is positive, e.g. radius 0.5 and gap 0.1 give rings of 0.5,
                    // 0.375 and 0.6.
                    if (MouseHover)
                    {
                        e.Display.DrawCircle(new Circle(cp, n.Radius), this.paveColors.CircleOver);
                        e.Display.DrawCircle(new Circle(cp, n.Radius * 0.75), this.paveColors.CircleOver);
                        if (gapInput.Value > 0)
                            e.Display.DrawCircle(new Circle(cp, n.Radius + (double)gapInput.Value), System.Drawing.Color.PapayaWhip);
                    }
                    else if (Selected)
                    {
                        e.Display.DrawCircle(new Circle(cp, n.Radius), Rhino.ApplicationSettings.AppearanceSettings.SelectedObjectColor);
                        e.Display.DrawCircle(new Circle(cp, n.Radius * 0.75), Rhino.ApplicationSettings.AppearanceSettings.SelectedObjectColor);
                    }
                    else
                    {
                        // Priority: with surface selection active, color comes from diameter
                        // alone; otherwise Bad beats Fixed, Fixed beats Boundary, and the rest use
                        // the plain circle color.
                        System.Drawing.Color color = this.isSurfaceSelectionActive ? GetCachedColor(dAux) : n.Bad ? this.paveColors
                            .BadNode : n.Fixed ? this.paveColors
                            .CircleFixed : n.Boundary ? this.paveColors
                            .CircleBound : this.paveColors
                            .Circle;
                        e.Display.DrawCircle(new Circle(cp, n.Radius), color);
                    }
                }
                else
                {
                    // With the button checked, each node is drawn as a shaded gem mesh sized by
                    // its diameter instead of as circles.
                    Mesh m = GemSimple.GetGemSimple(cp, dAux);

                    if (this.isSurfaceSelectionActive)
                    {
                        DisplayMaterial d = GetCachedMaterial(dAux);
                        e.Display.DrawMeshShaded(m, d);
                    }
                    else
                    {
                        // Material priority is Selected, then Bad, then Fixed. Hover has no effect
                        // in gem-mesh mode.
                        DisplayMaterial mat = Selected ? this.paveColors.GemSelected : n.Bad ? this.paveColors.GemBad : n.Fixed ? this.paveColors.GemLock : this.paveColors.Gem;

                        e.Display.DrawMeshShaded(m, mat);
                    }
                }
                // The size text is shown for selected nodes, or for every node when
                // isRailsPreviewShown is set; the callee's MouseHover parameter receives this
                // combined value.
                DrawNodeLabels(e, n, cp, Selected || isRailsPreviewShown);
            }
            RhinoDoc.ActiveDoc.Objects.UnselectAll(false);
        }

        /// <summary>
        /// Draws the cached sprite only in the active viewport of the active view, and only when
        /// both the bitmap and its display wrapper exist.
        /// </summary>
        void DrawToolbarSprite(DrawEventArgs e)
        {
            if (previewBitmap == null) return;
            if (cachedDisplayImage == null) return;
            if (e.Viewport.Id != RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewportID) return;

            RhinoView rv = e.Viewport.ParentView; if (rv == null) return;
            Rectangle r = rv.ClientRectangle;
            int Dim = Math.Max(previewBitmap.Width, previewBitmap.Height);

            // Places the sprite near the right edge at mid-height. For example, an 800-pixel-wide
            // view and a 40×200 bitmap give Dim 200 and X = 800 − 100 + 5 = 705.
            int iX = r.Right - Dim / 2 + 5;
            int iY = (r.Bottom / 2);

            Point2d p2d = new Point2d(iX, iY);
            e.Display.DrawSprite(cachedDisplayImage, p2d, Dim);
        }

        /// <summary>
        /// The loop index is the node identity shared with paveEditor's Selected set and MouseOver.
        /// Without an editor, no node counts as selected or hovered.
        /// </summary>
        void DrawNodes(DrawEventArgs e, PaintingParams pp)
        {
            for (int i = 0; i < pp.Nodes.Count; i++)
            {
                NodeParams node = pp.Nodes[i];
                bool selected = this.paveEditor != null && this.paveEditor.Selected.Contains(i);
                bool mouseHover = this.paveEditor != null && this.paveEditor.MouseOver == i;
                DrawNode(e, node, selected, mouseHover);
            }
        }

        /// <summary>
        /// Formats the diameter to two decimals, so radius 0.625 prints "1.25". With surface
        /// selection active, it adds a marker symbol at size 25 for Bad nodes, or for Fixed ones,
        /// Bad taking precedence.
        /// </summary>
        void DrawNodeLabels(DrawEventArgs e, NodeParams node, Plane plane, bool MouseHover)
        {
            Point3d p = new Point3d(node.Position);
            string size = string.Format("{0:0.00}", node.Radius * 2d);

            if (MouseHover)
                e.Display.Draw2dText(size, Color.Black, p, true);

            if (node.Bad && this.isSurfaceSelectionActive)
                e.Display.Draw2dText(secondSpecialCharText, Color.Red, plane.Origin, true, 25, "Wingdings 2");
            else if (node.Fixed && this.isSurfaceSelectionActive)
                e.Display.Draw2dText(firstSpecialCharText, Color.Black, plane.Origin, true, 25, "Wingdings 2");
        }

        void DrawUnions(DrawEventArgs e, PaintingParams pp)
        {
            foreach (var un in pp.Unions)
            {
                // Colors a union by its line length. With MinDist 1.0 and Gap 0.2, a length of 1.3
                // gets DistanceGt and 0.9 gets DistanceLt. Anything from 1.0 to 1.2 inclusive gets
                // Distance.
                Color lCol = un.Lin.Length > un.MinDist + un.Gap
                    ? this.paveColors.DistanceGt
                    : un.Lin.Length < un.MinDist
                        ? this.paveColors.DistanceLt
                        : this.paveColors.Distance;
                if (isDisplayPending) e.Display.DrawLine(un.Lin, lCol, 3);
                if (isRefreshNeeded)
                {
                    // The text shows the union's Dist value rather than the line length, placed at
                    // the centre of the line's bounding box.
                    string d = string.Format("{0:0.00}", un.Dist);
                    e.Display.Draw2dText(d, Color.DarkSlateGray, un.Lin.BoundingBox.Center, true, 12);
                }
            }
        }

        /// <summary>
        /// Both dictionaries are created lazily here because CacheColorAndMaterial writes to both.
        /// Keys are exact doubles, so nearly equal diameters get separate entries.
        /// </summary>
        Color GetCachedColor(double option)
        {
            if (colorByDiameter == null) colorByDiameter = new Dictionary<double, Color>();
            if (materialByDiameter == null) materialByDiameter = new Dictionary<double, DisplayMaterial>();
            if (!colorByDiameter.ContainsKey(option)) CacheColorAndMaterial(option);
            return colorByDiameter[option];
        }

        DisplayMaterial GetCachedMaterial(double option)
        {
            if (materialByDiameter == null) materialByDiameter = new Dictionary<double, DisplayMaterial>();
            if (colorByDiameter == null) colorByDiameter = new Dictionary<double, Color>();
            if (!materialByDiameter.ContainsKey(option)) CacheColorAndMaterial(option);
            return materialByDiameter[option];
        }

        /// <summary>
        /// Rebuilds the sprite from the counts by diameter. A null result disposes and clears the
        /// display wrapper, which stops DrawToolbarSprite from drawing.
        /// </summary>
        void UpdateToolbarBitmap(SortedDictionary<double, int> occurences)
        {
            previewBitmap = ColorGemManager.ComputeToolbar(occurences);

            if (previewBitmap == null)
            {
                if (cachedDisplayImage != null)
                {
                    cachedDisplayImage.Dispose();
                    cachedDisplayImage = null;
                }
            }
            else
            {
                // Any previous wrapper is disposed before being replaced, so only one
                // DisplayBitmap is held at a time.
                if (cachedDisplayImage == null)
                    cachedDisplayImage = new DisplayBitmap(previewBitmap);
                else
                {
                    cachedDisplayImage.Dispose();
                    cachedDisplayImage = new DisplayBitmap(previewBitmap);
                }
            }
        }

        /// <summary>
        /// Disposes the component container when disposing explicitly, then lets the base class
        /// release its resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null)) this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}
