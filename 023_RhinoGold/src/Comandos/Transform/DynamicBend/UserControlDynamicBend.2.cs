using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Extension_Library;
using RGLocalization;
using Rhino;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Geometry;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra.Geometry;
using EvroTra.Gumballs;
using EvroTra.Tools;
using Mesh = Rhino.Geometry.Mesh;

namespace RhinoGold.Comandos.Transform.DynamicBend
{
    /// <summary>
    /// User control for the dynamic bend tool.
    /// </summary>
    public sealed partial class UserControlDynamicBend : MainRhinoGoldUserControl
    {
        private readonly GumballDynamicBend _dynamicBendGumball;
        private List<MeshStructure> _meshes;

        /// <summary>
        /// Combined mesh of the selected objects.
        /// </summary>
        private Mesh _mesh;

        /// <summary>
        /// Objects curve
        /// </summary>
        private List<Curve> _nakedCurves;



        #region Variables

        private List<GeometryBase> _resultGeometry;
        private List<Rhino.Geometry.Transform> _transforms;

        // ---- For live dragging

        /// <summary>
        /// List of meshes to draw
        /// </summary>
        private List<Mesh> _displayMeshes;
        /// <summary>
        /// List of curves to display on live drag.
        /// </summary>
        private List<Curve> _displayCurves;
        /// <summary>
        /// Bend Parameters.
        /// </summary>
        private DynamicBendParameters _dynamicBendParameters;
        /// <summary>
        /// Gets the display material to use for this preview.
        /// </summary>
        private DisplayMaterial _resultGeomMaterial;
        // ---- For live dragging

        #endregion

        /// <summary>
        /// Creates an instance.
        /// </summary>
        public UserControlDynamicBend()
        {
            InitializeComponent();
            InicializarElementos();
            _displayMeshes = new List<Mesh>();
            _dynamicBendGumball = new GumballDynamicBend();
            _dynamicBendGumball.OnDragging += DynamicBendGumball_OnDragging;
            _dynamicBendGumball.OnChange += DynamicBendGumballOnOnChange;
        }

        private void InicializarElementos()
        {
            groupPanel1.ApplyLanguage();

            labelX5.ApplyLanguage();
            labelX1.ApplyLanguage();
            labelX11.ApplyLanguage();
            labelX6.ApplyLanguage();
            labelX3.ApplyLanguage();
            labelX2.ApplyLanguage();
        }

        /// <summary>
        /// Load the dialog.
        /// </summary>
        private void OnLoad_Form(object sender, EventArgs e)
        {
            ApplyLanguages();

            // Parameters are created on Load, so handlers that touch them must not run before the
            // control is loaded.
            _dynamicBendParameters = new DynamicBendParameters
            {
                Preserve = switchPreserve.Value,
                Straight = switchStraight.Value
            };
            // Shaded preview material shared by all display meshes.
            _resultGeomMaterial = new DisplayMaterial(Color.Purple);

            // These subscriptions are removed in KillControl. Every path that closes the panel
            // must go through it, or the handlers stay attached to the static pipeline.
            DisplayPipeline.PostDrawObjects += DisplayPipeline_PostDrawObjects;
            DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipeline_CalculateBoundingBoxZoomExtents;

            // check for any pre-selected geometry
            selectGeometry1.LoadRhinoPreSelectedGeometry(null, true);
        }

        /// <summary>
        /// Handles when the user selects something in the control.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event Arguments.</param>
        private void OnSelectGeometryOnSelectedGeometry(object sender, GeometryArgs e)
        {
            if (selectGeometry1.RhinoObjects == null || !selectGeometry1.RhinoObjects.Any())
            {
                return;
            }

            // The gumball is sized from the selected objects. It must be set before the bend
            // points are read in UpdateTransforms.
            _dynamicBendGumball.SetGeometry(selectGeometry1.Objects);
            _dynamicBendGumball.Enabled = true;
            _dynamicBendGumball.Symmetry = switchSymetry.Value;
            // SwapAxis is called only when the gumball state differs from the switch, so
            // reselecting objects does not swap the axis twice.
            if (_dynamicBendGumball.Swap != switchFlip.Value)
            {
                _dynamicBendGumball.SwapAxis(switchFlip.Value);
            }

            // Create the new mesh and naked curves from the selected object
            List<Mesh> meshesList;
            // ToMesh returns the combined mesh, per-object meshes and naked curves in one call.
            // Geometry is duplicated so the document objects are never modified by preview work.
            _mesh = selectGeometry1.RhinoObjects.Select(ghRhinoObject => ghRhinoObject.Geometry.Duplicate()).ToArray().ToMesh(out meshesList, out _nakedCurves);
            // Rebuilt on every selection so rigid mode always matches the current objects.
            _meshes = new List<MeshStructure>();
            foreach (Mesh mesh in meshesList)
            {
                _meshes.Add(new MeshStructure(mesh));
            }
            UpdateTransforms(false);
        }

        private void OnSelectGeometryOnStartSelecting(object sender, EventArgs e)
        {
            // Hidden objects are shown while selecting so the user can see and pick them again.
            if (selectGeometry1.ObjectsID.Any())
            {
                foreach (Guid id in selectGeometry1.ObjectsID)
                {
                    Rhino.RhinoDoc.ActiveDoc.Objects.Show(id,true);
                }
            }
        }

        private void OnSelectGeometryOnFinishSelecting(object sender, EventArgs e)
        {
            // Once selection ends, the originals are hidden so only the bent preview is visible.
            if (selectGeometry1.ObjectsID.Any())
            {
                foreach (Guid id in selectGeometry1.ObjectsID)
                {
                    Rhino.RhinoDoc.ActiveDoc.Objects.Hide(id, true);
                }
            }
            // Redraw every view so the hide takes effect everywhere, not only in the active one.
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnFlipChanged(object sender, EventArgs e)
        {
            // Swapping the axis moves the gumball points, so the preview is recomputed.
            _dynamicBendGumball.SwapAxis(switchFlip.Value);
            UpdateTransforms(false);
        }

        /// <summary>
        /// Event created when preserve geometry is chanched.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event Arguments.</param>
        private void OnSwichtPreserve(object sender, EventArgs e)
        {
            _dynamicBendParameters.Preserve = switchPreserve.Value;
            UpdateTransforms(false);
        }

        /// <summary>
        /// Event created when Rigid is chanched
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event Arguments.</param>
        private void OnSwitch_Rigid(object sender, EventArgs e)
        {
            _dynamicBendParameters.Rigid = Switch_Rigid.Value;
            UpdateTransforms(false);
        }

        /// <summary>
        /// Event created when Straight is checked
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event Arguments.</param>
        private void OnSwitchStraight(object sender, EventArgs e)
        {
            _dynamicBendParameters.Straight = switchStraight.Value;
            UpdateTransforms(false);
        }

        /// <summary>
        /// Event created when symmetry is checked.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event Arguments.</param>
        private void On_Symmetry(object sender, EventArgs e)
        {
            // Only the gumball's symmetry flag is set here. The preview updates on the next
            // gumball change.
            _dynamicBendGumball.Symmetry = switchSymetry.Value;
        }

        /// <summary>
        /// Handles when the user cancels the control.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event Arguments.</param>
        private void OnButtonXClearClick(object sender, EventArgs e)
        {
            KillControl(false);
        }

        /// <summary>
        /// Event when click on OK button.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event Arguments.</param>
        private void OnButtonX_OK_Loading(object sender, EventArgs e)
        {
            KillControl(true);
        }

        /// <summary>
        /// Event when click on Help button.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event Arguments.</param>
        private void OnButtonXHelpClick(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("D_HELP_DYNAMIC_BEND");
        }

        /// <summary>
        /// Handles the OnChange event from the gumball.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event Arguments.</param>
        private void DynamicBendGumballOnOnChange(object sender, GumballDynamicBendEventArgs e)
        {
            // When a drag ends or the gumball changes, do a full update that redraws all views.
            UpdateTransforms(false);
        }

        /// <summary>
        /// Handles the DynamicBendGumballOnOnDragging event from the gumball.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event Arguments.</param>
        private void DynamicBendGumball_OnDragging(object sender, GumballDynamicBendEventArgs e)
        {
            // While dragging, use the lighter update path, which redraws only the active view.
            UpdateTransforms(true);
        }

        /// <summary>
        /// Close the dynamic gumball on close the user control.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            // Set first so the base class and any late events can see that the control is shutting
            // down.
            IsClosing = true;

            // Unhook the preview handlers before writing to the document, so the preview is not
            // drawn over the inserted result.
            DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;
            DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipeline_CalculateBoundingBoxZoomExtents;

            // Selected objects are hidden while the tool runs. They must be shown again before a
            // transform or replace acts on them, and also when the user cancels.
            foreach (Guid id in selectGeometry1.ObjectsID)
            {
                Rhino.RhinoDoc.ActiveDoc.Objects.Show(id, true);
            }

            if (addToDoc)
            {
                // This runs before the gumball is disposed, because the final pass reads the
                // gumball's spine, original and current points.
                InsertArrayIntoTheDocument();
            }

            _dynamicBendGumball.Dispose();
            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Apply all languages to visible components.
        /// </summary>
        private void ApplyLanguages()
        {
            groupPanel1.Text = Localize.sParameters;

            labelX5.Text = Localize.sFlip_Axis;
            labelX1.Text = Localize.sPreserve_Geometry;
            labelX6.Text = Localize.sRigid;
            labelX2.Text = Localize.sSymmetry;
            labelX3.Text = Localize.sStraight;
            labelX11.Text = Localize.sReplace;

            SetTopic(Localize.sDynamic_Bend);

            var toolTip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            toolTip.SetToolTip(buttonX_OK, Localize.sOK);
            toolTip.SetToolTip(buttonX_Clear, Localize.sCancel);
            toolTip.SetToolTip(buttonX_Help, Localize.sHelp);
        }

        /// <summary>
        /// Updates all transforms.
        /// </summary>
        /// <param name="updateOnly">Defines if you want to just update the transforms.</param>
        /// <param name="force">Defines if you want to force the update.</param>
        private void UpdateTransforms(bool updateOnly, bool force = false)
        {
            // compute transforms and add nakedCurve
            List<GeometryBase> geometries;
            if (force == false)
            {
                if (_mesh == null || _meshes == null)
                {
                    return;
                }
                if (Switch_Rigid.Value == false)
                {
                    // The cached combined mesh is duplicated because the bend passes modify the
                    // list contents. Without the copy, each drag would bend an already bent mesh.
                    geometries = new List<GeometryBase> { _mesh.DuplicateMesh() };
                }
                else
                {
                    // In rigid mode each selected object stays a separate mesh, so one transform
                    // per object can be recorded.
                    geometries = _meshes.Select(ms => ms.GetRhinoMesh()).Cast<GeometryBase>().ToList();
                }
            }
            else
            {
                // The committed result is built from fresh copies of the document geometry rather
                // than the preview meshes, so the objects written keep their original geometry
                // types. The selected curves are already among them, so the naked curves are not
                // appended again.
                geometries = selectGeometry1.RhinoObjects.Select(ro => ro.Geometry.Duplicate()).ToList();
            }
            List<GeometryBase> resultGeometry = geometries;

            if (force == false && _nakedCurves != null)
            {
                if (_nakedCurves.Any())
                {
                    resultGeometry.AddRange(_nakedCurves.Select(nc => nc.Duplicate()));
                }
            }

            // Lets do the transformations on first pass..
            // Left X
            _dynamicBendParameters.StartPoint = _dynamicBendGumball.PointMinXSpine;
            _dynamicBendParameters.EndPoint = _dynamicBendGumball.PointMinXOriginal;
            _dynamicBendParameters.Bendpoint = _dynamicBendGumball.PointMinXCurrent;
            var transformBendMinX = new EvroTra.Geometry.DynamicBend();
            transformBendMinX.MakeBendGeometry(resultGeometry, _dynamicBendParameters, updateOnly);

            // Right X
            _dynamicBendParameters.StartPoint = _dynamicBendGumball.PointMaxXSpine;
            _dynamicBendParameters.EndPoint = _dynamicBendGumball.PointMaxXOriginal;
            _dynamicBendParameters.Bendpoint = _dynamicBendGumball.PointMaxXCurrent;
            var transformBendMaxX = new EvroTra.Geometry.DynamicBend();
            transformBendMaxX.MakeBendGeometry(resultGeometry, _dynamicBendParameters, updateOnly);

            // Left Y
            _dynamicBendParameters.StartPoint = _dynamicBendGumball.PointMinYSpine;
            _dynamicBendParameters.EndPoint = _dynamicBendGumball.PointMinYOriginal;
            _dynamicBendParameters.Bendpoint = _dynamicBendGumball.PointMinYCurrent;
            var transformBendMinY = new EvroTra.Geometry.DynamicBend();
            transformBendMinY.MakeBendGeometry(resultGeometry, _dynamicBendParameters, updateOnly);

            // Right Y
            _dynamicBendParameters.StartPoint = _dynamicBendGumball.PointMaxYSpine;
            _dynamicBendParameters.EndPoint = _dynamicBendGumball.PointMaxYOriginal;
            _dynamicBendParameters.Bendpoint = _dynamicBendGumball.PointMaxYCurrent;
            var transformBendMaxY = new EvroTra.Geometry.DynamicBend();
            transformBendMaxY.MakeBendGeometry(resultGeometry, _dynamicBendParameters, updateOnly);

            // Left Z
            _dynamicBendParameters.StartPoint = _dynamicBendGumball.PointMinZSpine;
            _dynamicBendParameters.EndPoint = _dynamicBendGumball.PointMinZOriginal;
            _dynamicBendParameters.Bendpoint = _dynamicBendGumball.PointMinZCurrent;
            var transformBendMinZ = new EvroTra.Geometry.DynamicBend();
            transformBendMinZ.MakeBendGeometry(resultGeometry, _dynamicBendParameters, updateOnly);

            // Right Z
            _dynamicBendParameters.StartPoint = _dynamicBendGumball.PointMaxZSpine;
            _dynamicBendParameters.EndPoint = _dynamicBendGumball.PointMaxZOriginal;
            _dynamicBendParameters.Bendpoint = _dynamicBendGumball.PointMaxZCurrent;
            var transformBendMaxZ = new EvroTra.Geometry.DynamicBend();
            transformBendMaxZ.MakeBendGeometry(resultGeometry, _dynamicBendParameters, updateOnly);

            if (force)
            {
                _resultGeometry = resultGeometry;
                if (_dynamicBendParameters.Rigid)
                {
                    _transforms = new List<Rhino.Geometry.Transform>(resultGeometry.Count);
                    for (int i = 0; i < resultGeometry.Count; i++)
                    {
                        // Rhino transforms compose right to left, so each product applies the MinX
                        // bend first and the MaxZ bend last. Index i selects the matrix each pass
                        // recorded for entry i of resultGeometry, so all six passes must leave the
                        // list length and order unchanged.
                        _transforms.Add(transformBendMaxZ.Transforms[i] * transformBendMinZ.Transforms[i] *
                            transformBendMaxY.Transforms[i] * transformBendMinY.Transforms[i] *
                            transformBendMaxX.Transforms[i] * transformBendMinX.Transforms[i]);
                    }
                }
            }
            else
            {
                // New lists are assigned rather than cleared, so the draw handler never walks a
                // list while it is being refilled.
                _displayMeshes = new List<Mesh>();
                _displayCurves = new List<Curve>();
                foreach (var result in resultGeometry)
                {
                    // Anything that is not a curve is stored with "as Mesh", so non-mesh geometry
                    // becomes null here. The draw handler skips null entries.
                    if (result is Curve)
                    {
                        _displayCurves.Add(result as Curve);
                    }
                    else
                    {
                        _displayMeshes.Add(result as Mesh);
                    }
                }
            }

            // Finalize
            if (updateOnly)
            {
                Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
            }
            else
            {
                Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }


        /// <summary>
        /// Insert the resulting geometry into the document.
        /// </summary>
        private void InsertArrayIntoTheDocument()
        {
            // Everything between BeginUndoRecord and EndUndoRecord, including the recomputation,
            // is undone as a single step.
            uint recordSerialNumber = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sDynamic_Bend);

            // Recompute with force so _resultGeometry and _transforms reflect the final handle
            // position and the document geometry, not the last preview.
            UpdateTransforms(false, true);

            if (Switch_Rigid.Value)
            {
                // Transforms are indexed in the same order as ObjectsID. This relies on the force
                // pass having put the document objects first in resultGeometry, ahead of any naked
                // curves.
                for (int i = 0; i < selectGeometry1.ObjectsID.Count; i++)
                {
                    var id = selectGeometry1.ObjectsID[i];
                    Rhino.Geometry.Transform transform = _transforms[i];
                    RhinoDoc.ActiveDoc.Objects.Transform(id, transform, switchReplaceGeometry.Value);
                }
            }
            else
            {
                // Replacing needs a one-to-one match between results and selected IDs. When the
                // counts differ, or replace is off, the results are added as new objects instead.
                // The originals stay in the document, because they were shown again before this
                // call.
                if (switchReplaceGeometry.Value && _resultGeometry.Count == selectGeometry1.ObjectsID.Count)
                {
                    DocTools.ReplaceGeometryInActiveDoc(_resultGeometry, selectGeometry1.ObjectsID);
                }
                else
                {
                    foreach (GeometryBase resultGeo in _resultGeometry)
                    {
                        var guid = RhinoDoc.ActiveDoc.Objects.Add(resultGeo);
                    }
                }
            }

            bool undoSucceeded = RhinoDoc.ActiveDoc.EndUndoRecord(recordSerialNumber);
        }

        #region Events

        private void DisplayPipeline_CalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            // Reporting the preview meshes' bounds keeps the viewport from clipping the preview,
            // since these meshes are not document objects.
            BoundingBoxUtilities.OnCalculateBoundingBoxForNonNativeObjects(_displayMeshes, e);
        }

        private void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            BoundingBoxUtilities.OnCalculateBoundingBoxForNonNativeObjects(_displayMeshes, e);
        }

        /// <summary>
        /// Postdraw event.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event Arguments.</param>
        private void DisplayPipeline_PostDrawObjects(object sender, DrawEventArgs e)
        {
            // The lists are null until the first update, and draw events can fire before that.
            if (_displayMeshes != null)
            {
                foreach (Mesh m in _displayMeshes)
                {
                    if (m != null)
                    {
                        e.Display.DrawMeshShaded(m, _resultGeomMaterial);
                    }
                }
            }

            if (_displayCurves != null)
            {
                foreach (Curve c in _displayCurves)
                {
                    if (c != null)
                    {
                        // Curves are drawn in the current layer colour, while meshes use the
                        // purple preview material.
                        e.Display.DrawCurve(c, RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color);
                    }
                }
            }
        }

        #endregion

    }
}
