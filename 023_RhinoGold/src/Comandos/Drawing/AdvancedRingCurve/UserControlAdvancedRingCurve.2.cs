/*
 * Provides an interactive panel for designing a ring curve. The flat design from
 * m_userControlCurveDesign is scaled to the ring radius, projected along Z onto a half-cylinder
 * sweep, and optionally duplicated rotated 180 degrees about Z. It is then closed with a projected
 * three-point curve, joined, rebuilt and drawn in the Rhino viewport through DisplayPipeline
 * handlers that are subscribed on Load and removed in KillControl. Each recorded change appends a
 * preset snapshot to m_aParams, and m_presetPosition moves through that list when undo or redo is
 * used, with the reload marshalled back to the UI thread. On OK, KillControl writes the results to
 * the document as AdvancedRingCurveObject instances inside one undo record, replacing the edited
 * object when there is exactly one result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Drawing.Imaging;
using System.IO;
using DevComponents.DotNetBar;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino;
using RhinoGold.IXVANOR.Controls.RingSelector;
using RGLocalization;
using RhinoGold.UI.SelectorDialogs;
using RhinoGold.UI.Controls;
using EvroTra.Presets;
using EvroTra;
using EvroTra.UI.Dialogs;

namespace RhinoGold.Comandos.Drawing.AdvancedRingCurve
{
	public sealed partial class UserControlAdvancedRingCurve : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Builds the panel for a new curve. Any exception during setup is shown in a message box
        /// instead of being thrown, so the control can still appear half-initialised.
        /// </summary>
        public UserControlAdvancedRingCurve()
        {
            try
            {
                // InitializeComponent must run first, because InitializeStrings and FormatPanels
                // both touch controls it creates.
                InitializeComponent();
                InitializeStrings();
                FormatPanels();
                m_CurvesMaterial = new Rhino.Display.DisplayMaterial(Color.Purple);

                m_aParams = new List<AdvancedRingCurvePreset>();
            }
            catch (Exception ex)
            {
                DialogResult dr = MessageBox.Show(ex.ToString());
            }

        }

		/// <summary>
		/// Opens the panel to edit an existing document object. The id is used in Load to hide the
		/// object and read its preset, and in KillControl to show it again and replace or delete
		/// it.
		/// </summary>
		public UserControlAdvancedRingCurve(Guid id)
            : this()
        {
            m_ObjectId = id;
        }

        /// <summary>
        /// Guid.Empty means a new curve. Load and KillControl both test for it before touching the
        /// document object.
        /// </summary>
        readonly Guid m_ObjectId = Guid.Empty;
        /// <summary>
        /// Keeps the last non-empty closing curve from UpdateRing. It is only joined into the
        /// result on the call that produced it.
        /// </summary>
        private Curve m_OpenResCurve;
        /// <summary>
        /// Starts as an empty array, so the draw and bounding-box handlers have something to work
        /// on before the first UpdateRing.
        /// </summary>
        private Curve[] m_aResult = new Curve[0];
        /// <summary>
        /// Preset history, oldest first. AddParam appends to it and truncates it, and the undo and
        /// redo handlers read from it.
        /// </summary>
        private List<AdvancedRingCurvePreset> m_aParams;
        /// <summary>
        /// Index into m_aParams of the state currently shown. It is reset to 0 at the end of Load.
        /// </summary>
        private int m_presetPosition;
        /// <summary>
        /// Set while AddData is pushing a preset into the child controls, so AddParam records
        /// nothing during that load.
        /// </summary>
        private bool m_LoadingExternalParams;
        private Brep m_RingGeometry;
        /// <summary>
        /// Stays Unset for a new curve. When it is valid, UpdateRing and CreateRingGeometry move
        /// their output onto this plane to keep an edited object's orientation.
        /// </summary>
        private Plane m_OriginPlane = Plane.Unset;
        private Rhino.Display.DisplayMaterial m_CurvesMaterial;

        /// <summary>
        /// Builds the capped cylinder shown as the ring reference. The circle lies in the WorldZX
        /// plane centred at y = -10, and the cylinder is extruded 20 along the circle's normal. The
        /// value from GetRadius is used as the circle radius.
        /// </summary>
        private void CreateRingGeometry()
        {
            double diameter = m_userControlRingSelector.GetRadius();
            Circle circle = new Circle(Plane.WorldZX, new Point3d(0, -10, 0), diameter);
            Cylinder cylinder = new Cylinder(circle, 20);
            m_RingGeometry = cylinder.ToBrep(true, true);

            // For an edited object, the cylinder is shifted along X by that radius and then mapped
            // from WorldZX onto the object's origin plane.
            if (m_OriginPlane.IsValid)
            {
                bool tr = m_RingGeometry.Translate(diameter, 0, 0);
                bool trt = m_RingGeometry.Transform(Transform.PlaneToPlane(Plane.WorldZX, m_OriginPlane));
            }
        }
        private void FormatPanels()
        {
            IXVANOR.Utilities.Belronix.FormatPanels(m_groupPanelAvailableCategory);
            IXVANOR.Utilities.Belronix.FormatPanels(m_groupPanelMaterialData);
        }
        private void InitializeStrings()
        {
            SetTopic(Localize.sAdvanced_Ring_Curve);

            // A single ToolTip instance serves all the buttons and picture boxes below.
            ToolTip toolTipMain = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            toolTipMain.SetToolTip(m_buttonXOK, Localize.sOK);
            toolTipMain.SetToolTip(m_buttonXHelp, Localize.sHelp);
            toolTipMain.SetToolTip(m_buttonXCancel, Localize.sCancel);
            toolTipMain.SetToolTip(m_buttonXRedo, Localize.sRedo);
            toolTipMain.SetToolTip(m_buttonXUndo, Localize.sUndo);
            
            m_ButtonItemSavePreset.Text = Localize.sSave_Presets;
            toolTipMain.SetToolTip(m_buttonXAddPreset, Localize.sAdd_Preset);
            toolTipMain.SetToolTip(m_pictureBoxMirror, Localize.sMirror);
            toolTipMain.SetToolTip(m_pictureBoxCylinder, Localize.sCylinder);
        }

        /// <summary>
        /// Extends the viewport bounding box with the preview curves, and with the ring cylinder
        /// when its switch is on, so the overlay is not clipped.
        /// </summary>
        private void DisplayPipeline_CalculateBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            EvroTra.Tools.MeshUtils.UnionBoundingBox(m_aResult, e);
            if (m_switchRingGeometry.Value)
                EvroTra.Tools.MeshUtils.UnionBoundingBox(m_RingGeometry,e);
        }
        /// <summary>
        /// Draws the ring cylinder in the purple material when the ring switch is on, then the
        /// result curves in red on top.
        /// </summary>
        private void DisplayPipeline_DrawOverlay(object sender, Rhino.Display.DrawEventArgs e)
        {
            if (m_switchRingGeometry.Value)
            {
                EvroTra.Tools.MeshUtils.Draw(m_RingGeometry,e,m_CurvesMaterial);
            }
            EvroTra.Tools.MeshUtils.Draw(m_aResult, e, Color.Red);
        }
        /// <summary>
        /// Ends the session. It detaches the overlay handlers added in Load and shows the object
        /// hidden there. When addToDoc is true, it commits m_aResult as document objects grouped in
        /// one undo record.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            Rhino.Display.DisplayPipeline.DrawOverlay -= DisplayPipeline_DrawOverlay;
            Rhino.Display.DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
            RhinoDoc.ActiveDoc.Objects.Show(m_ObjectId, true);
            if (addToDoc)
            {
                uint undoRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sAdvanced_Ring_Curve);
                // Snapshot of the ring selector. Diameter is stored as twice GetRadius.
                RingRegionParameters rp = new RingRegionParameters
                {
                    Region = m_userControlRingSelector.GetRegion(),
                    Size = m_userControlRingSelector.GetSize(),
                    Length = m_userControlRingSelector.GetLength(),
                    Diameter = m_userControlRingSelector.GetRadius() * 2,
                };
                // The Points and Curves lists are copied into new lists, so the preset does not
                // share those lists with the design control.
                AdvancedRingCurvePreset param = new AdvancedRingCurvePreset
                {
                    Mirror = m_switchMirror.Value,
                    Points = new List<PointF>(m_userControlCurveDesign.Points),
                    Curves = new List<List<int>>(m_userControlCurveDesign.Curves),
                    RingRegionParams = rp.Duplicate()
                };

                RhinoObject advancedRingCurveObject = RhinoDoc.ActiveDoc.Objects.Find(m_ObjectId);

                // Each result curve becomes its own AdvancedRingCurveObject, all carrying the same
                // preset. An empty m_aResult adds nothing and leaves the original object in place.
                foreach (var r in m_aResult)
                {
                    
                    var arRingCurve = new EvroTra.Objects.AdvancedRingCurveObject(param, r);

                    // With exactly one result and a found original, the original is shown and
                    // replaced, so it keeps its document identity. Otherwise, every result is
                    // added as a new object.
                    if (m_aResult.Count() == 1)
                    {
                        if (m_ObjectId != Guid.Empty && advancedRingCurveObject != null)
                        {
                            bool a = RhinoDoc.ActiveDoc.Objects.Show(advancedRingCurveObject, true);
                            bool b = RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(advancedRingCurveObject), arRingCurve);
                        }
                        else
                        {
                            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(arRingCurve, r);
                        }
                    }
                    else
                    {
                        RhinoDoc.ActiveDoc.Objects.AddRhinoObject(arRingCurve, r);
                    }
                }

                // When the design produced several curves, all were added as new objects above, so
                // the original is deleted here.
                if (advancedRingCurveObject != null)
                {
                    if (m_aResult.Count() > 1)
                    {
                        bool r = RhinoDoc.ActiveDoc.Objects.Delete(m_ObjectId, true);
                    }
                }
                // The reference cylinder is added to the document as well when the ring switch is
                // on.
                if (m_switchRingGeometry.Value)
                {
                    if (m_RingGeometry != null)
                    {
                        RhinoDoc.ActiveDoc.Objects.Add(m_RingGeometry);
                    }
                }

                bool redUndoRecord = RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
            }
            
            base.KillControl(addToDoc);
        }
        /// <summary>
        /// Rebuilds m_aResult from the current design and ring radius. Several early returns leave
        /// the previous m_aResult untouched: a radius below model tolerance, no designed curves, an
        /// invalid path, a null sweep, or no projected curves.
        /// </summary>
        private void UpdateRing()
        {
            double radius = m_userControlRingSelector.GetRadius();

            if (radius < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                return;

            List<Curve> arTransformCurves = new List<Curve>();
            
            List<Curve> emptyCrvSel = m_userControlCurveDesign.GetDesignedCurves();

            if (emptyCrvSel.Count < 1)
                return;

            // Maps half the design control's width to the ring radius. For example, a Width of 240
            // and a radius of 8.5 give a scale of 8.5 / 120 ≈ 0.0708, applied uniformly about the
            // world origin.
            double scale = radius / (m_userControlCurveDesign.Width / 2);

            Transform t = Transform.Scale(Plane.WorldXY, scale, scale, scale);
            foreach (var c in emptyCrvSel)
            {
                bool ts = c.Transform(t);
            }

            // Builds the sweep profile: a circle of the ring radius in the WorldZX plane, rotated
            // -90 degrees about Y around its own centre, then cut to a 180-degree arc.
            Circle sectionCircle = new Circle(Plane.WorldZX, radius);
            Transform rotateSection = Transform.Rotation(RhinoMath.ToRadians(-90), Vector3d.YAxis, sectionCircle.BoundingBox.Center);
            bool rcrv = sectionCircle.Transform(rotateSection);
            Arc sectionArc = new Arc(sectionCircle, RhinoMath.ToRadians(180));

            // The rail runs from the origin along +Y for twice the radius, so the swept
            // half-cylinder is as long as the ring is wide.
            Line path = new Line(Point3d.Origin, Vector3d.YAxis, radius*2);
            if (!path.IsValid)
                return;
            SweepOneRail sweepOneRailTool = new SweepOneRail();
            Brep[] sweepResult = sweepOneRailTool.PerformSweep(path.ToNurbsCurve(), sectionArc.ToNurbsCurve());
            if (sweepResult == null)
                return;

            if (sweepResult.Length > 0)
            {
                // Centres the first sweep on y = 0. With a radius of 8.5, the box spans y 0 to 17,
                // so it is moved by -8.5 to span -8.5 to 8.5.
                BoundingBox boundingBox = sweepResult[0].GetBoundingBox(true);
                double displace = (boundingBox.Max.Y - boundingBox.Min.Y)/2.0;
                Transform displaceCenter = Transform.Translation(0, -displace, 0);
                bool sr = sweepResult[0].Transform(displaceCenter);

                foreach (var emptyCrv in emptyCrvSel)
                {
                    // Each scaled design curve is projected straight along Z onto the
                    // half-cylinder. A single input curve can yield several pieces, and all of
                    // them are kept.
                    var projectecCrvesResult = Curve.ProjectToBrep(emptyCrv, sweepResult, Vector3d.ZAxis,RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
                    if (projectecCrvesResult.Length > 0)
                    {
                        foreach (var crv in projectecCrvesResult)
                        {
                            arTransformCurves.Add(crv);
                        }
                    }
                }

                // The sweep is mirrored across the XY plane only after the design curves are
                // projected. The closing curve projected below therefore lands on the opposite
                // half of the cylinder.
                foreach (var sweep in sweepResult)
                {
                    Transform mirrort = Transform.Mirror(Plane.WorldXY);
                    bool s = sweep.Transform(mirrort);
                }
            }

            // The loop bound l is fixed at the original count, so only the original curves are
            // duplicated. Mirroring across YZ and then ZX maps (x, y, z) to (-x, -y, z), which is
            // a 180-degree turn about Z.
            if (m_switchMirror.Value)
            {
                for (int i = 0, l = arTransformCurves.Count; i < l; i++)
                {
                    Curve m = arTransformCurves[i].DuplicateCurve();
                    Transform t2 = Transform.Mirror(Plane.WorldYZ);
                    m.Transform(t2);
                    Transform t3 = Transform.Mirror(Plane.WorldZX);
                    bool s = m.Transform(t3);
                    arTransformCurves.Add(m);
                }
            }

            // This needs at least one projected curve, so the update stops if every projection
            // came back empty.
            if (arTransformCurves.Count < 1)
                return;
            // The closing curve runs from the end of the first curve, through the point (0, 0,
            // -radius), to the curve endpoint with the largest positive X. If no endpoint has X
            // above 0, (radius, 0, 0) is used instead.
            Point3d vertex1 = arTransformCurves[0].PointAtEnd;
            Point3d vertex2 = new Point3d(radius, 0, 0);
            double vertex2PosX = 0;
            foreach (var curve in arTransformCurves)
            {
                if (curve.PointAtStart.X > vertex2PosX)
                {
                    vertex2 = curve.PointAtStart;
                    vertex2PosX = curve.PointAtStart.X;
                }

                if (curve.PointAtEnd.X > vertex2PosX)
                {
                    vertex2 = curve.PointAtEnd;
                    vertex2PosX = curve.PointAtEnd.X;
                }
            }

            Curve[] arClosingCrv = Curve.ProjectToBrep(Curve.CreateControlPointCurve(new[] {vertex1, new Point3d(0, 0, -radius), vertex2}), sweepResult, Vector3d.ZAxis,RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
            // If the projection gives nothing, no closing curve is joined.
            if (arClosingCrv.Length > 0)
            {
                m_OpenResCurve = arClosingCrv[0];
            }
            // Joining may still produce several separate curves. Each becomes one entry of
            // m_aResult.
            List<Curve> arTotalCurves = new List<Curve>();
            arTotalCurves.AddRange(arTransformCurves);
            if (arClosingCrv.Length > 0)
                arTotalCurves.Add(m_OpenResCurve.ToNurbsCurve());
            Curve[] arJoinCurves = Curve.JoinCurves(arTotalCurves);
            List<Curve> arResult = new List<Curve>();
            foreach (var j in arJoinCurves)
            {
                NurbsCurve joinCurve = j.ToNurbsCurve();
                // Rebuilds as degree 3 with the same control-point count, keeping end tangents.
                arResult.Add(joinCurve.Rebuild(joinCurve.Points.Count, 3, true));
                // For an edited object, each curve is moved from the plane fitted to it onto
                // m_OriginPlane.
                if (m_OriginPlane.IsValid)
                {
                    Plane p;
                    bool g = arResult[arResult.Count - 1].TryGetPlane(out p);
                    bool tr = arResult[arResult.Count - 1].Transform(Transform.PlaneToPlane(p, m_OriginPlane));
                }
            }

            m_aResult = arResult.ToArray();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Records the current control state as a new history entry. It returns without recording
        /// while a preset is being loaded, or when the state equals the last entry in the list.
        /// </summary>
        private void AddParam()
        {
            if (m_LoadingExternalParams)
                return;

            RingRegionParameters rp = new RingRegionParameters
            {
                Region = m_userControlRingSelector.GetRegion(),
                Size = m_userControlRingSelector.GetSize(),
                Length = m_userControlRingSelector.GetLength(),
                Diameter = m_userControlRingSelector.GetRadius()*2,
            };

            AdvancedRingCurvePreset param = new AdvancedRingCurvePreset
            {
                Mirror = m_switchMirror.Value,
                Points = new List<PointF>(m_userControlCurveDesign.Points),
                Curves = new List<List<int>>(m_userControlCurveDesign.Curves),
                RingRegionParams = rp.Duplicate()
            };

            

            
                if (m_aParams.Any())
                {
                    if (m_aParams[m_aParams.Count - 1].Equals(param))
                        return;
                }
            // If the user has stepped back in history, entries after m_presetPosition are dropped
            // before appending. For example, with 5 entries at position 2, indices 0 to 2 are
            // kept, the new entry becomes index 3, and redo is disabled.
            if (m_aParams.Any())
            {
                if (m_presetPosition != m_aParams.Count - 1)
                {
                    List<AdvancedRingCurvePreset> tempRes = new List<AdvancedRingCurvePreset>();
                    int startFunny = m_presetPosition;
                    // Clamps the position to the last valid index, so the copy loop cannot read
                    // past the end of the list.
                    if (startFunny > m_aParams.Count - 1)
                        startFunny = m_aParams.Count - 1;
                    for (int i = 0; i <= startFunny; i++)
                    {
                        tempRes.Add(m_aParams[i]);
                    }

                    m_presetPosition = tempRes.Count - 1;
                    m_aParams = tempRes;

                    ChangeRedoButtonState(false);
                }
            }

            m_aParams.Add(param);
            m_presetPosition++;
            
            
            if (m_presetPosition > 0)
                ChangeUndoButtonState(true);
        }
        /// <summary>
        /// Enables or disables the undo button from any thread. Calls from off the UI thread are
        /// re-sent through Invoke, which waits for the UI thread to run them.
        /// </summary>
        private void ChangeUndoButtonState(bool val)
        {
            if (InvokeRequired)
            {
                ChangeUndoButtonStateCallback d = ChangeUndoButtonState;
                Invoke(d, new object[] { val });
            }
            else
            {
                m_buttonXUndo.Enabled = val;
            }
        }
        /// <summary>
        /// Same marshalling as ChangeUndoButtonState, applied to the redo button. It reuses that
        /// method's delegate type.
        /// </summary>
        private void ChangeRedoButtonState(bool val)
        {
            if (InvokeRequired)
            {
                ChangeUndoButtonStateCallback d = ChangeRedoButtonState;
                Invoke(d, new object[] { val });
            }
            else
            {
                m_buttonXRedo.Enabled = val;
            }
        }
        private delegate void ChangeUndoButtonStateCallback(bool val);

        /// <summary>
        /// Loads a preset into the design control, the mirror switch and the ring selector, then
        /// recomputes the curves and the ring cylinder.
        /// </summary>
        private void AddData(AdvancedRingCurvePreset val)
        {
            //True if there is a change in diameter, we do not increase the diameter but multiplies it by the factor diff
            bool ringDataUpdated = Math.Abs(val.RingRegionParams.Diameter - m_userControlRingSelector.GetRadius()) > double.Epsilon;

            // Guard on. Any AddParam reached while the controls are being set returns immediately,
            // so loading a preset does not create new history entries.
            m_LoadingExternalParams = true;
            m_userControlCurveDesign.CreateFromExternalParameters(val);
            m_switchMirror.Value = val.Mirror;
            
            // Only present values are applied: a null Region or Size, or a Diameter or Length of
            // zero or less, leaves the selector's current setting.
            if (val.RingRegionParams.Region != null)
            {
                m_userControlRingSelector.SetRingRegion(val.RingRegionParams.Region);
            }
            if (val.RingRegionParams.Diameter > 0)
            {
                m_userControlRingSelector.SetDiameter(val.RingRegionParams.Diameter);
            }
            if (val.RingRegionParams.Length > 0)
            {
                m_userControlRingSelector.SetLength(val.RingRegionParams.Length);
            }
            if (val.RingRegionParams.Size != null)
            {
                m_userControlRingSelector.SetRingSize(val.RingRegionParams.Size);
            }
            m_LoadingExternalParams = false;

            //If there is a change in diameter, we multiplies it by the factor diff
            if (ringDataUpdated)
            {
                double radius = val.RingRegionParams.Diameter/2;
                m_userControlCurveDesign.SetRadius(radius);
            }
            
            
            // UpdateRing runs before CreateRingGeometry, as in Load. Both read the selector values
            // set above.
            UpdateRing();
            CreateRingGeometry();
        }
        /// <summary>
        /// Entry point for the BackgroundWorker threads used by undo and redo. The load is
        /// marshalled onto the UI thread, because AddData changes WinForms controls.
        /// </summary>
        private void AddFromExternalParams(AdvancedRingCurvePreset val)
        {
            if (InvokeRequired)
            {
                UpdateFromExternalParamsCallback d = AddFromExternalParams;
                Invoke(d, new object[] { val });
            }
            else
            {
                AddData(val);
            }
        }

        private delegate void UpdateFromExternalParamsCallback(AdvancedRingCurvePreset val);

        /// <summary>
        /// Wired to m_buttonXUndo's Click. Steps back to the older entry at m_presetPosition - 1
        /// and loads it on a worker thread. Requires at least two entries and a position above 0.
        /// The position is decremented before the worker starts.
        /// </summary>
        private void ButtonXRedo_Click(object sender, EventArgs e)
        {
            if (m_aParams.Count > 1)
            {
                if (m_presetPosition > 0)
                {
                    if (m_presetPosition - 1 < m_aParams.Count)
                    {
                        BackgroundWorker backgroundWorker = new BackgroundWorker();
                        var param = m_aParams[m_presetPosition - 1];
                        backgroundWorker.DoWork += (o, e1) =>
                        {
                            AddFromExternalParams(param);
                        };

                        m_presetPosition--;
                        backgroundWorker.RunWorkerAsync();
                        m_buttonXRedo.Enabled = true;
                    }
                }
            }

            // At index 0 there is nothing older, so the undo button is disabled.
            if (m_presetPosition == 0)
                m_buttonXUndo.Enabled = false;
        }
        /// <summary>
        /// Wired to m_buttonXRedo's Click. Steps forward to the entry at m_presetPosition + 1 when
        /// one exists, loads it on a worker thread, and disables the redo button once the last
        /// entry is reached.
        /// </summary>
        private void ButtonXUndo_Click(object sender, EventArgs e)
        {
            if (m_aParams.Count > 1)
            {
                if (m_presetPosition + 1 <= m_aParams.Count - 1)
                {
                    BackgroundWorker backgroundWorker = new BackgroundWorker();
                    var param = m_aParams[m_presetPosition + 1];
                    backgroundWorker.DoWork += (o, e1) =>
                    {
                        AddFromExternalParams(param);
                    };
                    m_presetPosition++;
                    backgroundWorker.RunWorkerAsync();
                    m_buttonXUndo.Enabled = true;
                }
            }
            if (m_presetPosition == m_aParams.Count - 1)
                m_buttonXRedo.Enabled = false;
        }
        private void RunHelp(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("https://docs.example/advanced-ring-curves");
        }
        /// <summary>
        /// Sizes the design to the ring, hooks the viewport handlers, and, for an edited object,
        /// hides it and loads its stored preset.
        /// </summary>
        private void UserControlAdvancedRingCurve_Load(object sender, EventArgs e)
        {
            double radius = m_userControlRingSelector.GetRadius();
            m_userControlCurveDesign.SetRadius(radius);

            Rhino.Display.DisplayPipeline.DrawOverlay += DisplayPipeline_DrawOverlay;
            Rhino.Display.DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;

            if (m_ObjectId != Guid.Empty)
            {
                RhinoDoc.ActiveDoc.Objects.Hide(m_ObjectId, true);
                EvroTra.Objects.AdvancedRingCurveObject aro = RhinoDoc.ActiveDoc.Objects.Find(m_ObjectId) as EvroTra.Objects.AdvancedRingCurveObject;
                if (aro != null)
                {
                    AdvancedRingCurvePreset param = aro.Param;
                    if (param != null)
                    {
                        // AddData runs while m_OriginPlane is still Unset. The UpdateRing and
                        // CreateRingGeometry calls at the end of Load then apply the plane read
                        // just below.
                        AddData(param);

                        //The origin plane must be obtained in order to conserve the orientation
                        m_OriginPlane = aro.GetOriginPlane(); 

                        // The loaded preset becomes history entry 0, overwriting an existing first
                        // entry or adding one.
                        if (m_aParams.Any())
                        {
                            m_aParams[0] = param;
                        }
                        else
                        {
                            m_aParams.Add(param);
                        }
                    }
                }
            }

            UpdateRing();
            CreateRingGeometry();
            // History starts at index 0 with undo disabled, whatever the loading above did to the
            // position.
            m_presetPosition = 0;
            ChangeUndoButtonState(false);
        }
        /// <summary>
        /// A change to the ring resizes the design to the new radius, rebuilds the cylinder and
        /// curves, and records a history entry.
        /// </summary>
        private void m_userControlRingSelector_Changed(object sender, UserControlRingSelectorEventArgs e)
        {
            m_userControlCurveDesign.SetRadius(m_userControlRingSelector.GetRadius());
            CreateRingGeometry();
            UpdateRing();
            AddParam();
        }
        /// <summary>
        /// Fires during editing, so only the preview is refreshed. History is recorded in OnFinish.
        /// </summary>
        private void m_userControlCurveDesign_OnChange(object sender, EventArgs e)
        {
            UpdateRing();
        }
        private void m_userControlCurveDesign_OnFinish(object sender, EventArgs e)
        {
            AddParam();
        }
        /// <summary>
        /// Records the new mirror state first, then rebuilds the preview.
        /// </summary>
        private void m_switchMirror_ValueChanged(object sender, EventArgs e)
        {
            AddParam();
            UpdateRing();
        }
        /// <summary>
        /// Loads a preset chosen in the selector dialog. The dialog result is not checked, and only
        /// a non-null Selected is used. The preset's ring data is overwritten with the current
        /// selector values, so applying a shape keeps the current ring.
        /// </summary>
        private void m_buttonXAddPreset_Click(object sender, EventArgs e)
        {
            var frm = new AdvancedRingCurvePresetSelector();
            var dr = frm.ShowDialog();
            AdvancedRingCurvePreset p = frm.Selected;
            
            if (p != null)
            {
                p.RingRegionParams = new RingRegionParameters
                {
                    Diameter = m_userControlRingSelector.GetRadius() * 2,
                    Length = m_userControlRingSelector.GetLength(),
                    Region = m_userControlRingSelector.GetRegion(),
                    Size = m_userControlRingSelector.GetSize()
                };
                AddData(p);
            }
        }
        /// <summary>
        /// Saves the current design as a named preset file with a preview image. A null or empty
        /// name from the input box cancels the save.
        /// </summary>
        private void m_buttonXSavePreset_Click(object sender, EventArgs e)
        {
            string val = Localize.sAdvancedRingCurvePreset;
            var dialogResult = InputBox.InputBoxTool(Localize.sSavingAdvancedRingCurvePreset,Localize.sSelect_a_Name, ref val);

            if (string.IsNullOrEmpty(val))
                return;

            RingRegionParameters rp = new RingRegionParameters
            {
                Region = m_userControlRingSelector.GetRegion(),
                Size = m_userControlRingSelector.GetSize(),
                Length = m_userControlRingSelector.GetLength(),
                Diameter = m_userControlRingSelector.GetRadius() * 2,
            };

            // The preview covers the ring cylinder, if one has been built, and every result curve.
            BoundingBox bb = new BoundingBox();
            if (m_RingGeometry != null)
            {
                bb.Union(m_RingGeometry.GetBoundingBox(false));
            }

            if (m_aResult != null)
            {
                for (int i = 0; i < m_aResult.Length; i++)
                {
                    bb.Union(m_aResult[i].GetBoundingBox(false));

                }
            }

            Image preview = EvroTra.Tools.Graphical.GetPreview(bb);
            AdvancedRingCurvePresetExporter ars = new AdvancedRingCurvePresetExporter(
                val,
                m_userControlCurveDesign.Points,
                m_userControlCurveDesign.Curves,
                m_switchMirror.Value,
                rp,
                preview);

            // The file name is the chosen name plus the configured resource extension, placed in
            // the advanced ring curve presets folder. An existing file is overwritten only after a
            // Yes answer.
            string ff = val + EvroTra.RhinoGoldSettings.Settings.ResourceFileType;
            if (File.Exists(Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderPresetsAdvancedRingCurve, ff)))
            {
                var oo = MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override,Localize.sOverride_Preset_Title, MessageBoxButtons.YesNo);
                if (oo == DialogResult.No)
                    return;
            }
            ars.Save();
        }
        /// <summary>
        /// Makes the three mode buttons act as a radio group. All are unchecked, then the clicked
        /// one is checked and its Name selects the design control's SnapLevel. The case strings
        /// match the Name values set in InitializeComponent, not the field names.
        /// </summary>
        private void ButtonX_Click(object sender, EventArgs e)
        {
            this.m_buttonXDesign.Checked = false;
            this.m_buttonXDrawCurve.Checked = false;
            this.m_buttonXMove.Checked = false;

            ButtonX bt = sender as ButtonX;

            if (bt == null)
                return;
            bt.Checked = true;

            switch (bt.Name)
            {
                case "m_ButtonXDesign":
                    m_userControlCurveDesign.SnapLevel = 0;
                    break;
                case "m_ButtonXDrawCurve":
                    m_userControlCurveDesign.SnapLevel = 1;
                    break;
                case "m_ButtonXMove":
                    m_userControlCurveDesign.SnapLevel = 2;
                    break;
            }
        }
        /// <summary>
        /// Builds the cylinder on first use, then redraws so the overlay handlers pick up the
        /// switch's new state.
        /// </summary>
        private void M_switchRingGeometry_ValueChanged(object sender, EventArgs e)
        {
            if (m_RingGeometry == null)
            {
                CreateRingGeometry();
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #region UserControl members
        /// <summary>
        /// Commits the results to the document and closes the panel.
        /// </summary>
        private void m_buttonXOK_Click(object sender, EventArgs e)
        {
            KillControl();
        }
        /// <summary>
        /// Closes without adding anything to the document. The hidden original object is still
        /// shown again.
        /// </summary>
        private void m_buttonXCancel_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }
		#endregion

        #region Windows Form Designer generated code

        // Required designer variable.
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out four stacked rows: ring data, the curve design surface, the mirror and cylinder
        /// settings with the mode buttons, and the action buttons. The mirror switch starts on and
        /// the undo and redo buttons start disabled. The Click handlers of m_buttonXRedo and
        /// m_buttonXUndo are bound to ButtonXUndo_Click and ButtonXRedo_Click respectively.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlAdvancedRingCurve));
            this.m_userControlCurveDesign = new UserControlCurveDesign();
            this.m_userControlRingSelector = new IXVANOR.Controls.RingSelector.UserControlRingSelector();
            this.m_switchMirror = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.m_groupPanelMaterialData = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.m_groupPanelAvailableCategory = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.m_buttonXDesign = new DevComponents.DotNetBar.ButtonX();
            this.m_buttonXMove = new DevComponents.DotNetBar.ButtonX();
            this.m_buttonXDrawCurve = new DevComponents.DotNetBar.ButtonX();
            this.m_switchRingGeometry = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.m_pictureBoxMirror = new System.Windows.Forms.PictureBox();
            this.m_pictureBoxCylinder = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.panelEx4 = new System.Windows.Forms.Panel();
            this.m_buttonXRedo = new DevComponents.DotNetBar.ButtonX();
            this.m_buttonXUndo = new DevComponents.DotNetBar.ButtonX();
            this.m_buttonXAddPreset = new DevComponents.DotNetBar.ButtonX();
            this.m_ButtonItemSavePreset = new DevComponents.DotNetBar.ButtonItem();
            this.m_buttonXOK = new DevComponents.DotNetBar.ButtonX();
            this.m_buttonXCancel = new DevComponents.DotNetBar.ButtonX();
            this.m_buttonXHelp = new DevComponents.DotNetBar.ButtonX();
            this.m_groupPanelMaterialData.SuspendLayout();
            this.m_groupPanelAvailableCategory.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureBoxMirror)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureBoxCylinder)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_userControlCurveDesign
            // 
            this.m_userControlCurveDesign.LastCurveIndex = 1;
            this.m_userControlCurveDesign.Location = new System.Drawing.Point(4, 121);
            this.m_userControlCurveDesign.Margin = new System.Windows.Forms.Padding(4);
            this.m_userControlCurveDesign.Name = "m_userControlCurveDesign";
            this.m_userControlCurveDesign.Size = new System.Drawing.Size(240, 240);
            this.m_userControlCurveDesign.SnapLevel = 0;
            this.m_userControlCurveDesign.TabIndex = 9;
            this.m_userControlCurveDesign.OnChange += new System.EventHandler(this.m_userControlCurveDesign_OnChange);
            this.m_userControlCurveDesign.OnFinish += new System.EventHandler(this.m_userControlCurveDesign_OnFinish);
            // 
            // m_userControlRingSelector
            // 
            this.m_userControlRingSelector.AutoSize = true;
            this.m_userControlRingSelector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m_userControlRingSelector.BackColor = System.Drawing.Color.Transparent;
            this.m_userControlRingSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_userControlRingSelector.Location = new System.Drawing.Point(0, 0);
            this.m_userControlRingSelector.Margin = new System.Windows.Forms.Padding(4);
            this.m_userControlRingSelector.Name = "m_userControlRingSelector";
            this.m_userControlRingSelector.ShowExtended = true;
            this.m_userControlRingSelector.Size = new System.Drawing.Size(1389, 92);
            this.m_userControlRingSelector.TabIndex = 109;
            this.m_userControlRingSelector.OnChanged += new System.EventHandler<IXVANOR.Controls.RingSelector.UserControlRingSelectorEventArgs>(this.m_userControlRingSelector_Changed);
            // 
            // m_switchMirror
            // 
            this.m_switchMirror.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_switchMirror.Location = new System.Drawing.Point(38, 8);
            this.m_switchMirror.Margin = new System.Windows.Forms.Padding(2, 8, 2, 2);
            this.m_switchMirror.Name = "m_switchMirror";
            this.m_switchMirror.Size = new System.Drawing.Size(65, 20);
            this.m_switchMirror.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_switchMirror.TabIndex = 111;
            this.m_switchMirror.Value = true;
            this.m_switchMirror.ValueObject = "No";
            this.m_switchMirror.ValueChanged += new System.EventHandler(this.m_switchMirror_ValueChanged);
            // 
            // m_groupPanelMaterialData
            // 
            this.m_groupPanelMaterialData.CanvasColor = System.Drawing.SystemColors.Control;
            this.m_groupPanelMaterialData.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.m_groupPanelMaterialData.Controls.Add(this.m_userControlRingSelector);
            this.m_groupPanelMaterialData.DisabledBackColor = System.Drawing.Color.Empty;
            this.m_groupPanelMaterialData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_groupPanelMaterialData.Location = new System.Drawing.Point(2, 2);
            this.m_groupPanelMaterialData.Margin = new System.Windows.Forms.Padding(2);
            this.m_groupPanelMaterialData.Name = "m_groupPanelMaterialData";
            this.m_groupPanelMaterialData.Size = new System.Drawing.Size(1395, 113);
            // 
            // 
            // 
            this.m_groupPanelMaterialData.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.m_groupPanelMaterialData.Style.BackColorGradientAngle = 90;
            this.m_groupPanelMaterialData.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.m_groupPanelMaterialData.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.m_groupPanelMaterialData.Style.BorderBottomWidth = 1;
            this.m_groupPanelMaterialData.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.m_groupPanelMaterialData.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.m_groupPanelMaterialData.Style.BorderLeftWidth = 1;
            this.m_groupPanelMaterialData.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.m_groupPanelMaterialData.Style.BorderRightWidth = 1;
            this.m_groupPanelMaterialData.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.m_groupPanelMaterialData.Style.BorderTopWidth = 1;
            this.m_groupPanelMaterialData.Style.CornerDiameter = 4;
            this.m_groupPanelMaterialData.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.m_groupPanelMaterialData.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.m_groupPanelMaterialData.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.m_groupPanelMaterialData.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.m_groupPanelMaterialData.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.m_groupPanelMaterialData.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_groupPanelMaterialData.TabIndex = 113;
            this.m_groupPanelMaterialData.Text = "Ring Data";
            // 
            // m_groupPanelAvailableCategory
            // 
            this.m_groupPanelAvailableCategory.CanvasColor = System.Drawing.SystemColors.Control;
            this.m_groupPanelAvailableCategory.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.m_groupPanelAvailableCategory.Controls.Add(this.tableLayoutPanel1);
            this.m_groupPanelAvailableCategory.DisabledBackColor = System.Drawing.Color.Empty;
            this.m_groupPanelAvailableCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_groupPanelAvailableCategory.Font = new System.Drawing.Font("Arial Narrow", 7.5F);
            this.m_groupPanelAvailableCategory.Location = new System.Drawing.Point(114, 3);
            this.m_groupPanelAvailableCategory.Name = "m_groupPanelAvailableCategory";
            this.m_groupPanelAvailableCategory.Size = new System.Drawing.Size(1276, 68);
            // 
            // 
            // 
            this.m_groupPanelAvailableCategory.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.m_groupPanelAvailableCategory.Style.BackColorGradientAngle = 90;
            this.m_groupPanelAvailableCategory.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.m_groupPanelAvailableCategory.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.m_groupPanelAvailableCategory.Style.BorderBottomWidth = 1;
            this.m_groupPanelAvailableCategory.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.m_groupPanelAvailableCategory.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.m_groupPanelAvailableCategory.Style.BorderLeftWidth = 1;
            this.m_groupPanelAvailableCategory.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.m_groupPanelAvailableCategory.Style.BorderRightWidth = 1;
            this.m_groupPanelAvailableCategory.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.m_groupPanelAvailableCategory.Style.BorderTopWidth = 1;
            this.m_groupPanelAvailableCategory.Style.CornerDiameter = 4;
            this.m_groupPanelAvailableCategory.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.m_groupPanelAvailableCategory.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.m_groupPanelAvailableCategory.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.m_groupPanelAvailableCategory.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.m_groupPanelAvailableCategory.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.m_groupPanelAvailableCategory.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_groupPanelAvailableCategory.TabIndex = 164;
            this.m_groupPanelAvailableCategory.Text = "Settings";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.m_buttonXDesign, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.m_buttonXMove, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.m_buttonXDrawCurve, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1270, 48);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // m_buttonXDesign
            // 
            this.m_buttonXDesign.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_buttonXDesign.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_buttonXDesign.Checked = true;
            this.m_buttonXDesign.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.m_buttonXDesign.FocusCuesEnabled = false;
            this.m_buttonXDesign.Location = new System.Drawing.Point(197, 10);
            this.m_buttonXDesign.Name = "m_ButtonXDesign";
            this.m_buttonXDesign.Size = new System.Drawing.Size(28, 28);
            this.m_buttonXDesign.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_buttonXDesign.TabIndex = 0;
            this.m_buttonXDesign.Text = "buttonX1";
            this.m_buttonXDesign.Click += new System.EventHandler(this.ButtonX_Click);
            // 
            // m_buttonXMove
            // 
            this.m_buttonXMove.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_buttonXMove.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_buttonXMove.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.m_buttonXMove.FocusCuesEnabled = false;
            this.m_buttonXMove.Location = new System.Drawing.Point(1044, 10);
            this.m_buttonXMove.Name = "m_ButtonXMove";
            this.m_buttonXMove.Size = new System.Drawing.Size(28, 28);
            this.m_buttonXMove.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_buttonXMove.TabIndex = 2;
            this.m_buttonXMove.Text = "buttonX3";
            this.m_buttonXMove.Click += new System.EventHandler(this.ButtonX_Click);
            // 
            // m_buttonXDrawCurve
            // 
            this.m_buttonXDrawCurve.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_buttonXDrawCurve.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_buttonXDrawCurve.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.m_buttonXDrawCurve.FocusCuesEnabled = false;
            this.m_buttonXDrawCurve.Location = new System.Drawing.Point(620, 10);
            this.m_buttonXDrawCurve.Name = "m_ButtonXDrawCurve";
            this.m_buttonXDrawCurve.Size = new System.Drawing.Size(28, 28);
            this.m_buttonXDrawCurve.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_buttonXDrawCurve.TabIndex = 1;
            this.m_buttonXDrawCurve.Text = "buttonX2";
            this.m_buttonXDrawCurve.Click += new System.EventHandler(this.ButtonX_Click);
            // 
            // m_switchRingGeometry
            // 
            this.m_switchRingGeometry.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_switchRingGeometry.Location = new System.Drawing.Point(38, 42);
            this.m_switchRingGeometry.Margin = new System.Windows.Forms.Padding(2, 8, 2, 2);
            this.m_switchRingGeometry.Name = "m_switchRingGeometry";
            this.m_switchRingGeometry.Size = new System.Drawing.Size(65, 20);
            this.m_switchRingGeometry.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_switchRingGeometry.TabIndex = 165;
            this.m_switchRingGeometry.ValueChanged += new System.EventHandler(this.M_switchRingGeometry_ValueChanged);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.tableLayoutPanel4);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(3, 370);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1393, 74);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 167;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 111F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.m_groupPanelAvailableCategory, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1393, 74);
            this.tableLayoutPanel4.TabIndex = 168;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.m_pictureBoxMirror, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.m_switchRingGeometry, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.m_switchMirror, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.m_pictureBoxCylinder, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(105, 68);
            this.tableLayoutPanel3.TabIndex = 169;
            // 
            // m_pictureBoxMirror
            // 
            this.m_pictureBoxMirror.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_pictureBoxMirror.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureBoxMirror.Image")));
            this.m_pictureBoxMirror.Location = new System.Drawing.Point(0, 0);
            this.m_pictureBoxMirror.Margin = new System.Windows.Forms.Padding(0);
            this.m_pictureBoxMirror.Name = "m_pictureBoxMirror";
            this.m_pictureBoxMirror.Size = new System.Drawing.Size(36, 34);
            this.m_pictureBoxMirror.TabIndex = 166;
            this.m_pictureBoxMirror.TabStop = false;
            // 
            // m_pictureBoxCylinder
            // 
            this.m_pictureBoxCylinder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_pictureBoxCylinder.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureBoxCylinder.Image")));
            this.m_pictureBoxCylinder.Location = new System.Drawing.Point(0, 34);
            this.m_pictureBoxCylinder.Margin = new System.Windows.Forms.Padding(0);
            this.m_pictureBoxCylinder.Name = "m_pictureBoxCylinder";
            this.m_pictureBoxCylinder.Size = new System.Drawing.Size(36, 34);
            this.m_pictureBoxCylinder.TabIndex = 167;
            this.m_pictureBoxCylinder.TabStop = false;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.panelEx4, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.panelEx1, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.m_groupPanelMaterialData, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.m_userControlCurveDesign, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 4;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 117F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(1399, 656);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // panelEx4
            // 
            this.panelEx4.Controls.Add(this.m_buttonXRedo);
            this.panelEx4.Controls.Add(this.m_buttonXUndo);
            this.panelEx4.Controls.Add(this.m_buttonXAddPreset);
            this.panelEx4.Controls.Add(this.m_buttonXOK);
            this.panelEx4.Controls.Add(this.m_buttonXCancel);
            this.panelEx4.Controls.Add(this.m_buttonXHelp);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(3, 450);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(1393, 203);
            this.panelEx4.TabIndex = 168;
            // 
            // m_buttonXRedo
            // 
            this.m_buttonXRedo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_buttonXRedo.BackColor = System.Drawing.Color.Transparent;
            this.m_buttonXRedo.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.m_buttonXRedo.Enabled = false;
            this.m_buttonXRedo.FocusCuesEnabled = false;
            this.m_buttonXRedo.Image = ((System.Drawing.Image)(resources.GetObject("m_buttonXRedo.Image")));
            this.m_buttonXRedo.Location = new System.Drawing.Point(130, 5);
            this.m_buttonXRedo.Name = "m_buttonXRedo";
            this.m_buttonXRedo.Size = new System.Drawing.Size(25, 25);
            this.m_buttonXRedo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_buttonXRedo.TabIndex = 163;
            this.m_buttonXRedo.Click += new System.EventHandler(this.ButtonXUndo_Click);
            // 
            // m_buttonXUndo
            // 
            this.m_buttonXUndo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_buttonXUndo.BackColor = System.Drawing.Color.Transparent;
            this.m_buttonXUndo.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.m_buttonXUndo.Enabled = false;
            this.m_buttonXUndo.FocusCuesEnabled = false;
            this.m_buttonXUndo.Image = ((System.Drawing.Image)(resources.GetObject("m_buttonXUndo.Image")));
            this.m_buttonXUndo.Location = new System.Drawing.Point(100, 5);
            this.m_buttonXUndo.Name = "m_buttonXUndo";
            this.m_buttonXUndo.Size = new System.Drawing.Size(25, 25);
            this.m_buttonXUndo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_buttonXUndo.TabIndex = 162;
            this.m_buttonXUndo.Click += new System.EventHandler(this.ButtonXRedo_Click);
            // 
            // m_buttonXAddPreset
            // 
            this.m_buttonXAddPreset.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_buttonXAddPreset.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.m_buttonXAddPreset.Image = ((System.Drawing.Image)(resources.GetObject("m_buttonXAddPreset.Image")));
            this.m_buttonXAddPreset.Location = new System.Drawing.Point(162, 5);
            this.m_buttonXAddPreset.Margin = new System.Windows.Forms.Padding(2);
            this.m_buttonXAddPreset.Name = "m_buttonXAddPreset";
            this.m_buttonXAddPreset.Size = new System.Drawing.Size(38, 25);
            this.m_buttonXAddPreset.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_buttonXAddPreset.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.m_ButtonItemSavePreset});
            this.m_buttonXAddPreset.TabIndex = 160;
            this.m_buttonXAddPreset.Click += new System.EventHandler(this.m_buttonXAddPreset_Click);
            // 
            // m_ButtonItemSavePreset
            // 
            this.m_ButtonItemSavePreset.GlobalItem = false;
            this.m_ButtonItemSavePreset.Name = "m_ButtonItemSavePreset";
            this.m_ButtonItemSavePreset.Text = "Save preset";
            this.m_ButtonItemSavePreset.Click += new System.EventHandler(this.m_buttonXSavePreset_Click);
            // 
            // m_buttonXOK
            // 
            this.m_buttonXOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_buttonXOK.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.m_buttonXOK.Image = ((System.Drawing.Image)(global::RhinoGold.Properties.Resources.ICO_ACCEPT));
            this.m_buttonXOK.Location = new System.Drawing.Point(3, 5);
            this.m_buttonXOK.Name = "m_buttonXOK";
            this.m_buttonXOK.Size = new System.Drawing.Size(25, 25);
            this.m_buttonXOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_buttonXOK.TabIndex = 80;
            this.m_buttonXOK.Click += new System.EventHandler(this.m_buttonXOK_Click);
            // 
            // m_buttonXCancel
            // 
            this.m_buttonXCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_buttonXCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.m_buttonXCancel.Image = ((System.Drawing.Image)(global::RhinoGold.Properties.Resources.delete));
            this.m_buttonXCancel.Location = new System.Drawing.Point(36, 5);
            this.m_buttonXCancel.Name = "m_buttonXCancel";
            this.m_buttonXCancel.Size = new System.Drawing.Size(25, 25);
            this.m_buttonXCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_buttonXCancel.TabIndex = 81;
            this.m_buttonXCancel.Click += new System.EventHandler(this.m_buttonXCancel_Click);
            // 
            // m_buttonXHelp
            // 
            this.m_buttonXHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_buttonXHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.m_buttonXHelp.Image = ((System.Drawing.Image)(global::RhinoGold.Properties.Resources.help));
            this.m_buttonXHelp.Location = new System.Drawing.Point(67, 5);
            this.m_buttonXHelp.Name = "m_buttonXHelp";
            this.m_buttonXHelp.Size = new System.Drawing.Size(25, 25);
            this.m_buttonXHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_buttonXHelp.TabIndex = 82;
            this.m_buttonXHelp.Click += new System.EventHandler(this.RunHelp);
            // 
            // UserControlAdvancedRingCurve
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel5);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "UserControlAdvancedRingCurve";
            this.Size = new System.Drawing.Size(1399, 675);
            this.Load += new System.EventHandler(this.UserControlAdvancedRingCurve_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel5, 0);
            this.m_groupPanelMaterialData.ResumeLayout(false);
            this.m_groupPanelMaterialData.PerformLayout();
            this.m_groupPanelAvailableCategory.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureBoxMirror)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureBoxCylinder)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Source of the design. It supplies Points, Curves, Width and GetDesignedCurves, and
        /// receives SetRadius and SnapLevel from this control.
        /// </summary>
        private UserControlCurveDesign m_userControlCurveDesign;
        /// <summary>
        /// Ring data source. GetRadius drives the scaling, the sweep and the cylinder, and its
        /// OnChanged event triggers a rebuild and a history entry.
        /// </summary>
        private IXVANOR.Controls.RingSelector.UserControlRingSelector m_userControlRingSelector;
        /// <summary>
        /// When on, UpdateRing adds a copy of each projected curve turned 180 degrees about Z.
        /// </summary>
        private DevComponents.DotNetBar.Controls.SwitchButton m_switchMirror;
        private DevComponents.DotNetBar.Controls.GroupPanel m_groupPanelMaterialData;
        private DevComponents.DotNetBar.Controls.GroupPanel m_groupPanelAvailableCategory;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.ButtonX m_buttonXDesign;
        private DevComponents.DotNetBar.ButtonX m_buttonXMove;
        private DevComponents.DotNetBar.ButtonX m_buttonXDrawCurve;
        /// <summary>
        /// Controls both drawing the reference cylinder and adding it to the document in
        /// KillControl.
        /// </summary>
        private DevComponents.DotNetBar.Controls.SwitchButton m_switchRingGeometry;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.PictureBox m_pictureBoxMirror;
        private System.Windows.Forms.PictureBox m_pictureBoxCylinder;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Panel panelEx4;
        private DevComponents.DotNetBar.ButtonX m_buttonXOK;
        private DevComponents.DotNetBar.ButtonX m_buttonXCancel;
        private DevComponents.DotNetBar.ButtonX m_buttonXHelp;
        private DevComponents.DotNetBar.ButtonX m_buttonXAddPreset;
        private DevComponents.DotNetBar.ButtonItem m_ButtonItemSavePreset;
        private DevComponents.DotNetBar.ButtonX m_buttonXRedo;
        private DevComponents.DotNetBar.ButtonX m_buttonXUndo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        #endregion
    }
}
