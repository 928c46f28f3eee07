/*
 * Lets the user pick one or more faces of a ring brep, then hollows the ring along arcs set by
 * four handles on a circle, and previews the result in the viewports before it is committed.
 * Picking goes through SelectSurfaceActualState, which splits the brep into picked and unpicked
 * faces. SetGumballs then builds the circle in the world ZX plane, with two handles on its first
 * half and two mirrored handles on its second half. Every drag clamps the handles and refreshes
 * the normalized parameters and cutter previews in DoCalculatesParameters. Each change or apply
 * passes those parameters to HollowRing.HollowRingCompute2, whose output fills finalBrep and
 * Cutter, which the display handlers draw until KillControl adds or discards them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.FileIO;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using EvroTra.Geometry;
using EvroTra.Gumballs;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Jewellery.HollowRing
{
    /// <summary>
    /// Wrapper for all tools.
    /// </summary>
    public class UserControlHollowRing : RhinoGold.UI.Controls.MainRhinoGoldUserControl
    {
        /// <summary>
        /// Brep to boolean.
        /// </summary>
        private Brep _subBrep1,
                     _subBrep2,
                     _originalBrep;

        /// <summary>
        /// Random guid that give us the id of the brep that is being boolean.
        /// </summary>
        private Guid breptId;

        /// <summary>
        /// Circle definition.
        /// </summary>
        private Circle Circle;

        /// <summary>
        /// Curve that is being dagged.
        /// </summary>
        private NurbsCurve crvDrag;

        /// <summary>
        /// width cutter brep.
        /// </summary>
        private Brep cutter,
                     cutter2,
                     cutter3;

        /// <summary>
        /// top cutter brep.
        /// </summary>
        private Brep cutter4;

        /// <summary>
        /// bottom cutter brep.
        /// </summary>
        private Brep cutter5;

        /// <summary>
        /// Cutters Control.
        /// </summary>
        private Brep[] Cutter;

        /// <summary>
        /// resulting brep from boolean operation.
        /// </summary>
        private Brep finalBrep;

        /// <summary>
        /// One of the gumball there is the decorative one.
        /// </summary>
        private GumballOnCurve gumballDecorative;

        /// <summary>
        /// One of the gumball there is the controler of the special wall.
        /// </summary>
        private GumballOnCurve gumballSpecial;

        /// <summary>
        /// Selected faces.
        /// </summary>
        private DisplayMaterial matBrepFace,
                                matSelectedFace;

        /// <summary>
        /// Ending point of domain where the regular wall end.
        /// </summary>
        private GumballOnCurve gumballSpawningEnd2;

        /// <summary>
        /// Ending point of domain where the decorative wall end.
        /// </summary>
        private GumballOnCurve gumballSpawningStart2;

        /// <summary>
        /// Normalized curve parameters (0 to 1) set in DoCalculatesParameters and read by the
        /// OnChange handlers. inicialParam1 and durante are the start and end handle positions, and
        /// the two paramInicito values are their mirrors about 0.5. paramEndingDecorative and
        /// paramEndingSpawn are the decorative and special handle positions.
        /// </summary>
        private double paramEndingDecorative,
                       paramEndingSpawn,
                       paramInicitoDeterminado,
                       paramInicitoSpawning,
                       durante,
                       inicialParam1;

        /// <summary>
        /// preColor tints the cutter previews. selectMaterial is taken from the picked object's
        /// material and used only in the Rendered display mode.
        /// </summary>
        private DisplayMaterial preColor,
                                selectMaterial;

        /// <summary>
        /// True while the face-picking prompt is running; it blocks a second pick and tells
        /// KillControl to end the pending prompt.
        /// </summary>
        private bool WorkClose;

        /// <summary>
        /// Create an instance of this user control.
        /// </summary>
        public UserControlHollowRing()
        {
            // Designer setup must run first, since every control referenced below is created
            // there.
            InitializeComponent();

            // The localized texts assigned next replace whatever Text these controls hold after
            // translation.
            ApplyTranslation();
            groupPanel1.Text = RGLocalization.Localize.sParameters;
            labelX2.Text = RGLocalization.Localize.sThickness;
            labelX3.Text = RGLocalization.Localize.sAsymetric;
            labelX4.Text = RGLocalization.Localize.sLiner_Enable;
            labelX5.Text = RGLocalization.Localize.sLiner_Thickness;

            SetTopic(RGLocalization.Localize.sHollow_Ring);

            // Delays are in milliseconds: a tip appears after half a second and stays for five
            // seconds, and ShowAlways lets tips show even when the form is not active.
            var toolTip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            // buttonItem3 is wired to KillControl with addToDoc true, buttonItem2 to KillControl2
            // (discard), and buttonItem1 to the help video, matching the Click wiring in
            // InitializeComponent.
            toolTip.SetToolTip(buttonItem3, RGLocalization.Localize.sOK);
            toolTip.SetToolTip(buttonItem1, RGLocalization.Localize.sHelp);
            toolTip.SetToolTip(buttonItem2, RGLocalization.Localize.sCancel);
        }

        /// <summary>
        /// Apply translation.
        /// </summary>
        private void ApplyTranslation()
        {
            Translation.UpdateControls(groupPanel1);
            Translation.UpdateControls(labelX4);
            Translation.UpdateControls(labelX2);
            Translation.UpdateControls(labelX3);
            Translation.UpdateControls(labelX5);
        }

        #region Rendering

        /// <summary>
        /// This event happen when the servace is loading.
        /// </summary>
        /// <param name="sender">INdicates the form that rasise the envente.</param>
        /// <param name="e">Event arguments</param>
        private void HollowRing_Load(object sender, EventArgs e)
        {
            // These handlers stay on the static display pipeline until KillControl removes them.
            // Both bounding-box events share one handler, so ordinary redraws and zoom extents see
            // the same box.
            DisplayPipeline.PostDrawObjects += HollowRing_PostDrawObjects;
            DisplayPipeline.PreDrawObjects += HollowRing_PreDrawObjects;
            DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBoxZoomExtents;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipeline_CalculateBoundingBoxZoomExtents;

            // Assign mesh display color
            preColor = new DisplayMaterial(Color.Yellow, 0.5);
            // Back-face values copy the front ones, so open or flipped surfaces shade the same
            // from either side.
            preColor.BackAmbient = preColor.Ambient;
            preColor.BackDiffuse = preColor.Diffuse;
            preColor.BackEmission = preColor.Emission;
            preColor.BackShine = preColor.Shine;
            preColor.BackSpecular = preColor.Specular;
            preColor.BackTransparency = preColor.Transparency;

            // Assign mesh display color
            matSelectedFace = new DisplayMaterial(Color.OrangeRed, 0.5);
            matSelectedFace.BackAmbient = matSelectedFace.Ambient;
            matSelectedFace.BackDiffuse = matSelectedFace.Diffuse;
            matSelectedFace.BackEmission = matSelectedFace.Emission;
            matSelectedFace.BackShine = matSelectedFace.Shine;
            matSelectedFace.BackSpecular = matSelectedFace.Specular;
            matSelectedFace.BackTransparency = matSelectedFace.Transparency;

            // The layer color is compared as ARGB, so only opaque black is swapped for dark gray;
            // any other current layer color is used for the preview as it is.
            Color colorcode = RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color.ToArgb() == Color.Black.ToArgb()
                                  ? Color.DarkGray
                                  : RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color;
            matBrepFace = new DisplayMaterial(colorcode);
            matBrepFace.BackAmbient = matBrepFace.Ambient;
            matBrepFace.BackDiffuse = matBrepFace.Diffuse;
            matBrepFace.BackEmission = matBrepFace.Emission;
            matBrepFace.BackShine = matBrepFace.Shine;
            matBrepFace.BackSpecular = matBrepFace.Specular;
            matBrepFace.BackTransparency = matBrepFace.Transparency;
        }

        /// <summary>
        /// Bounding box draw event.
        /// </summary>
        /// <param name="sender">Indicates the form that raise the event.</param>
        /// <param name="e">Event arguments</param>
        private void DisplayPipeline_CalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            // Grows the view box to hold the preview brep and both first-half handle points, so
            // zoom extents frames geometry that is not yet in the document.
            if (finalBrep != null)
            {
                e.IncludeBoundingBox(finalBrep.GetBoundingBox(false));
            }

            var points = new List<Point3d>();
            if (gumballSpawningEnd2 != null)
            {
                points.Add(gumballSpawningEnd2.PointOnCurve);
            }

            if (gumballSpawningStart2 != null)
            {
                points.Add(gumballSpawningStart2.PointOnCurve);
            }

            var box = new BoundingBox(points);

            e.IncludeBoundingBox(box);
        }

        /// <summary>
        /// Override the render calls.
        /// </summary>
        /// <param name="sender">Indicate the main class fire the event.</param>
        /// <param name="e">Event arguments .</param>
        private void HollowRing_PreDrawObjects(object sender, DrawEventArgs e)
        {
            if (finalBrep != null)
            {
                // Picks a drawing style by the display mode's English name. Wireframe draws only
                // edges, with cutters in purple; Rendered shades with the picked object's
                // material; every other mode draws edges and shades with the layer-based material.
                switch (e.Display.Viewport.DisplayMode.EnglishName)
                {
                    case "Wireframe":
                        e.Display.DrawBrepWires(finalBrep, RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color);

                        if (Cutter != null)
                        {
                            foreach (Brep b2 in Cutter)
                            {
                                e.Display.DrawBrepWires(b2, Color.Purple);
                            }
                        }
                        break;
                    case "Rendered":
                        // selectMaterial is set when a face is picked, before any result exists,
                        // so it is already assigned whenever finalBrep is drawn here.
                        e.Display.DrawBrepShaded(finalBrep, selectMaterial);
                        if (Cutter != null)
                        {
                            foreach (Brep b3 in Cutter)
                            {
                                e.Display.DrawBrepShaded(b3, selectMaterial);
                            }
                        }
                        break;
                    default:
                        e.Display.DrawBrepWires(finalBrep, RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color);
                        e.Display.DrawBrepShaded(finalBrep, matBrepFace);
                        if (Cutter != null)
                        {
                            foreach (Brep b in Cutter)
                            {
                                e.Display.DrawBrepWires(b, RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color);
                                e.Display.DrawBrepShaded(b, matBrepFace);
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Rendering event for the trascurt.
        /// </summary>
        /// <param name="sender">Indicates the class that raise the event.</param>
        /// <param name="e">Event arguments.</param>
        private void HollowRing_PostDrawObjects(object sender, DrawEventArgs e)
        {
            // Nothing is drawn until SetGumballs has created the first-half handles, which is also
            // when DoCalculatesParameters first fills the cutters.
            if (gumballSpawningEnd2 == null || gumballSpawningStart2 == null)
            {
                return;
            }

            // cutter4 and cutter5 are fans over the start-to-end and decorative-to-special arcs.
            // cutter and cutter2 are copies of them, with cutter flipped, so each fan is drawn
            // twice.
            if (cutter4 != null)
            {
                e.Display.DrawBrepShaded(cutter4, preColor);
            }

            if (cutter5 != null)
            {
                e.Display.DrawBrepShaded(cutter5, preColor);
            }

            if (cutter != null)
            {
                e.Display.DrawBrepShaded(cutter, preColor);
            }

            if (cutter2 != null)
            {
                e.Display.DrawBrepShaded(cutter2, preColor);
            }

            // cutter3, the fan over the middle arc from the end handle to the decorative handle,
            // is the only one drawn in orange-red.
            if (cutter3 != null)
            {
                e.Display.DrawBrepShaded(cutter3, matSelectedFace);
            }
        }

        #endregion

        #region Interpolation

        /// <summary>
        /// End gumball dragging.
        /// </summary>
        /// <param name="sender">Indicate the object that raise the event.</param>
        /// <param name="e">Event arguments.</param>
        private void gumballSpawningEnd2_OnDragging(object sender, EventArgs e)
        {
            // Keeps the first-half handles in the order start, end, half-way. The start is capped
            // at the curve's midpoint parameter, an end past the midpoint is sent to parameter 0,
            // and then the end is pushed up to the start if it fell behind it.
            if (gumballSpawningStart2.T > crvDrag.Domain.ParameterAt(0.5))
            {
                gumballSpawningStart2.T = crvDrag.Domain.ParameterAt(0.5);
            }
            if (gumballSpawningEnd2.T > crvDrag.Domain.ParameterAt(0.5))
            {
                gumballSpawningEnd2.T = 0;
            }
            if (gumballSpawningEnd2.T < gumballSpawningStart2.T)
            {
                gumballSpawningEnd2.T = gumballSpawningStart2.T;
            }
            // In symmetric mode the decorative handle mirrors the end handle about the midpoint as
            // 2·mid − end. With a domain of 0 to 10, an end at 3.5 puts the decorative handle at
            // 6.5.
            if (!switchButton2.Value)
            {
                double a = crvDrag.Domain.ParameterAt(0.5) - gumballSpawningEnd2.T;

                a = crvDrag.Domain.ParameterAt(0.5) + a;

                gumballDecorative.T = a;
            }

            // Refreshes only the parameters and cutter previews; the hollow brep itself is rebuilt
            // in the OnChange handler.
            DoCalculatesParameters();
        }

        /// <summary>
        /// Calculate the point on the curve.
        /// </summary>
        private void DoCalculatesParameters()
        {
            // NormalizedParameterAt maps handle parameters onto 0..1 over the curve domain, the
            // form HollowRingCompute2 receives.
            inicialParam1 = crvDrag.Domain.NormalizedParameterAt(gumballSpawningStart2.T);
            durante = crvDrag.Domain.NormalizedParameterAt(gumballSpawningEnd2.T);
            // Subtracting from 0.5 and adding 0.5 again gives 1 − x, the mirror about the half-way
            // point. A start at 0.15 gives 0.85 and an end at 0.35 gives 0.65, which are the
            // default special and decorative positions.
            paramInicitoDeterminado = 0.5 - inicialParam1;
            paramInicitoDeterminado = 0.5 + paramInicitoDeterminado;
            paramInicitoSpawning = 0.5 - durante;
            paramInicitoSpawning = 0.5 + paramInicitoSpawning;
            // These are read in symmetric mode too; the OnChange handlers use them only when the
            // asymmetric switch is on.
            paramEndingDecorative = crvDrag.Domain.NormalizedParameterAt(gumballDecorative.T);
            paramEndingSpawn = crvDrag.Domain.NormalizedParameterAt(gumballSpecial.T);

            // Each arc is cut from a copy so crvDrag stays whole. A null Trim result stops the
            // method and leaves the cutters from the previous call in place, although the
            // normalized fields above are already updated.
            Curve curve = crvDrag.DuplicateCurve();

            curve = curve.Trim(gumballSpawningStart2.T, gumballSpawningEnd2.T);

            if (curve == null)
            {
                return;
            }

            // The second-half arc runs from the decorative handle to the special handle.
            Curve curveSpawn = crvDrag.DuplicateCurve();

            curveSpawn = curveSpawn.Trim(gumballDecorative.T, gumballSpecial.T);

            if (curveSpawn == null)
            {
                return;
            }

            // Each arc is extruded to the world origin, giving a fan surface from the circle's
            // center. Any exception here is swallowed, and the method goes on to build cutter3.
            try
            {
                cutter4 = Surface.CreateExtrusionToPoint(curve, Point3d.Origin).ToBrep();

                cutter5 = Surface.CreateExtrusionToPoint(curveSpawn, Point3d.Origin).ToBrep();

                cutter = cutter4.DuplicateBrep();

                cutter2 = cutter5.DuplicateBrep();

                // Only the first-half copy has its normals flipped; cutter2 keeps cutter5's
                // orientation.
                cutter.Flip();
            }
            catch (Exception)
            {
            }

            Curve curveRight = crvDrag.DuplicateCurve();

            double wre = 0.5 - crvDrag.Domain.NormalizedParameterAt(gumballSpawningEnd2.T);
            wre = 0.5 + wre;

            // The arc from the end handle to the decorative handle covers the middle of the curve,
            // and its fan becomes cutter3.
            curveRight = curveRight.Trim(gumballSpawningEnd2.T, gumballDecorative.T);

            if (curveRight == null)
            {
                return;
            }

            cutter3 = Surface.CreateExtrusionToPoint(curveRight, Point3d.Origin).ToBrep();
        }

        /// <summary>
        /// Start gumball dragging.
        /// </summary>
        /// <param name="sender">Indicate the object that raise the event.</param>
        /// <param name="e">Event arguments.</param>
        private void gumball_OnDragging(object sender, EventArgs e)
        {
            // Same ordering as the end-handle drag, except that when the start passes the end, it
            // is the start handle that is pulled back to the end.
            if (gumballSpawningStart2.T > crvDrag.Domain.ParameterAt(0.5))
            {
                gumballSpawningStart2.T = crvDrag.Domain.ParameterAt(0.5);
            }

            if (gumballSpawningEnd2.T > crvDrag.Domain.ParameterAt(0.5))
            {
                gumballSpawningEnd2.T = 0;
            }

            if (gumballSpawningEnd2.T < gumballSpawningStart2.T)
            {
                gumballSpawningStart2.T = gumballSpawningEnd2.T;
            }

            // In symmetric mode the special handle mirrors the start handle. With a domain of 0 to
            // 10 and a start at 1.5, special goes to 8.5.
            if (!switchButton2.Value)
            {
                double a = crvDrag.Domain.ParameterAt(0.5) - gumballSpawningStart2.T;

                a = crvDrag.Domain.ParameterAt(0.5) + a;

                gumballSpecial.T = a;
            }

            DoCalculatesParameters();
        }

        /// <summary>
        /// Drag with no move again.
        /// </summary>
        /// <param name="sender">Indicate the object that raise the event.</param>
        /// <param name="e">Event argumnets.</param>
        private void gumball_OnChange(object sender, EventArgs e)
        {
            // Builds the three 0..1 ranges for HollowRingCompute2 from the fields that
            // DoCalculatesParameters sets. With the default start 0.15 and end 0.35, NewDomain is
            // 0.15–0.35, Seg1 is 0.35–0.65 and Seg2 is 0.65–0.85.
            Interval NewDomain = new Interval(inicialParam1, durante);
            Interval Seg1 = new Interval(durante, paramInicitoSpawning);
            Interval Seg2 = new Interval(paramInicitoSpawning, paramInicitoDeterminado);

            // In asymmetric mode the second-half ranges come from the free handles instead: Seg1
            // runs from the end handle to the decorative handle, and Seg2 from decorative to
            // special.
            if (switchButton2.Value)
            {
                Seg2 = new Interval(paramEndingDecorative, paramEndingSpawn);
                Seg1 = new Interval(durante, paramEndingDecorative);
            }

            // A liner thickness of 0 is passed when the liner switch is off, so numericUpDown1
            // only matters with switchButton1 on.
            double inner = (double)numericUpDown1.Value;

            if (!switchButton1.Value)
            {
                inner = 0;
            }

            Brep[] aux;

            // The wall thickness comes from numericUpDown3. aux receives the cutter breps, which
            // are previewed and later added to the document alongside the result.
            Brep[] laAEnviar1 = EvroTra.Geometry.HollowRing.HollowRingCompute2(crvDrag, _originalBrep, _subBrep2,
                _subBrep1, NewDomain, Seg2, Seg1, (double)numericUpDown3.Value, inner, out aux);

            // Anything other than exactly one result brep leaves the previous preview and cutters
            // unchanged.
            if (laAEnviar1 == null || laAEnviar1.Length != 1)
            {
                return;
            }

            // Cutter is replaced only in the same step as finalBrep, so both always come from one
            // computation.
            Cutter = aux;

            finalBrep = laAEnviar1[0];

            // The picked object is hidden while a result is previewed, and shown again if the
            // single returned entry is null.
            if (finalBrep == null)
            {
                RhinoDoc.ActiveDoc.Objects.Show(breptId, true);
            }
            else
            {
                RhinoDoc.ActiveDoc.Objects.Hide(breptId, true);
            }
        }

        /// <summary>
        /// Selecciona las caras a eliminar.
        /// </summary>
        /// <returns>Lista de ids.</returns>
        private List<Guid> SelectSurfaceActualState()
        {
            Brep _surf = null;

            // Sub-object selection lets single brep faces be picked, and GetMultiple(1, 0) asks
            // for at least one face with no upper limit.
            var go = new GetObject();
            var ids = new List<Guid>();
            go.SetCommandPrompt(RGLocalization.Localize.sSelect_faces_to_remove);
            go.SubObjectSelect = true;

            go.GeometryFilter = ObjectType.Surface;

            // Mouse capture is released and focus moves to the main window, so the prompt receives
            // viewport clicks while the panel is on screen.
            RhinoApp.ReleaseMouseCapture();
            RhinoApp.SetFocusToMainWindow();

            go.GetMultiple(1, 0);

            // A cancelled or failed pick returns an empty list, which the caller treats as no
            // selection.
            if (go.CommandResult() != Result.Success)
            {
                return ids;
            }

            var listDel = new List<int>();

            int n = 0;
 
            // Records each picked face's owning object id, material and whole brep. With several
            // picks, breptId, selectMaterial and _surf end up holding the last one.
            while (n < go.ObjectCount)
            {
                ObjRef o = go.Object(n);
                var m_ri = o.Object();
                // Returns the ids gathered so far, without building the sub-breps, if the picked
                // object or its face surface cannot be resolved.
                if (m_ri == null)
                {
                    return ids;
                }

                breptId = o.ObjectId;

                // Wraps the object's front material; PreDrawObjects uses it in Rendered mode.
                selectMaterial = new DisplayMaterial(m_ri.GetMaterial(true));

                Surface m_ptr_surface = o.Surface();

                if (m_ptr_surface == null)
                {
                    return ids;
                }

                m_ri.Select(false);
                // o.Brep() gives the whole brep that owns the picked face, so the split below
                // works on all of its faces.
                _surf = o.Brep();
                ids.Add(o.ObjectId);

                double tol = RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;

                // Finds which face of the brep is the picked surface by comparing seven points
                // taken at the same parameter spots on both surfaces: four corners, two edge
                // midpoints and the center. A face matches only if every pair lies within the
                // model tolerance, and a match records that face index for removal.
                for (int j = 0; j < _surf.Faces.Count; j++)
                {
                    Surface localF = _surf.Faces[j].DuplicateSurface();

                    Surface serchF = m_ptr_surface;

                    Interval meDomain0 = localF.Domain(0);
                    Interval seDomain0 = serchF.Domain(0);
                    Interval meDomain1 = localF.Domain(1);
                    Interval seDomain1 = serchF.Domain(1);

                    Point3d p = localF.PointAt(meDomain0.Min, meDomain1.Min);
                    Point3d q = serchF.PointAt(seDomain0.Min, seDomain1.Min);

                    if (p.DistanceTo(q) > tol)
                    {
                        continue;
                    }

                    p = localF.PointAt(meDomain0.Min, meDomain1.Max);
                    q = serchF.PointAt(seDomain0.Min, seDomain1.Max);

                    if (p.DistanceTo(q) > tol)
                    {
                        continue;
                    }

                    p = localF.PointAt(meDomain0.Max, meDomain1.Max);
                    q = serchF.PointAt(seDomain0.Max, seDomain1.Max);

                    if (p.DistanceTo(q) > tol)
                    {
                        continue;
                    }

                    p = localF.PointAt(meDomain0.Max, meDomain1.Min);
                    q = serchF.PointAt(seDomain0.Max, seDomain1.Min);

                    if (p.DistanceTo(q) > tol)
                    {
                        continue;
                    }

                    p = localF.PointAt(meDomain0.Max, meDomain1.Mid);
                    q = serchF.PointAt(seDomain0.Max, seDomain1.Mid);

                    if (p.DistanceTo(q) > tol)
                    {
                        continue;
                    }

                    p = localF.PointAt(meDomain0.Mid, meDomain1.Mid);
                    q = serchF.PointAt(seDomain0.Mid, seDomain1.Mid);

                    if (p.DistanceTo(q) > tol)
                    {
                        continue;
                    }

                    p = localF.PointAt(meDomain0.Min, meDomain1.Mid);
                    q = serchF.PointAt(seDomain0.Min, seDomain1.Mid);

                    if (p.DistanceTo(q) > tol)
                    {
                        continue;
                    }

                    // Reaching here means all seven sample pairs matched.
                    listDel.Add(j);
                }

                n++;
            }

            // Guards against o.Brep() having returned null for the last pick.
            if (_surf == null)
            {
                return ids;
            }

            // Splits the last picked brep. Unmatched faces go to _subBrep1 and matched faces to
            // _subBrep2, and an untouched copy is kept in _originalBrep; all three are passed to
            // HollowRingCompute2.
            var keepFaces = new List<int>();
            var deleteFaces = new List<int>();

            for (int i = 0; i < _surf.Faces.Count; i++)
            {
                if (!listDel.Contains(i))
                {
                    keepFaces.Add(i);
                }
                else
                {
                    deleteFaces.Add(i);
                }
            }

            _subBrep1 = _surf.DuplicateSubBrep(keepFaces);

            _subBrep2 = _surf.DuplicateSubBrep(deleteFaces);

            _originalBrep = _surf.DuplicateBrep();

            // If any part could not be built, an empty list is returned, so the caller stops
            // before creating handles.
            if (_subBrep1 == null || _subBrep2 == null || _originalBrep == null)
            {
                return new List<Guid>();
            }

            return ids;
        }

        #endregion

        #region Actions Buttons

        /// <summary>
        /// Exit from the service adding the elements.
        /// </summary>
        /// <param name="sender">Indicate the object that raise the event.</param>
        /// <param name="e">Event arguments.</param>
        private void KillControl(object sender, EventArgs e)
        {
            KillControl(true);
        }

        /// <summary>
        /// Exit from the servieces withot create elemnts.
        /// </summary>
        /// <param name="sender">Indicate the object that raise the event.</param>
        /// <param name="e">Event arguments.</param>
        private void KillControl2(object sender, EventArgs e)
        {
            KillControl(false);
        }

        /// <summary>
        /// Exit from the context of the services.
        /// </summary>
        /// <param name="addToDoc">Indicate if add element to the doccument.</param>
        public override void KillControl(bool addToDoc = true)
        {
            // If the face prompt is still waiting, keystrokes are sent to end it before the panel
            // closes.
            if (WorkClose)
            {
                RhinoApp.SendKeystrokes("_PAUSE _ENTER", true);
            }

            ScreenTools.ReleaseAll();

            // The original object is shown again first, whether or not the result is added,
            // because the preview hid it.
            RhinoDoc.ActiveDoc.Objects.Show(breptId, true);

            if (addToDoc)
            {
                // Adding the result, deleting the original and adding the cutters are grouped in
                // one undo record, so a single undo restores the original ring.
                uint id = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.sHollow_Ring);

                RhinoObject originalRe = RhinoDoc.ActiveDoc.Objects.Find(breptId);

                if (originalRe != null)
                {
                    // The result and the cutters get a copy of the original object's attributes,
                    // such as its layer and material.
                    ObjectAttributes att = originalRe.Attributes.Duplicate();

                    if (finalBrep != null)
                    {
                        Guid contextMark = RhinoDoc.ActiveDoc.Objects.AddBrep(finalBrep, att);
                     
                        // The original is deleted only when a result brep exists; otherwise it
                        // stays, and only the cutters, if any, are added.
                        RhinoDoc.ActiveDoc.Objects.Delete(breptId, true);
                    }

                    if (Cutter != null)
                    {
                        foreach (Brep brep in Cutter)
                        {
                            Guid guid2 = RhinoDoc.ActiveDoc.Objects.AddBrep(brep, att);
                        }
                    }
                }

                RhinoDoc.ActiveDoc.EndUndoRecord(id);
             }

            // Detaches the display handlers attached in HollowRing_Load, so no preview is drawn
            // after the panel closes.
            DisplayPipeline.PostDrawObjects -= HollowRing_PostDrawObjects;
            DisplayPipeline.PreDrawObjects -= HollowRing_PreDrawObjects;

            DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBoxZoomExtents;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipeline_CalculateBoundingBoxZoomExtents;

            // Each handle is unhooked and disabled. The null checks cover closing before any face
            // was picked, when SetGumballs never ran.
            if (gumballSpawningStart2 != null)
            {
                gumballSpawningStart2.OnDragging -= gumball_OnDragging;
                gumballSpawningStart2.OnChange -= gumball_OnChange;
                gumballSpawningStart2.Enabled = false;
            }

            if (gumballSpawningEnd2 != null)
            {
                gumballSpawningEnd2.OnDragging -= gumballSpawningEnd2_OnDragging;
                gumballSpawningEnd2.OnChange -= gumball_OnChange;
                gumballSpawningEnd2.Enabled = false;
            }

            if (gumballSpecial != null)
            {
                gumballSpecial.OnDragging -= gumballSpecial_OnDragging;
                gumballSpecial.OnChange -= gumballSpecial_OnChange;
                gumballSpecial.Enabled = false;
            }

            if (gumballDecorative != null)
            {
                gumballDecorative.OnDragging -= gumballDecorative_OnDragging;
                gumballDecorative.OnChange -= gumballDecorative_OnChange;
                gumballDecorative.Enabled = false;
            }

            // The base call runs last, after the document and the display state are settled.
            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Make flash thebutton.
        /// </summary>
        /// <param name="sender">Indicates the object that raise the event.</param>
        /// <param name="e">Event argumnets.</param>
        private void arion31_toggle_OnValueChanged_1(object sender, EventArgs e)
        {
            // Only flashes the preview button to mark pending changes; the rebuild waits for
            // buttonItem4. Nothing flashes before a face has been picked.
            if (gumballSpawningStart2 != null && gumballSpawningEnd2 != null)
            {
                ScreenTools.MakeButtonFlash(buttonItem4);
            }
        }

        /// <summary>
        /// Show w8 help.
        /// </summary>
        /// <param name="sender">Indicates the object whick raise the event.</param>
        /// <param name="e">Event argumnets.</param>
        private void buttonItem8_Click(object sender, EventArgs e)
        {
            // Opens the help video at this relative path.
            EvroTra.Tools.Help.RunHelp("Videos/RhinoGold_Jewellery_HollowRing.mp4");
        }

        /// <summary>
        /// When the return keeydown make a apply event.
        /// </summary>
        /// <param name="sender">Indicates the object that raise the event.</param>
        /// <param name="e">Varaible e indicatyes the argumnets of th event.</param>
        private void isNumeric_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the thickness box acts like a value change and flashes the preview button;
            // the null event arguments are not read.
            if (e.KeyCode == Keys.Return)
            {
                arion31_toggle_OnValueChanged_1(sender, null);
            }
        }

        /// <summary>
        /// Cuando la superficie cambia de valor.
        /// </summary>
        /// <param name="sender">Variable que indica la fomra que desencadena el evento</param>
        /// <param name="e">Objeto que indica el evento.</param>
        private void tdmgetDevice_SelectedGeometry(object sender, GeometryArgs e)
        {
            // WorkClose blocks re-entry while the pick prompt is active.
            if (WorkClose)
            {
                return;
            }

            // Set before the blocking prompt and cleared on both exits below.
            WorkClose = true;

            List<Guid> ids = SelectSurfaceActualState();

            if (ids.Count == 0)
            {
                WorkClose = false;
                return;
            }

            WorkClose = false;

            // Shows the picked object ids in the selector control.
            selectGeometry1.SetPreview(ids);

            // SetGumballs builds the curve and handles only on the first successful pick.
            // DoGumballCommit then builds a preview from the new sub-breps.
            SetGumballs();

            DoGumballCommit();
        }

        /// <summary>
        /// calcul parameters for curva not super easy,
        /// must change in future versions.
        /// </summary>
        private void SetGumballs()
        {
            // Runs only once: later picks reuse the existing curve and handles, so the circle
            // keeps the radius from the first pick.
            if (gumballSpawningStart2 == null)
            {
                BoundingBox box = _originalBrep.GetBoundingBox(true);

                // The radius is the brep's Z height divided by 1.5, so a ring 24 units tall gives
                // a radius of 16.
                double radius = (box.Max.Z - box.Min.Z) / 1.5;

                // Plane.WorldZX centers the circle on the origin in the ZX plane. The handles and
                // cutter fans therefore line up with a ring centered there with its axis along
                // world Y.
                Circle = new Circle(Plane.WorldZX, radius);

                // Crear curva base.
                crvDrag = Circle.ToNurbsCurve();

                // After the direction is reversed, the seam moves to the bottom point (0, 0,
                // −radius), so the handle fractions below are measured from the bottom of the
                // circle.
                bool workNow = crvDrag.Reverse();

                double param;
                bool work = crvDrag.ClosestPoint(new Point3d(0, 0, -radius), out param);

                crvDrag.ChangeClosedCurveSeam(param);

                // Crear borde de inicio
                gumballSpawningStart2 = new GumballOnCurve(crvDrag, crvDrag.Domain.ParameterAt(0.15)) { Enabled = true };

                // Crear borde de final.
                gumballSpawningEnd2 = new GumballOnCurve(crvDrag, crvDrag.Domain.ParameterAt(0.35)) { Enabled = true };
                // The end and decorative handles, which bound the middle arc, are drawn deep pink.
                gumballSpawningEnd2.SetColorSphere(Color.DeepPink);

                // Registro de evetos.
                gumballSpawningStart2.OnDragging += gumball_OnDragging;
                // Both first-half handles share gumball_OnChange, which rebuilds the hollow brep;
                // their OnDragging handlers only clamp and refresh the previews.
                gumballSpawningEnd2.OnDragging += gumballSpawningEnd2_OnDragging;

                gumballSpawningStart2.OnChange += gumball_OnChange;
                gumballSpawningEnd2.OnChange += gumball_OnChange;

                // Crear borde de inicio.
                gumballSpecial = new GumballOnCurve(crvDrag, crvDrag.Domain.ParameterAt(0.85)) { Enabled = false };

                // Crear borde de final.
                gumballDecorative = new GumballOnCurve(crvDrag, crvDrag.Domain.ParameterAt(0.65)) { Enabled = false };
                gumballDecorative.SetColorSphere(Color.DeepPink);

                // The second-half handles start disabled at 0.65 and 0.85, the mirrors of 0.35 and
                // 0.15, and are enabled only by the asymmetric switch.
                gumballSpecial.OnDragging += gumballSpecial_OnDragging;
                gumballDecorative.OnDragging += gumballDecorative_OnDragging;

                gumballSpecial.OnChange += gumballSpecial_OnChange;
                gumballDecorative.OnChange += gumballDecorative_OnChange;

                // Fills the normalized parameters and cutter previews for the default handle
                // positions.
                DoCalculatesParameters();
            }
        }

        /// <summary>
        /// Special wall intercative control.
        /// </summary>
        /// <param name="sender">Indicates the form that raise the event.</param>
        /// <param name="e">Event argsumnets.</param>
        private void gumballDecorative_OnChange(object sender, EventArgs e)
        {
            // In symmetric mode the second-half handles are disabled and mirrored, so their
            // changes are ignored here.
            if (!switchButton2.Value)
            {
                return;
            }

            // Same computation as gumball_OnChange, except that the asymmetric ranges always
            // apply.
            Interval NewDomain = new Interval(inicialParam1, durante);
            Interval Seg1 = new Interval(durante, paramInicitoSpawning);
            Interval Seg2 = new Interval(paramInicitoSpawning, paramInicitoDeterminado);

            if (switchButton2.Value)
            {
                Seg2 = new Interval(paramEndingDecorative, paramEndingSpawn);
                Seg1 = new Interval(durante, paramEndingDecorative);
            }

            double inner = (double)numericUpDown1.Value;

            if (!switchButton1.Value)
            {
                inner = 0;
            }

            Brep[] aux;

            Brep[] laAEnviar1 = EvroTra.Geometry.HollowRing.HollowRingCompute2(crvDrag, _originalBrep, _subBrep2,
                _subBrep1, NewDomain, Seg2, Seg1, (double)numericUpDown3.Value, inner, out aux);

            if (laAEnviar1 == null || laAEnviar1.Length != 1)
            {
                return;
            }

            Cutter = aux;

            finalBrep = laAEnviar1[0];

            if (finalBrep == null)
            {
                RhinoDoc.ActiveDoc.Objects.Show(breptId, true);
            }
            else
            {
                RhinoDoc.ActiveDoc.Objects.Hide(breptId, true);
            }
        }

        /// <summary>
        /// cuando el gamball decorativo esta cambiando de valor.
        /// </summary>
        /// <param name="sender">Indicate the object that raise the event</param>
        /// <param name="e">Event arguments.</param>
        private void gumballDecorative_OnDragging(object sender, EventArgs e)
        {
            // Both second-half handles go through the same clamping.
            gumballSpecial_OnDragging(sender, e);
        }

        /// <summary>
        /// Mantiene el gumball especial en la segunda mitad de la circunferencia.
        /// </summary>
        /// <param name="sender">Indicate the object that raise the event</param>
        /// <param name="e">Event arguments.</param>
        private void gumballSpecial_OnDragging(object sender, EventArgs e)
        {
            // Keeps the second-half handles in the order half-way, decorative, special. Special is
            // raised to the midpoint if it is below it, and after decorative is checked below,
            // special is pushed up to decorative.
            if (gumballSpecial.T < crvDrag.Domain.ParameterAt(0.5))
            {
                gumballSpecial.T = crvDrag.Domain.ParameterAt(0.5);
            }

            if (gumballDecorative.T < crvDrag.Domain.ParameterAt(0.5))
            {
                // A decorative handle dragged below the half-way point is set to the end of the
                // curve domain.
                gumballDecorative.T = crvDrag.Domain.Max;
            }

            if (gumballDecorative.T > gumballSpecial.T)
            {
                gumballSpecial.T = gumballDecorative.T;
            }

            // Previews follow these handles only in asymmetric mode.
            if (switchButton2.Value)
            {
                DoCalculatesParameters();
            }
        }

        /// <summary>
        /// Special wall change, recompute when asymmetric.
        /// </summary>
        /// <param name="sender">Indicates the object that raise the event.</param>
        /// <param name="e">Event arguments.</param>
        private void gumballSpecial_OnChange(object sender, EventArgs e)
        {
            // Routes special-handle changes to the decorative handler, which rebuilds only in
            // asymmetric mode.
            gumballDecorative_OnChange(sender, e);
        }

        /// <summary>
        /// Swap valuew.
        /// </summary>
        /// <param name="sender">Who is that?</param>
        /// <param name="e">Now wha happen</param>
        private void switchButton1_ValueChanged(object sender, EventArgs e)
        {
            // Wired to switchButton2, the asymmetric switch. Turning it off snaps the second-half
            // handles back to their mirror positions and disables them; turning it on enables them
            // where they stand.
            if (!switchButton2.Value)
            {
                if (crvDrag != null && gumballSpecial != null && gumballDecorative != null && gumballSpawningStart2 != null &&
                    gumballSpawningEnd2 != null)
                {
                    // Mirrors about the midpoint as 2·mid − t. With a domain of 0 to 10, an end at
                    // 3.5 and a start at 1.5 give decorative 6.5 and special 8.5.
                    double dif = crvDrag.Domain.ParameterAt(0.5) - gumballSpawningEnd2.T;
                    dif = crvDrag.Domain.ParameterAt(0.5) + dif;

                    gumballDecorative.T = dif;

                    dif = crvDrag.Domain.ParameterAt(0.5) - gumballSpawningStart2.T;
                    dif = crvDrag.Domain.ParameterAt(0.5) + dif;

                    gumballSpecial.T = dif;

                    gumballSpecial.Enabled = false;
                    gumballDecorative.Enabled = false;
                }
            }
            else
            {
                if (gumballSpecial != null && gumballDecorative != null)
                {
                    gumballSpecial.Enabled = true;
                    gumballDecorative.Enabled = true;
                }
            }

            // Rebuilds the preview for the new mode at once, then redraws.
            DoGumballCommit();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        ///  Si estoy trabbajando con l intergrales recalcular.
        /// </summary>
        /// <param name="sender">Quien soy?</param>
        /// <param name="e">Que paso?</param>
        private void switchButton2_ValueChanged(object sender, EventArgs e)
        {
            // Wired to switchButton1, the liner switch; the rebuild picks up the new liner
            // setting.
            DoGumballCommit();
        }

        /// <summary>
        /// Change the space between.
        /// </summary>
        /// <param name="sender">Who is that. </param>
        /// <param name="e">What happen?</param>
        private void switchButton3_ValueChanged(object sender, EventArgs e)
        {
            // Wired to numericUpDown1, the liner thickness. Editing it turns the liner switch on
            // and flashes the preview button.
            switchButton1.Value = true;
            if (gumballSpawningStart2 != null && gumballSpawningEnd2 != null)
            {
                ScreenTools.MakeButtonFlash(buttonItem4);
            }
        }

        /// <summary>
        /// Detiene el parpadeo y aplica los cambios.
        /// </summary>
        /// <param name="sender">Variable que indica la forma que desencadena la aplicacion</param>
        /// <param name="e">Variable que indica la forma que desencadena la aplicacion</param>
        private void buttonItem4_Click(object sender, EventArgs e)
        {
            // Stops the flashing that marks pending edits, then rebuilds with the current values.
            ScreenTools.StopButtonFlash(buttonItem4);
            DoGumballCommit();
        }

        /// <summary>
        /// Recalcula y aplica los cambios de los gumballs.
        /// </summary>
        private void DoGumballCommit()
        {
            // Does nothing until a face has been picked and the handles exist.
            if (gumballSpawningStart2 == null ||
                      gumballSpawningEnd2 == null) return;
            DoCalculatesParameters();

            // Parameters must be refreshed first, because gumball_OnChange reads them from the
            // fields.
            gumball_OnChange(null, null);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #endregion buttons

        #region Designer

        /// <summary>
        /// Designer-created controls. numericUpDown3 holds the wall thickness, numericUpDown1 the
        /// liner thickness, switchButton2 the asymmetric mode and switchButton1 the liner switch,
        /// matching the label beside each in tableLayoutPanel2.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX buttonItem1;
        private DevComponents.DotNetBar.ButtonX buttonItem2;
        private DevComponents.DotNetBar.ButtonX buttonItem3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry1;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButton2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButton1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.ButtonX buttonItem4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevComponents.DotNetBar.Controls.Line line1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container, if there is one, before the base control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a geometry selector on top, a parameter table with an icon, a label
        /// and an input per row, and a bottom button strip. It also wires every event handler
        /// above. The decimal arrays use the (lo, mid, hi, flags) form, where 65536 sets one
        /// decimal place, so both boxes step by 0.1 with a minimum of 0.1; the defaults are 0.8 for
        /// the liner thickness and 1 for the thickness.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlHollowRing));
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.switchButton1 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.switchButton2 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.selectGeometry1 = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonItem1
            // 
            this.buttonItem1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonItem1.BackColor = System.Drawing.Color.Transparent;
            this.buttonItem1.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonItem1.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonItem1.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem1.Image")));
            this.buttonItem1.Location = new System.Drawing.Point(66, 0);
            this.buttonItem1.MinimumSize = new System.Drawing.Size(32, 32);
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Size = new System.Drawing.Size(33, 34);
            this.buttonItem1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonItem1.TabIndex = 141;
            this.buttonItem1.Click += new System.EventHandler(this.buttonItem8_Click);
            // 
            // buttonItem2
            // 
            this.buttonItem2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonItem2.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonItem2.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonItem2.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem2.Image")));
            this.buttonItem2.Location = new System.Drawing.Point(33, 0);
            this.buttonItem2.MinimumSize = new System.Drawing.Size(32, 32);
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Size = new System.Drawing.Size(33, 34);
            this.buttonItem2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonItem2.TabIndex = 140;
            this.buttonItem2.Click += new System.EventHandler(this.KillControl2);
            // 
            // buttonItem3
            // 
            this.buttonItem3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonItem3.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonItem3.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonItem3.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem3.Image")));
            this.buttonItem3.Location = new System.Drawing.Point(0, 0);
            this.buttonItem3.MinimumSize = new System.Drawing.Size(32, 32);
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.Size = new System.Drawing.Size(33, 34);
            this.buttonItem3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonItem3.TabIndex = 139;
            this.buttonItem3.Click += new System.EventHandler(this.KillControl);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.tableLayoutPanel2);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(7, 90);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1111, 183);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 143;
            this.groupPanel1.Text = "Parameters";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox3, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox4, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.numericUpDown1, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.labelX5, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.switchButton1, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelX4, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.switchButton2, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.numericUpDown3, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelX2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelX3, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1105, 162);
            this.tableLayoutPanel2.TabIndex = 8;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(34, 34);
            this.pictureBox1.TabIndex = 149;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(3, 43);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(34, 34);
            this.pictureBox2.TabIndex = 148;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(3, 83);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(34, 34);
            this.pictureBox3.TabIndex = 149;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(3, 123);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(34, 36);
            this.pictureBox4.TabIndex = 149;
            this.pictureBox4.TabStop = false;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.DecimalPlaces = 2;
            this.numericUpDown1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDown1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown1.Location = new System.Drawing.Point(575, 130);
            this.numericUpDown1.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericUpDown1.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(527, 20);
            this.numericUpDown1.TabIndex = 7;
            this.numericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown1.Value = new decimal(new int[] { 8, 0, 0, 65536 });
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.switchButton3_ValueChanged);
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX5.Location = new System.Drawing.Point(43, 123);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(526, 36);
            this.labelX5.TabIndex = 6;
            this.labelX5.Text = "Liner Thickness";
            // 
            // switchButton1
            // 
            this.switchButton1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton1.FocusCuesEnabled = false;
            this.switchButton1.Location = new System.Drawing.Point(575, 90);
            this.switchButton1.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.switchButton1.Name = "switchButton1";
            this.switchButton1.Size = new System.Drawing.Size(65, 20);
            this.switchButton1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton1.TabIndex = 5;
            this.switchButton1.ValueChanged += new System.EventHandler(this.switchButton2_ValueChanged);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX4.Location = new System.Drawing.Point(43, 83);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(526, 34);
            this.labelX4.TabIndex = 4;
            this.labelX4.Text = "Liner Enable";
            // 
            // switchButton2
            // 
            this.switchButton2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton2.FocusCuesEnabled = false;
            this.switchButton2.Location = new System.Drawing.Point(575, 50);
            this.switchButton2.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.switchButton2.Name = "switchButton2";
            this.switchButton2.Size = new System.Drawing.Size(65, 20);
            this.switchButton2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton2.TabIndex = 3;
            this.switchButton2.ValueChanged += new System.EventHandler(this.switchButton1_ValueChanged);
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.DecimalPlaces = 2;
            this.numericUpDown3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDown3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown3.Location = new System.Drawing.Point(575, 10);
            this.numericUpDown3.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericUpDown3.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(527, 20);
            this.numericUpDown3.TabIndex = 1;
            this.numericUpDown3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown3.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown3.ValueChanged += new System.EventHandler(this.arion31_toggle_OnValueChanged_1);
            this.numericUpDown3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.isNumeric_KeyUp);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX2.Location = new System.Drawing.Point(43, 3);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(526, 34);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "Thickness";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX3.Location = new System.Drawing.Point(43, 43);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(526, 34);
            this.labelX3.TabIndex = 2;
            this.labelX3.Text = "Asymetric";
            // 
            // selectGeometry1
            // 
            this.selectGeometry1.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometry1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometry1.BackgroundImage")));
            this.selectGeometry1.BailCurve = null;
            this.selectGeometry1.BaseCurve = null;
            this.selectGeometry1.ChannelProfile = null;
            this.selectGeometry1.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometry1.CustomDisplayText = null;
            this.selectGeometry1.CustomToolTipBottomLeftText = null;
            this.selectGeometry1.CustomToolTipBottomRightText = null;
            this.selectGeometry1.CustomToolTipMainText = null;
            this.selectGeometry1.CustomToolTipTopLeftText = null;
            this.selectGeometry1.CustomToolTipTopRightText = null;
            this.selectGeometry1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometry1.Flash = true;
            this.selectGeometry1.Flip = false;
            this.selectGeometry1.GemTemplate = null;
            this.selectGeometry1.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Surface;
            this.selectGeometry1.HideElements = false;
            this.selectGeometry1.HideMainButton = false;
            this.selectGeometry1.ImagePath = null;
            this.selectGeometry1.IsSelecting = false;
            this.selectGeometry1.LoadDefaultElement = true;
            this.selectGeometry1.Location = new System.Drawing.Point(8, 8);
            this.selectGeometry1.LockElements = false;
            this.selectGeometry1.Margin = new System.Windows.Forms.Padding(4);
            this.selectGeometry1.Material = null;
            this.selectGeometry1.Name = "selectGeometry1";
            this.selectGeometry1.Profile = null;
            this.selectGeometry1.QuantityInterval = false;
            this.selectGeometry1.QuantityToSelect = 0u;
            this.selectGeometry1.Required = true;
            this.selectGeometry1.RhinoMold = false;
            this.selectGeometry1.SecondRing = null;
            this.selectGeometry1.ShankCurve = null;
            this.selectGeometry1.ShowFlipButton = false;
            this.selectGeometry1.ShowTextInViewport = true;
            this.selectGeometry1.SideCurve = null;
            this.selectGeometry1.SignetTopCurve = null;
            this.selectGeometry1.Size = new System.Drawing.Size(1109, 75);
            this.selectGeometry1.SubObjectSelection = false;
            this.selectGeometry1.TabIndex = 145;
            this.selectGeometry1.Texture = null;
            this.selectGeometry1.WorkAsButton = true;
            this.selectGeometry1.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.tdmgetDevice_SelectedGeometry);
            // 
            // buttonItem4
            // 
            this.buttonItem4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonItem4.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonItem4.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonItem4.FocusCuesEnabled = false;
            this.buttonItem4.Image = Properties.Resources.preview;
            this.buttonItem4.Location = new System.Drawing.Point(107, 0);
            this.buttonItem4.MinimumSize = new System.Drawing.Size(32, 32);
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.Size = new System.Drawing.Size(33, 34);
            this.buttonItem4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonItem4.TabIndex = 146;
            this.buttonItem4.Click += new System.EventHandler(this.buttonItem4_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonItem4);
            this.panel1.Controls.Add(this.line1);
            this.panel1.Controls.Add(this.buttonItem1);
            this.panel1.Controls.Add(this.buttonItem2);
            this.panel1.Controls.Add(this.buttonItem3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(7, 279);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1111, 34);
            this.panel1.TabIndex = 147;
            // 
            // line1
            // 
            this.line1.Dock = System.Windows.Forms.DockStyle.Left;
            this.line1.ForeColor = System.Drawing.Color.Silver;
            this.line1.Location = new System.Drawing.Point(99, 0);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(8, 34);
            this.line1.TabIndex = 147;
            this.line1.Text = "line1";
            this.line1.VerticalLine = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.selectGeometry1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupPanel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 189F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1125, 320);
            this.tableLayoutPanel1.TabIndex = 148;
            // 
            // UserControlHollowRing
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "UserControlHollowRing";
            this.Size = new System.Drawing.Size(1125, 702);
            this.Load += new System.EventHandler(this.HollowRing_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.groupPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
