/*
 * Provides the Rhino panel for a dynamic polar array: the user picks geometry, sets copies, angle,
 * plane, justification and extend options, and sees live preview copies in the viewports. A
 * selection builds an EvroTra DynamicPolarArray and a rotation gumball together. Later control
 * changes and gumball drags keep the array's parameters, the gumball angle and numAngle in step,
 * and _updating stops feedback loops between them. KillControl ends the session: on OK it either
 * Boolean-unions originals and copies into the document or hands the objects and transforms to a
 * scripted command, optionally deletes the originals, and saves the angle for the next session.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using EvroTra.Geometry;
using EvroTra.RhinoGoldSettings;
using EvroTra.Tools;
using RhinoGold.Properties;
using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using Brep = Rhino.Geometry.Brep;
using ObjectType = Rhino.DocObjects.ObjectType;
using Point3d = Rhino.Geometry.Point3d;
using Transform = Rhino.Geometry.Transform;
using Language = RGLocalization;
using EvroTra.Gumballs;

#endregion

namespace RhinoGold.Comandos.Transform.DynamicPolarArray
{
    /// <summary>
    /// Panel that edits a polar array of the selected objects, previews it through display pipeline
    /// handlers and commits it when closed with OK.
    /// </summary>
    [CommandStyle(Style.ScriptRunner)]
    public class UserControlDynamicPolarArray : MainRhinoGoldUserControl
    {
        #region Propiedades y Atributos
        /// <summary>
        /// Key under which the fill angle is stored by SaveCuParameters and read back by
        /// LoadCuParameters.
        /// </summary>
        private const string CuAngleRegKey = "DynamicPolarArray_Parameters_Angle";
        /// <summary>
        /// While true, ChangedValue returns at once, so code can set numAngle without each step
        /// pushing parameters to the array.
        /// </summary>
        private bool _updating;
        /// <summary>
        /// Angle saved while Justify forces numAngle to 360; -1 means nothing is saved and there is
        /// nothing to restore.
        /// </summary>
        private double _angleAnte = -1;
        /// <summary>
        /// Array model built on each new selection; null until geometry is picked, and every
        /// handler that uses it checks for that first.
        /// </summary>
        private EvroTra.Geometry.DynamicPolarArray _inscribedArrayDynamicPolarArray;
        /// <summary>
        /// Rotation gumball created together with the array in SelectGeometryChanged; its
        /// CircleRadius feeds GetParameters and its drags feed numAngle.
        /// </summary>
        private GumballRotationBig _gumball;

        #endregion

        #region Constructors and Destructors

        public UserControlDynamicPolarArray()
        {
            InitializeComponent();
            InitTheme();

            // Starts with no saved angle, matching the -1 sentinel that JustifyButton tests.
            _angleAnte = -1;

            grpOptions.Text = Language.Localize.sOptions;
            grpAdvanced.Text = Language.Localize.sAdvancedLowerCase;

            //Topic
            SetTopic(Language.Localize.sDynamicPolarArray);

            // These DisplayPipeline events are static, so the handlers stay attached until
            // KillControl removes them; without that they would keep drawing after the panel is
            // gone.
            Rhino.Display.DisplayPipeline.CalculateBoundingBox += CalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents += CalculateBoundingBoxZoomExtents;
            Rhino.Display.DisplayPipeline.PostDrawObjects += PostDrawObjects;

            // Runs before any selection exists, so the ChangedValue call inside it returns early
            // and only numAngle is restored.
            LoadCuParameters();
            // Called after LoadCuParameters, so if pre-selected geometry raises
            // SelectGeometryChanged, the restored angle is already in numAngle when the parameters
            // are built.
            selectGeometry.LoadRhinoPreSelectedGeometry(null, true);
            // One ToolTip instance serves every icon and button below.
            var toolTip = new System.Windows.Forms.ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            toolTip.SetToolTip(pbCopies, Language.Localize.sCopies);
            toolTip.SetToolTip(pbAngle, Language.Localize.sAngle);
            toolTip.SetToolTip(pbDeleteOriginal, Language.Localize.sDelete_Original);
            toolTip.SetToolTip(pbBooleanUnion, Language.Localize.sBoolean_Union);

            toolTip.SetToolTip(btnAlignLeft, Language.Localize.sRadioAlignLeft);
            toolTip.SetToolTip(btnAlignCenter, Language.Localize.sRadioAlignCenter);
            toolTip.SetToolTip(btnAlignRight, Language.Localize.sRadioAlignRight);
            toolTip.SetToolTip(btnAlignJustify, Language.Localize.sRadioAlignJustify);

            toolTip.SetToolTip(btnPlane, Language.Localize.sPlane);
            toolTip.SetToolTip(btnFront, Language.Localize.sFront);
            toolTip.SetToolTip(btnSide, Language.Localize.sSide);
            toolTip.SetToolTip(btnTop, Language.Localize.sTop);

            toolTip.SetToolTip(rdbLinear, Language.Localize.sLinear);
            toolTip.SetToolTip(rdbSperic, Language.Localize.sSpheric);

            toolTip.SetToolTip(pbCopiesAdvanced, Language.Localize.sCopies);
            toolTip.SetToolTip(pbDistance, Language.Localize.sDistance);
            toolTip.SetToolTip(pbInterpolar, Language.Localize.sInterpolate);
            toolTip.SetToolTip(pbBothSides, Language.Localize.sBoth_Sides);

            toolTip.SetToolTip(btnOk, Language.Localize.sOK);
            toolTip.SetToolTip(btnCancel, Language.Localize.sCancel);
            toolTip.SetToolTip(btnHelp, Language.Localize.sHelp);
        }

        #endregion

        #region Control and RhButtonsPaneler
        /// <summary>
        /// Closes the panel. The preview hooks and the gumball are shut off first, so nothing is
        /// drawn while the document changes; only when addToDoc is true is geometry added or
        /// deleted.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            IsClosing = true;
            Rhino.Display.DisplayPipeline.CalculateBoundingBox -= CalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= CalculateBoundingBoxZoomExtents;
            Rhino.Display.DisplayPipeline.PostDrawObjects -= PostDrawObjects;
            if (_gumball != null)
                _gumball.EnableGumball = false;

            if (addToDoc)
            {
                // Becomes true only when the Boolean path has produced the result, which skips the
                // scripted array path.
                var replace = false;
                //Si es booleano
                if (cbBooleanUnion.Value)
                {
                    // Only the additions of union results fall inside this undo record; the
                    // deletion of originals further down happens after it is closed.
                    var index = RhinoDoc.ActiveDoc.BeginUndoRecord(Language.Localize.sDynamicPolarArray);
                    var unionFailed = false;
                    var geomlist = new List<Brep>();
                    var meshlist = new List<Mesh>();
                    // For each object, one duplicate per array transform plus one untransformed
                    // duplicate go into the lists, so the union covers originals and copies alike.
                    // For example, 2 solid Breps and 10 transforms give 22 Breps.
                    foreach (var rhobj in selectGeometry.RhinoObjects)
                    {
                        if (rhobj == null)
                            continue;

                        if (_inscribedArrayDynamicPolarArray != null)
                        {
                            if (_inscribedArrayDynamicPolarArray.Transforms.Any())
                            {
                                foreach (var t in _inscribedArrayDynamicPolarArray.Transforms)
                                {
                                    var g = rhobj.DuplicateGeometry();
                                    if (g == null)
                                        continue;
                                    // Transform changes the duplicate in place; the return value
                                    // is not used.
                                    var res = g.Transform(t);
                                    switch (rhobj.ObjectType)
                                    {
                                        case ObjectType.Brep:
                                            // Breps that are not solid are left out of the union.
                                            if (g as Brep == null || !((Brep) g).IsSolid)
                                                continue;

                                            geomlist.Add(g as Brep);
                                            break;
                                        case ObjectType.Extrusion:
                                            // Extrusion is handled through its Surface base and
                                            // converted with ToBrep, so all solids go to the same
                                            // Brep union.
                                            if (g as Extrusion == null || !((Surface) g).IsSolid)
                                                continue;

                                            geomlist.Add(((Surface) g).ToBrep());
                                            break;
                                        case ObjectType.Mesh:
                                            // Meshes are added here without a solidity test;
                                            // SelectGeometryChanged only enables the switch when
                                            // every mesh has a nonzero SolidOrientation.
                                            meshlist.Add(g as Mesh);
                                            break;
                                    }
                                }
                            }
                        }

                        // The untransformed original passes the same type and solidity filters as
                        // the copies.
                        var geom = rhobj.DuplicateGeometry();
                        if (geom == null)
                            continue;
                        switch (rhobj.ObjectType)
                        {
                            case ObjectType.Brep:
                                if (geom as Brep == null)
                                    continue;
                                if (!((Brep) geom).IsSolid)
                                    continue;

                                geomlist.Add(geom as Brep);
                                break;
                            case ObjectType.Extrusion:
                                if (geom as Extrusion == null || !((Surface) geom).IsSolid)
                                    continue;

                                geomlist.Add(((Surface) geom).ToBrep());
                                break;
                            case ObjectType.Mesh:
                                meshlist.Add(geom as Mesh);
                                break;
                        }
                    }
                    if (geomlist.Count > 0)
                    {
                        // Breps are unioned at the document's absolute tolerance. A null result
                        // adds nothing and keeps replace unset below.
                        var res = Brep.CreateBooleanUnion(geomlist, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);

                        if (res != null)
                        {
                            foreach (var brep in res)
                            {
                                var guid = RhinoDoc.ActiveDoc.Objects.Add(brep);
                            }
                        }
                        else
                            unionFailed = true;
                    }

                    if (meshlist.Count > 0)
                    {
                        // Meshes are unioned separately from Breps, so a mixed selection yields
                        // two groups of results.
                        var res = Mesh.CreateBooleanUnion(meshlist);
                        if (res != null)
                        {
                            foreach (var mesh in res)
                            {
                                var guid = RhinoDoc.ActiveDoc.Objects.Add(mesh);
                            }
                        }
                        else
                            unionFailed = true;
                    }

                    var result = RhinoDoc.ActiveDoc.EndUndoRecord(index);
                    // replace records that something was collected and every union succeeded.
                    // Otherwise, the scripted array path below runs instead.
                    if ((geomlist.Any() || meshlist.Any()) && !unionFailed)
                        replace = true;
                }

                if (!replace)
                {
                    // Runs when the Boolean switch is off, when nothing was collected, or when
                    // either union returned null.
                    if (selectGeometry.RhinoObjects.Count > 0 && _inscribedArrayDynamicPolarArray != null)
                    {
                        if (_inscribedArrayDynamicPolarArray.Transforms.Count > 0)
                        {
                            // The original objects are grouped, and the objects and transforms are
                            // stored in CommandHelper before RunScript, so they are in place when
                            // the localized command runs.
                            CommandHelper.GroupId = RhinoDoc.ActiveDoc.Groups.Add(
                                selectGeometry.RhinoObjects.Select(x => x.Id));
                            CommandHelper.SetObjects(selectGeometry.RhinoObjects);
                            CommandHelper.SetTransforms(_inscribedArrayDynamicPolarArray.Transforms);
                            RhinoApp.RunScript(Language.Localize.comDynamicPolarArray, false);
                        }
                    }
                }

                //Si es el caso eliminar el original                
                if (cbDeleteOriginal.Value)
                {
                    // Deletes every selected original on either path, after the copies or union
                    // results have been added.
                    foreach (var rhobj in selectGeometry.RhinoObjects)
                    {
                        RhinoDoc.ActiveDoc.Objects.Delete(rhobj, true);
                    }
                }
            }
            // The selection control is disposed and the angle saved after all document work,
            // because the loops above still read selectGeometry.RhinoObjects.
            selectGeometry.Dispose();
            SaveCuParameters();
            base.KillControl(addToDoc);
        }
        #endregion

        #region Methods

        #region Select Geometry

        /// <summary>
        /// Rebuilds the array and the gumball for a new selection. The radius is the distance from
        /// the selection's bounding-box centre, projected onto the chosen plane, to that plane's
        /// origin.
        /// </summary>
        private void SelectGeometryChanged(object sender, GeometryArgs e)
        {
            if (selectGeometry.ObjectsID.Count < 1)
                return;
            // Stays true only if every non-null object is a solid Brep, a solid Extrusion or a
            // mesh with nonzero SolidOrientation; any other type, or a non-solid one, sets it
            // false.
            var tol5 = true;
            var boundbox = BoundingBox.Empty;
            foreach (var geometryBase in selectGeometry.Objects)
            {
                if (geometryBase != null)
                {
                    // The bounding box grows to enclose all selected objects, so its centre is the
                    // centre of the whole selection.
                    boundbox.Union(geometryBase.GetBoundingBox(true));
                    switch (geometryBase.ObjectType)
                    {
                        case ObjectType.Brep:
                            if (geometryBase as Brep == null || ((Brep) geometryBase).IsSolid)
                                continue;

                            tol5 = false;
                            break;
                        case ObjectType.Extrusion:
                            if (geometryBase as Extrusion == null || ((Surface) geometryBase).IsSolid)
                                continue;

                            tol5 = false;
                            break;
                        case ObjectType.Mesh:
                            if (geometryBase as Mesh == null || ((Mesh) geometryBase).SolidOrientation() != 0)
                                continue;

                            tol5 = false;
                            break;
                        case ObjectType.Surface:
                            tol5 = false;
                            break;
                        case ObjectType.Curve:
                            tol5 = false;
                            break;
                        default:
                            tol5 = false;
                            break;
                    }
                }
            }
            // The union switch is usable only for all-solid selections, the same kinds that
            // KillControl's union path collects.
            cbBooleanUnion.Enabled = tol5;
            // On every new selection the switch is reset to off, so the user must turn it on
            // explicitly and a disabled switch never stays on.
            cbBooleanUnion.Value = false;

            var objects = selectGeometry.ObjectsID;
            var plane = GetPlaneFromParametersAndSettings();
            // centerp is projected onto the plane to measure the radius, while cepp keeps the
            // unprojected centre for the gumball.
            var centerp = new Point3d(boundbox.Center);
            var cepp = new Point3d(boundbox.Center);


            //Encontrar el radio correcto
            var wplane = GetPlaneFromParametersAndSettings();
            // Example: with Top the plane is WorldXY; a centre at (3,4,7) projects to (3,4,0),
            // giving a distance of 5 from the origin.
            centerp.Transform(Rhino.Geometry.Transform.PlanarProjection(wplane));
            //Encontrar la distancia
            var distance = centerp.DistanceTo(plane.Origin);
            // A centre on the plane origin would give a zero radius, so 10 is used instead.
            if (distance < double.Epsilon)
                distance = 10.0;

            // GetParameters fills Radius from the old gumball, or 10 if none exists; the measured
            // distance replaces it on the next line.
            var myDynamicPolarArrayParameters = GetParameters();
            myDynamicPolarArrayParameters.Radius = distance;

            _inscribedArrayDynamicPolarArray = new EvroTra.Geometry.DynamicPolarArray(objects, myDynamicPolarArrayParameters)
            {
                Parameters = myDynamicPolarArrayParameters
            };
            // The previous gumball is switched off before it is replaced, so only one gumball is
            // active.
            if (_gumball != null)
            {
                _gumball.EnableGumball = false;
                _gumball = null;
            }
            // The gumball starts on the array's plane with the same radius and fill angle, centred
            // on the unprojected selection centre.
            _gumball = new GumballRotationBig(_inscribedArrayDynamicPolarArray.Plane,
                myDynamicPolarArrayParameters.Radius,
                myDynamicPolarArrayParameters.AngleToFill,
                cepp);
            // Drags flow back through OngumballDrag into numAngle and the array's centre point.
            _gumball.OnDragging += OngumballDrag;
            _gumball.EnableGumball = true;

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion

        #region Events
        /// <summary>
        /// Shared handler for every numeric box, switch and radio button: it rebuilds the
        /// parameters from the controls and pushes them to the array and the gumball angle. It
        /// relies on _gumball being set whenever the array is, which SelectGeometryChanged ensures.
        /// </summary>
        private void ChangedValue(object sender, EventArgs e)
        {
            if (_updating)
                return;
            if (_inscribedArrayDynamicPolarArray == null)
                return;
            var arraypar = GetParameters();
            _gumball.Angle = arraypar.AngleToFill;
            _inscribedArrayDynamicPolarArray.Parameters = arraypar;


            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Pressing Return re-applies all control values through ChangedValue; the null event
        /// argument is not read there.
        /// </summary>
        private void numericUpDown1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ChangedValue(sender, null);
        }

        private void BtnOk(object sender, EventArgs e)
        {
            // We need something to do when the OK button is clicked.
            // Otherwise the control won't know when to close itself up.
            KillControl(true);
        }

        private void BtnCancel(object sender, EventArgs e)
        {
            // Passing false skips all document changes; hooks are still removed and the angle is
            // still saved.
            KillControl(false);
        }

        private void BtnHelp(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("http://help.example/Help/index.php/tools-transform/RhinoGoldDynamicPolarArray.html");
        }

        /// <summary>
        /// Radio-style plane selector keyed on the button's Name. All four are cleared, then the
        /// clicked one is checked, so GetAlignType sees exactly one.
        /// </summary>
        private void AlignButton(object sender, EventArgs e)
        {
            var button = sender as ButtonX;
            if (button == null)
                return;
            var tag = button.Name;
            btnPlane.Checked = false;
            btnFront.Checked = false;
            btnSide.Checked = false;
            btnTop.Checked = false;
            //Aling
            switch (tag)
            {
                case "btnPlane":
                    btnPlane.Checked = true;
                    break;
                case "btnTop":
                    btnTop.Checked = true;
                    break;
                case "btnSide":
                    btnSide.Checked = true;
                    break;
                case "btnFront":
                    btnFront.Checked = true;
                    break;
            }
            if (_inscribedArrayDynamicPolarArray != null)
            {
                var arraypar = GetParameters();
                _inscribedArrayDynamicPolarArray.Parameters = arraypar;

                // Setting a slightly different angle first means the final assignment below is a
                // change from the current value.
                _gumball.Angle = arraypar.AngleToFill + 0.1;
                if (_gumball != null)
                {
                    // The gumball follows the array's plane and radius after the new PlaneType is
                    // applied.
                    _gumball.CurrentPlane = _inscribedArrayDynamicPolarArray.Plane;
                    _gumball.CircleRadius = _inscribedArrayDynamicPolarArray.Parameters.Radius;
                    _gumball.Angle = arraypar.AngleToFill;
                }
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Radio-style justification selector keyed on the button's Tag text ("left", "right",
        /// "center", "justify").
        /// </summary>
        private void JustifyButton(object sender, EventArgs e)
        {
            var button = sender as ButtonX;
            if (button == null)
                return;

            var tag = button.Tag.ToString();
            if (string.IsNullOrEmpty(tag))
                return;

            btnAlignLeft.Checked = false;
            btnAlignRight.Checked = false;
            btnAlignCenter.Checked = false;
            btnAlignJustify.Checked = false;
            //Aling
            switch (tag)
            {
                case "left":
                    btnAlignLeft.Checked = true;
                    break;
                case "right":
                    btnAlignRight.Checked = true;
                    break;
                case "center":
                    btnAlignCenter.Checked = true;
                    break;
                case "justify":
                    btnAlignJustify.Checked = true;
                    break;
            }

            var parameters = GetParameters();
            // Justify forces a full 360-degree fill and locks numAngle. The user's angle is kept
            // in _angleAnte, with _updating set so the forced value does not reach the array
            // early.
            if (btnAlignJustify.Checked)
            {
                parameters.AngleToFill = 360.0;
                _updating = true;
                numAngle.Enabled = false;
                _angleAnte = Convert.ToDouble(numAngle.Value);
                numAngle.Value = 360;
                _updating = false;
            }
            else
            {
                numAngle.Enabled = true;
                _updating = true;
                // Example: angle 90, Justify gives numAngle 360 and _angleAnte 90; then Left
                // restores 90 and resets _angleAnte to -1.
                if (_angleAnte != -1)
                {
                    numAngle.Value = Convert.ToDecimal(_angleAnte);
                    _angleAnte = -1;
                }
                _updating = false;
                // Read after any restore so the parameters carry the angle the box now shows.
                parameters.AngleToFill = Convert.ToDouble(numAngle.Value);
            }
            // The parameters are applied once, after all numAngle edits are done.
            if (_inscribedArrayDynamicPolarArray != null)
            {
                _inscribedArrayDynamicPolarArray.Parameters = parameters;
                if (_gumball != null)
                {
                    _gumball.Justify = parameters.Justify;
                }
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Copies the gumball's dragged angle into numAngle. That raises ValueChanged, so
        /// ChangedValue updates the array parameters, and then the array's centre is moved to the
        /// gumball's origin.
        /// </summary>
        private void OngumballDrag(object sender, EventArgs e)
        {
            decimal newangle;
            try
            {
                newangle = Convert.ToDecimal(_gumball.Angle);
            }
            catch
            {
                // A failed conversion, for example from a NaN or out-of-range double, leaves the
                // panel unchanged.
                return;
            }
            // Angles outside 0 to 360 are ignored rather than clamped.
            if (newangle > 360 || newangle < 0)
                return;
            numAngle.Value = newangle;
            _inscribedArrayDynamicPolarArray.CenterPoint = _gumball.CurrentPlane.Origin;
        }

        #endregion

        #region Help

        /// <summary>
        /// Builds a fresh parameter object from the current control state on each call; nothing is
        /// cached between calls.
        /// </summary>
        private DynamicPolarArrayParameters GetParameters()
        {
            var par = new DynamicPolarArrayParameters
            {
                AngleToFill = Convert.ToDouble(numAngle.Value),
                BothSides = cbBothSides.Value
            };
            par.Copies = Convert.ToInt32(numCopies.Value);
            par.ExtendCopies = Convert.ToInt32(numExtendCopies.Value);
            par.ExtendDistance = Convert.ToDouble(numExtenddistance.Value);
            par.ExtendMode = rdbLinear.Checked ? ExtendMode.Linear : ExtendMode.Spheric;
            par.Interpolate = cbInterpolate.Value;
            //findo el radio correcto
            par.Radius = _gumball == null ? 10.0 : _gumball.CircleRadius;
            par.PlaneType = GetAlignType();
            par.Justify = GetJustifyType();
            return par;
        }

        /// <summary>
        /// Turns the PlaneType from GetAlignType into a plane: Top gives WorldXY, Front gives
        /// WorldYZ, Side gives WorldZX, and Plane gives the active viewport's construction plane.
        /// </summary>
        private Plane GetPlaneFromParametersAndSettings()
        {
            Plane plane;
            switch (GetAlignType())
            {
                case PlaneType.Top:
                    plane = Plane.WorldXY;
                    break;
                case PlaneType.Front:
                    plane = Plane.WorldYZ;
                    break;
                case PlaneType.Side:
                    plane = Plane.WorldZX;
                    break;
                case PlaneType.Plane:
                    plane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
                    break;
                default:
                    plane = Plane.WorldXY;
                    break;
            }
            return plane;
        }

        /// <summary>
        /// The checks run in order and the first checked button wins. btnFront yields
        /// PlaneType.Side and btnSide yields PlaneType.Front, and with none checked the result is
        /// Plane.
        /// </summary>
        private PlaneType GetAlignType()
        {
            var plane = PlaneType.Plane;

            if (btnFront.Checked)
                plane = PlaneType.Side;
            else if (btnTop.Checked)
                plane = PlaneType.Top;
            else if (btnSide.Checked)
                plane = PlaneType.Front;
            else if (btnPlane.Checked)
                plane = PlaneType.Plane;
            return plane;
        }

        /// <summary>
        /// The first checked button in the order Left, Right, Center, Justify wins; with none
        /// checked the result is Left.
        /// </summary>
        private JustifyType GetJustifyType()
        {
            var justify = JustifyType.Left;
            if (btnAlignLeft.Checked)
                justify = JustifyType.Left;
            else if (btnAlignRight.Checked)
                justify = JustifyType.Right;
            else if (btnAlignCenter.Checked)
                justify = JustifyType.Center;
            else if (btnAlignJustify.Checked)
                justify = JustifyType.Justify;
            return justify;
        }

        #endregion

        #region Display

        /// <summary>
        /// Adds the array's extent to the scene box so the preview copies are taken into account
        /// when the view is set up.
        /// </summary>
        private void CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (_inscribedArrayDynamicPolarArray == null)
                return;
            e.IncludeBoundingBox(_inscribedArrayDynamicPolarArray.BoundingBox);
            e.BoundingBox.Inflate(20);
        }

        /// <summary>
        /// Lets Zoom Extents frame the previewed copies as well as the document objects.
        /// </summary>
        private void CalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (_inscribedArrayDynamicPolarArray == null)
                return;
            e.IncludeBoundingBox(_inscribedArrayDynamicPolarArray.BoundingBox);
        }

        /// <summary>
        ///     Draws some enhancements while the control is active
        /// </summary>
        private void PostDrawObjects(object sender, DrawEventArgs drawEventArgs)
        {
            if (_inscribedArrayDynamicPolarArray == null)
                return;
            if (_inscribedArrayDynamicPolarArray.Transforms == null
                || _inscribedArrayDynamicPolarArray.Transforms.Count == 0)
                return;

            // One DrawObject call per transform and selected object, so 10 transforms and 2
            // objects give 20 preview draws; nothing is added to the document.
            foreach (var xform in _inscribedArrayDynamicPolarArray.Transforms)
            {
                foreach (var rhObj in selectGeometry.RhinoObjects)
                {
                    drawEventArgs.Display.DrawObject(rhObj, xform);
                }
            }
        }
        #endregion

        #region Settins
        /// <summary>
        /// Restores the saved angle. A value that does not parse leaves the designer default, and
        /// any exception, such as a value outside numAngle's range, is swallowed.
        /// </summary>
        private void LoadCuParameters()
        {
            try
            {
                decimal defaul;
                if (decimal.TryParse(Register.LoadOnCu(CuAngleRegKey), out defaul))
                {
                    numAngle.Value = defaul;
                }
                ChangedValue(null, null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The invariant culture keeps the decimal separator independent of the user's locale; the
        /// save result is not checked.
        /// </summary>
        private void SaveCuParameters()
        {
            var result = Register.SaveOnCu(CuAngleRegKey, 
                numAngle.Value.ToString(CultureInfo.InvariantCulture));
        }

        #endregion

        #endregion

        #region Component Designer

        /// <summary>
        /// White text by default; only the Light skin switches group titles and radio labels to
        /// black.
        /// </summary>
        private void InitTheme()
        {
            var con = Color.White;
            var tema = EvroTra.RhinoGoldSettings.Settings.SkinScheme;
            switch (tema)
            {
                case SkinSchemes.Light:
                    con = Color.Black;
                    break;
                case SkinSchemes.Dark:
                    break;
                case SkinSchemes.Customized:
                    break;
                default:
                    break;
            }
            grpAdvanced.Style.TextColor = con;
            grpOptions.Style.TextColor = con;
            rdbSperic.ForeColor = con;
            rdbLinear.ForeColor = con;
        }

        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDynamicPolarArray));
            this.selectGeometry = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.btnHelp = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.grpOptions = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.grpBaseOptions = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.pbBooleanUnion = new System.Windows.Forms.PictureBox();
            this.pbDeleteOriginal = new System.Windows.Forms.PictureBox();
            this.cbDeleteOriginal = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.cbBooleanUnion = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.numCopies = new System.Windows.Forms.NumericUpDown();
            this.numAngle = new System.Windows.Forms.NumericUpDown();
            this.pbAngle = new System.Windows.Forms.PictureBox();
            this.pbCopies = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAlignJustify = new DevComponents.DotNetBar.ButtonX();
            this.btnPlane = new DevComponents.DotNetBar.ButtonX();
            this.btnAlignRight = new DevComponents.DotNetBar.ButtonX();
            this.btnAlignCenter = new DevComponents.DotNetBar.ButtonX();
            this.btnTop = new DevComponents.DotNetBar.ButtonX();
            this.btnFront = new DevComponents.DotNetBar.ButtonX();
            this.btnAlignLeft = new DevComponents.DotNetBar.ButtonX();
            this.btnSide = new DevComponents.DotNetBar.ButtonX();
            this.grpAdvanced = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.grpAdvancedOptions = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbLinear = new System.Windows.Forms.RadioButton();
            this.rdbSperic = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.pbBothSides = new System.Windows.Forms.PictureBox();
            this.numExtendCopies = new System.Windows.Forms.NumericUpDown();
            this.cbBothSides = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.pbDistance = new System.Windows.Forms.PictureBox();
            this.pbCopiesAdvanced = new System.Windows.Forms.PictureBox();
            this.pbInterpolar = new System.Windows.Forms.PictureBox();
            this.numExtenddistance = new System.Windows.Forms.NumericUpDown();
            this.cbInterpolate = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.tableLayoutPanel_Back = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.grpOptions.SuspendLayout();
            this.grpBaseOptions.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBooleanUnion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteOriginal)).BeginInit();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCopies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopies)).BeginInit();
            this.tableLayoutPanel10.SuspendLayout();
            this.grpAdvanced.SuspendLayout();
            this.grpAdvancedOptions.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBothSides)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExtendCopies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopiesAdvanced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInterpolar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExtenddistance)).BeginInit();
            this.tableLayoutPanel_Back.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // selectGeometry
            // 
            this.selectGeometry.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometry.BackgroundImage")));
            this.selectGeometry.BailCurve = null;
            this.selectGeometry.BaseCurve = null;
            this.selectGeometry.ChannelProfile = null;
            this.selectGeometry.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometry.CustomDisplayText = null;
            this.selectGeometry.CustomToolTipBottomLeftText = null;
            this.selectGeometry.CustomToolTipBottomRightText = null;
            this.selectGeometry.CustomToolTipMainText = null;
            this.selectGeometry.CustomToolTipTopLeftText = null;
            this.selectGeometry.CustomToolTipTopRightText = null;
            this.selectGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometry.Flash = true;
            this.selectGeometry.Flip = false;
            this.selectGeometry.GemTemplate = null;
            this.selectGeometry.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.selectGeometry.HideElements = false;
            this.selectGeometry.HideMainButton = false;
            this.selectGeometry.ImagePath = null;
            this.selectGeometry.IsSelecting = false;
            this.selectGeometry.LoadDefaultElement = true;
            this.selectGeometry.LockElements = true;
            this.selectGeometry.Location = new System.Drawing.Point(3, 3);
            this.selectGeometry.Material = null;
            this.selectGeometry.Name = "selectGeometry";
            this.selectGeometry.Profile = null;
            this.selectGeometry.QuantityInterval = false;
            this.selectGeometry.QuantityToSelect = ((uint)(0u));
            this.selectGeometry.Required = true;
            this.selectGeometry.RhinoMold = false;
            this.selectGeometry.SecondRing = null;
            this.selectGeometry.ShankCurve = null;
            this.selectGeometry.ShowFlipButton = false;
            this.selectGeometry.ShowTextInViewport = true;
            this.selectGeometry.SideCurve = null;
            this.selectGeometry.SignetTopCurve = null;
            this.selectGeometry.Size = new System.Drawing.Size(1113, 75);
            this.selectGeometry.SubObjectSelection = false;
            this.selectGeometry.TabIndex = 103;
            this.selectGeometry.Texture = null;
            this.selectGeometry.WorkAsButton = false;
            this.selectGeometry.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectGeometryChanged);
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.Location = new System.Drawing.Point(86, 3);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(33, 28);
            this.btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHelp.TabIndex = 102;
            this.btnHelp.Click += new System.EventHandler(this.BtnHelp);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(45, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(33, 28);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 101;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(4, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(33, 28);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 100;
            this.btnOk.Click += new System.EventHandler(this.BtnOk);
            // 
            // grpOptions
            // 
            this.grpOptions.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpOptions.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpOptions.Controls.Add(this.grpBaseOptions);
            this.grpOptions.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpOptions.Location = new System.Drawing.Point(3, 84);
            this.grpOptions.Name = "grpOptions";
            this.grpOptions.Size = new System.Drawing.Size(1113, 227);
            // 
            // 
            // 
            this.grpOptions.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpOptions.Style.BackColorGradientAngle = 90;
            this.grpOptions.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpOptions.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpOptions.Style.BorderBottomWidth = 1;
            this.grpOptions.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpOptions.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpOptions.Style.BorderLeftWidth = 1;
            this.grpOptions.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpOptions.Style.BorderRightWidth = 1;
            this.grpOptions.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpOptions.Style.BorderTopWidth = 1;
            this.grpOptions.Style.CornerDiameter = 4;
            this.grpOptions.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpOptions.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpOptions.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpOptions.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.grpOptions.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.grpOptions.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpOptions.TabIndex = 98;
            this.grpOptions.Text = "OPTIONS";
            // 
            // grpBaseOptions
            // 
            this.grpBaseOptions.BackColor = System.Drawing.Color.Transparent;
            this.grpBaseOptions.ColumnCount = 1;
            this.grpBaseOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.grpBaseOptions.Controls.Add(this.tableLayoutPanel11, 0, 1);
            this.grpBaseOptions.Controls.Add(this.tableLayoutPanel8, 0, 0);
            this.grpBaseOptions.Controls.Add(this.tableLayoutPanel10, 0, 2);
            this.grpBaseOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBaseOptions.Location = new System.Drawing.Point(0, 0);
            this.grpBaseOptions.Name = "grpBaseOptions";
            this.grpBaseOptions.RowCount = 3;
            this.grpBaseOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.grpBaseOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.grpBaseOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.grpBaseOptions.Size = new System.Drawing.Size(1107, 206);
            this.grpBaseOptions.TabIndex = 0;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 4;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.Controls.Add(this.pbBooleanUnion, 2, 0);
            this.tableLayoutPanel11.Controls.Add(this.pbDeleteOriginal, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.cbDeleteOriginal, 1, 0);
            this.tableLayoutPanel11.Controls.Add(this.cbBooleanUnion, 3, 0);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(3, 82);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 2;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(1101, 37);
            this.tableLayoutPanel11.TabIndex = 109;
            // 
            // pbBooleanUnion
            // 
            this.pbBooleanUnion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbBooleanUnion.Image = global::RhinoGold.Properties.Resources.booleanUnionDynamicPolarArray;
            this.pbBooleanUnion.Location = new System.Drawing.Point(553, 3);
            this.pbBooleanUnion.Name = "pbBooleanUnion";
            this.pbBooleanUnion.Size = new System.Drawing.Size(32, 32);
            this.pbBooleanUnion.TabIndex = 110;
            this.pbBooleanUnion.TabStop = false;
            // 
            // pbDeleteOriginal
            // 
            this.pbDeleteOriginal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbDeleteOriginal.Image = global::RhinoGold.Properties.Resources.deleteOriginalDynamicPolarArray;
            this.pbDeleteOriginal.Location = new System.Drawing.Point(3, 3);
            this.pbDeleteOriginal.Name = "pbDeleteOriginal";
            this.pbDeleteOriginal.Size = new System.Drawing.Size(32, 32);
            this.pbDeleteOriginal.TabIndex = 109;
            this.pbDeleteOriginal.TabStop = false;
            // 
            // cbDeleteOriginal
            // 
            this.cbDeleteOriginal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.cbDeleteOriginal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbDeleteOriginal.BackColor = System.Drawing.Color.Transparent;
            this.cbDeleteOriginal.Location = new System.Drawing.Point(41, 9);
            this.cbDeleteOriginal.Name = "cbDeleteOriginal";
            this.cbDeleteOriginal.Size = new System.Drawing.Size(65, 20);
            this.cbDeleteOriginal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbDeleteOriginal.TabIndex = 43;
            this.cbDeleteOriginal.ValueChanged += new System.EventHandler(this.ChangedValue);
            // 
            // cbBooleanUnion
            // 
            this.cbBooleanUnion.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.cbBooleanUnion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbBooleanUnion.BackColor = System.Drawing.Color.Transparent;
            this.cbBooleanUnion.Location = new System.Drawing.Point(591, 9);
            this.cbBooleanUnion.Name = "cbBooleanUnion";
            this.cbBooleanUnion.Size = new System.Drawing.Size(65, 20);
            this.cbBooleanUnion.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbBooleanUnion.TabIndex = 41;
            this.cbBooleanUnion.ValueChanged += new System.EventHandler(this.ChangedValue);
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Controls.Add(this.numCopies, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.numAngle, 1, 1);
            this.tableLayoutPanel8.Controls.Add(this.pbAngle, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.pbCopies, 0, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 3;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(1101, 73);
            this.tableLayoutPanel8.TabIndex = 106;
            // 
            // numCopies
            // 
            this.numCopies.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numCopies.Location = new System.Drawing.Point(41, 9);
            this.numCopies.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numCopies.Name = "numCopies";
            this.numCopies.Size = new System.Drawing.Size(1057, 20);
            this.numCopies.TabIndex = 32;
            this.numCopies.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numCopies.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numCopies.ValueChanged += new System.EventHandler(this.ChangedValue);
            this.numCopies.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown1_KeyUp);
            // 
            // numAngle
            // 
            this.numAngle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numAngle.Increment = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numAngle.Location = new System.Drawing.Point(41, 47);
            this.numAngle.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numAngle.Name = "numAngle";
            this.numAngle.Size = new System.Drawing.Size(1057, 20);
            this.numAngle.TabIndex = 34;
            this.numAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numAngle.Value = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numAngle.ValueChanged += new System.EventHandler(this.ChangedValue);
            this.numAngle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown1_KeyUp);
            // 
            // pbAngle
            // 
            this.pbAngle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbAngle.Image = global::RhinoGold.Properties.Resources.angleDynamicPolarArray;
            this.pbAngle.Location = new System.Drawing.Point(3, 41);
            this.pbAngle.Name = "pbAngle";
            this.pbAngle.Size = new System.Drawing.Size(32, 32);
            this.pbAngle.TabIndex = 108;
            this.pbAngle.TabStop = false;
            // 
            // pbCopies
            // 
            this.pbCopies.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbCopies.Image = global::RhinoGold.Properties.Resources.copiesDynamicPolarArray;
            this.pbCopies.Location = new System.Drawing.Point(3, 3);
            this.pbCopies.Name = "pbCopies";
            this.pbCopies.Size = new System.Drawing.Size(32, 32);
            this.pbCopies.TabIndex = 107;
            this.pbCopies.TabStop = false;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel10.ColumnCount = 4;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel10.Controls.Add(this.btnAlignJustify, 3, 1);
            this.tableLayoutPanel10.Controls.Add(this.btnPlane, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.btnAlignRight, 2, 1);
            this.tableLayoutPanel10.Controls.Add(this.btnAlignCenter, 1, 1);
            this.tableLayoutPanel10.Controls.Add(this.btnTop, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.btnFront, 2, 0);
            this.tableLayoutPanel10.Controls.Add(this.btnAlignLeft, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.btnSide, 3, 0);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(3, 125);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 2;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(1101, 78);
            this.tableLayoutPanel10.TabIndex = 107;
            // 
            // btnAlignJustify
            // 
            this.btnAlignJustify.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAlignJustify.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAlignJustify.BackColor = System.Drawing.Color.Transparent;
            this.btnAlignJustify.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnAlignJustify.Image = ((System.Drawing.Image)(resources.GetObject("btnAlignJustify.Image")));
            this.btnAlignJustify.Location = new System.Drawing.Point(947, 42);
            this.btnAlignJustify.Name = "btnAlignJustify";
            this.btnAlignJustify.Size = new System.Drawing.Size(32, 32);
            this.btnAlignJustify.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAlignJustify.TabIndex = 54;
            this.btnAlignJustify.Tag = "justify";
            this.btnAlignJustify.Click += new System.EventHandler(this.JustifyButton);
            // 
            // btnPlane
            // 
            this.btnPlane.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPlane.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPlane.BackColor = System.Drawing.Color.Transparent;
            this.btnPlane.Checked = true;
            this.btnPlane.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnPlane.Image = global::RhinoGold.Properties.Resources.planeDynamicPolarArray;
            this.btnPlane.Location = new System.Drawing.Point(121, 3);
            this.btnPlane.Name = "btnPlane";
            this.btnPlane.Size = new System.Drawing.Size(32, 32);
            this.btnPlane.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPlane.TabIndex = 47;
            this.btnPlane.Click += new System.EventHandler(this.AlignButton);
            // 
            // btnAlignRight
            // 
            this.btnAlignRight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAlignRight.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAlignRight.BackColor = System.Drawing.Color.Transparent;
            this.btnAlignRight.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnAlignRight.Image = ((System.Drawing.Image)(resources.GetObject("btnAlignRight.Image")));
            this.btnAlignRight.Location = new System.Drawing.Point(671, 42);
            this.btnAlignRight.Name = "btnAlignRight";
            this.btnAlignRight.Size = new System.Drawing.Size(32, 32);
            this.btnAlignRight.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAlignRight.TabIndex = 52;
            this.btnAlignRight.Tag = "right";
            this.btnAlignRight.Click += new System.EventHandler(this.JustifyButton);
            // 
            // btnAlignCenter
            // 
            this.btnAlignCenter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAlignCenter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAlignCenter.BackColor = System.Drawing.Color.Transparent;
            this.btnAlignCenter.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnAlignCenter.Image = ((System.Drawing.Image)(resources.GetObject("btnAlignCenter.Image")));
            this.btnAlignCenter.Location = new System.Drawing.Point(396, 42);
            this.btnAlignCenter.Name = "btnAlignCenter";
            this.btnAlignCenter.Size = new System.Drawing.Size(32, 32);
            this.btnAlignCenter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAlignCenter.TabIndex = 53;
            this.btnAlignCenter.Tag = "center";
            this.btnAlignCenter.Click += new System.EventHandler(this.JustifyButton);
            // 
            // btnTop
            // 
            this.btnTop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTop.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnTop.BackColor = System.Drawing.Color.Transparent;
            this.btnTop.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnTop.Image = global::RhinoGold.Properties.Resources.topDynamicPolarArray;
            this.btnTop.Location = new System.Drawing.Point(396, 3);
            this.btnTop.Name = "btnTop";
            this.btnTop.Size = new System.Drawing.Size(32, 32);
            this.btnTop.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTop.TabIndex = 48;
            this.btnTop.Click += new System.EventHandler(this.AlignButton);
            // 
            // btnFront
            // 
            this.btnFront.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFront.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFront.BackColor = System.Drawing.Color.Transparent;
            this.btnFront.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnFront.Image = global::RhinoGold.Properties.Resources.frontPlaneDynamicPolarArray;
            this.btnFront.Location = new System.Drawing.Point(671, 3);
            this.btnFront.Name = "btnFront";
            this.btnFront.Size = new System.Drawing.Size(32, 32);
            this.btnFront.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFront.TabIndex = 49;
            this.btnFront.Click += new System.EventHandler(this.AlignButton);
            // 
            // btnAlignLeft
            // 
            this.btnAlignLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAlignLeft.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAlignLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnAlignLeft.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnAlignLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnAlignLeft.Image")));
            this.btnAlignLeft.Location = new System.Drawing.Point(121, 42);
            this.btnAlignLeft.Name = "btnAlignLeft";
            this.btnAlignLeft.Size = new System.Drawing.Size(32, 32);
            this.btnAlignLeft.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAlignLeft.TabIndex = 51;
            this.btnAlignLeft.Tag = "left";
            this.btnAlignLeft.Click += new System.EventHandler(this.JustifyButton);
            // 
            // btnSide
            // 
            this.btnSide.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSide.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSide.BackColor = System.Drawing.Color.Transparent;
            this.btnSide.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnSide.Image = global::RhinoGold.Properties.Resources.sideDynamicPolarArray;
            this.btnSide.Location = new System.Drawing.Point(947, 3);
            this.btnSide.Name = "btnSide";
            this.btnSide.Size = new System.Drawing.Size(32, 32);
            this.btnSide.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSide.TabIndex = 50;
            this.btnSide.Click += new System.EventHandler(this.AlignButton);
            // 
            // grpAdvanced
            // 
            this.grpAdvanced.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpAdvanced.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpAdvanced.Controls.Add(this.grpAdvancedOptions);
            this.grpAdvanced.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpAdvanced.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAdvanced.Location = new System.Drawing.Point(3, 317);
            this.grpAdvanced.Name = "grpAdvanced";
            this.grpAdvanced.Size = new System.Drawing.Size(1113, 148);
            // 
            // 
            // 
            this.grpAdvanced.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpAdvanced.Style.BackColorGradientAngle = 90;
            this.grpAdvanced.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpAdvanced.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpAdvanced.Style.BorderBottomWidth = 1;
            this.grpAdvanced.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpAdvanced.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpAdvanced.Style.BorderLeftWidth = 1;
            this.grpAdvanced.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpAdvanced.Style.BorderRightWidth = 1;
            this.grpAdvanced.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpAdvanced.Style.BorderTopWidth = 1;
            this.grpAdvanced.Style.CornerDiameter = 4;
            this.grpAdvanced.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpAdvanced.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpAdvanced.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpAdvanced.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.grpAdvanced.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.grpAdvanced.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpAdvanced.TabIndex = 105;
            this.grpAdvanced.Text = "Advanced";
            // 
            // grpAdvancedOptions
            // 
            this.grpAdvancedOptions.BackColor = System.Drawing.Color.Transparent;
            this.grpAdvancedOptions.ColumnCount = 1;
            this.grpAdvancedOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.grpAdvancedOptions.Controls.Add(this.tableLayoutPanel9, 0, 0);
            this.grpAdvancedOptions.Controls.Add(this.tableLayoutPanel7, 0, 1);
            this.grpAdvancedOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAdvancedOptions.Location = new System.Drawing.Point(0, 0);
            this.grpAdvancedOptions.Name = "grpAdvancedOptions";
            this.grpAdvancedOptions.RowCount = 2;
            this.grpAdvancedOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.grpAdvancedOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.grpAdvancedOptions.Size = new System.Drawing.Size(1107, 127);
            this.grpAdvancedOptions.TabIndex = 108;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 2;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.Controls.Add(this.rdbLinear, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.rdbSperic, 1, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(1101, 39);
            this.tableLayoutPanel9.TabIndex = 107;
            // 
            // rdbLinear
            // 
            this.rdbLinear.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdbLinear.BackColor = System.Drawing.Color.Transparent;
            this.rdbLinear.Checked = true;
            this.rdbLinear.Image = global::RhinoGold.Properties.Resources.linearDynamicPolarArray;
            this.rdbLinear.Location = new System.Drawing.Point(247, 3);
            this.rdbLinear.Name = "rdbLinear";
            this.rdbLinear.Size = new System.Drawing.Size(56, 32);
            this.rdbLinear.TabIndex = 61;
            this.rdbLinear.TabStop = true;
            this.rdbLinear.UseVisualStyleBackColor = false;
            this.rdbLinear.CheckedChanged += new System.EventHandler(this.ChangedValue);
            // 
            // rdbSperic
            // 
            this.rdbSperic.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdbSperic.BackColor = System.Drawing.Color.Transparent;
            this.rdbSperic.Image = global::RhinoGold.Properties.Resources.sphericDynamicPolarArray;
            this.rdbSperic.Location = new System.Drawing.Point(797, 3);
            this.rdbSperic.Name = "rdbSperic";
            this.rdbSperic.Size = new System.Drawing.Size(56, 32);
            this.rdbSperic.TabIndex = 62;
            this.rdbSperic.UseVisualStyleBackColor = false;
            this.rdbSperic.CheckedChanged += new System.EventHandler(this.ChangedValue);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 4;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Controls.Add(this.pbBothSides, 2, 1);
            this.tableLayoutPanel7.Controls.Add(this.numExtendCopies, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.cbBothSides, 3, 1);
            this.tableLayoutPanel7.Controls.Add(this.pbDistance, 2, 0);
            this.tableLayoutPanel7.Controls.Add(this.pbCopiesAdvanced, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.pbInterpolar, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.numExtenddistance, 3, 0);
            this.tableLayoutPanel7.Controls.Add(this.cbInterpolate, 1, 1);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 48);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 2;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(1101, 76);
            this.tableLayoutPanel7.TabIndex = 106;
            // 
            // pbBothSides
            // 
            this.pbBothSides.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbBothSides.Image = global::RhinoGold.Properties.Resources.bothSidesDynamicPolarArray;
            this.pbBothSides.Location = new System.Drawing.Point(553, 41);
            this.pbBothSides.Name = "pbBothSides";
            this.pbBothSides.Size = new System.Drawing.Size(32, 32);
            this.pbBothSides.TabIndex = 111;
            this.pbBothSides.TabStop = false;
            // 
            // numExtendCopies
            // 
            this.numExtendCopies.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numExtendCopies.Location = new System.Drawing.Point(41, 9);
            this.numExtendCopies.Name = "numExtendCopies";
            this.numExtendCopies.Size = new System.Drawing.Size(506, 20);
            this.numExtendCopies.TabIndex = 53;
            this.numExtendCopies.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numExtendCopies.ValueChanged += new System.EventHandler(this.ChangedValue);
            this.numExtendCopies.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown1_KeyUp);
            // 
            // cbBothSides
            // 
            this.cbBothSides.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.cbBothSides.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbBothSides.BackColor = System.Drawing.Color.Transparent;
            this.cbBothSides.Location = new System.Drawing.Point(591, 47);
            this.cbBothSides.Name = "cbBothSides";
            this.cbBothSides.Size = new System.Drawing.Size(65, 20);
            this.cbBothSides.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbBothSides.TabIndex = 60;
            this.cbBothSides.ValueChanged += new System.EventHandler(this.ChangedValue);
            // 
            // pbDistance
            // 
            this.pbDistance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbDistance.Image = global::RhinoGold.Properties.Resources.distanceDynamicPolarArray;
            this.pbDistance.Location = new System.Drawing.Point(553, 3);
            this.pbDistance.Name = "pbDistance";
            this.pbDistance.Size = new System.Drawing.Size(32, 32);
            this.pbDistance.TabIndex = 109;
            this.pbDistance.TabStop = false;
            // 
            // pbCopiesAdvanced
            // 
            this.pbCopiesAdvanced.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbCopiesAdvanced.Image = global::RhinoGold.Properties.Resources.copiesadvancedDynamicPolarArray;
            this.pbCopiesAdvanced.Location = new System.Drawing.Point(3, 3);
            this.pbCopiesAdvanced.Name = "pbCopiesAdvanced";
            this.pbCopiesAdvanced.Size = new System.Drawing.Size(32, 32);
            this.pbCopiesAdvanced.TabIndex = 108;
            this.pbCopiesAdvanced.TabStop = false;
            // 
            // pbInterpolar
            // 
            this.pbInterpolar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbInterpolar.Image = global::RhinoGold.Properties.Resources.interpolateDynamicPolarArray;
            this.pbInterpolar.Location = new System.Drawing.Point(3, 41);
            this.pbInterpolar.Name = "pbInterpolar";
            this.pbInterpolar.Size = new System.Drawing.Size(32, 32);
            this.pbInterpolar.TabIndex = 110;
            this.pbInterpolar.TabStop = false;
            // 
            // numExtenddistance
            // 
            this.numExtenddistance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numExtenddistance.DecimalPlaces = 1;
            this.numExtenddistance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numExtenddistance.Location = new System.Drawing.Point(591, 9);
            this.numExtenddistance.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numExtenddistance.Name = "numExtenddistance";
            this.numExtenddistance.Size = new System.Drawing.Size(507, 20);
            this.numExtenddistance.TabIndex = 51;
            this.numExtenddistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numExtenddistance.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numExtenddistance.ValueChanged += new System.EventHandler(this.ChangedValue);
            this.numExtenddistance.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown1_KeyUp);
            // 
            // cbInterpolate
            // 
            this.cbInterpolate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.cbInterpolate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbInterpolate.BackColor = System.Drawing.Color.Transparent;
            this.cbInterpolate.Location = new System.Drawing.Point(41, 47);
            this.cbInterpolate.Name = "cbInterpolate";
            this.cbInterpolate.Size = new System.Drawing.Size(65, 20);
            this.cbInterpolate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbInterpolate.TabIndex = 58;
            this.cbInterpolate.ValueChanged += new System.EventHandler(this.ChangedValue);
            // 
            // tableLayoutPanel_Back
            // 
            this.tableLayoutPanel_Back.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel_Back.ColumnCount = 1;
            this.tableLayoutPanel_Back.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Back.Controls.Add(this.tableLayoutPanel6, 0, 3);
            this.tableLayoutPanel_Back.Controls.Add(this.selectGeometry, 0, 0);
            this.tableLayoutPanel_Back.Controls.Add(this.grpAdvanced, 0, 2);
            this.tableLayoutPanel_Back.Controls.Add(this.grpOptions, 0, 1);
            this.tableLayoutPanel_Back.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel_Back.Name = "tableLayoutPanel_Back";
            this.tableLayoutPanel_Back.RowCount = 4;
            this.tableLayoutPanel_Back.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanel_Back.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 233F));
            this.tableLayoutPanel_Back.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 154F));
            this.tableLayoutPanel_Back.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 132F));
            this.tableLayoutPanel_Back.Size = new System.Drawing.Size(1119, 519);
            this.tableLayoutPanel_Back.TabIndex = 106;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.Controls.Add(this.btnOk, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.btnHelp, 2, 0);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 471);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(124, 34);
            this.tableLayoutPanel6.TabIndex = 107;
            // 
            // UserControlDynamicPolarArray
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel_Back);
            this.Name = "UserControlDynamicPolarArray";
            this.Size = new System.Drawing.Size(1125, 821);
            this.Controls.SetChildIndex(this.tableLayoutPanel_Back, 0);
            this.grpOptions.ResumeLayout(false);
            this.grpBaseOptions.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbBooleanUnion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteOriginal)).EndInit();
            this.tableLayoutPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numCopies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopies)).EndInit();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.grpAdvanced.ResumeLayout(false);
            this.grpAdvancedOptions.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbBothSides)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExtendCopies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopiesAdvanced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInterpolar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExtenddistance)).EndInit();
            this.tableLayoutPanel_Back.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Source of the selected objects, their IDs and Rhino objects; its SelectedGeometry event
        /// drives SelectGeometryChanged.
        /// </summary>
        private IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry;

        private ButtonX btnHelp;
        private ButtonX btnCancel;
        private ButtonX btnOk;
        private DevComponents.DotNetBar.Controls.GroupPanel grpOptions;
        internal NumericUpDown numCopies;
        /// <summary>
        /// Fill angle shared with the gumball; JustifyButton disables it while Justify is active.
        /// </summary>
        internal NumericUpDown numAngle;
        private DevComponents.DotNetBar.Controls.GroupPanel grpAdvanced;
        internal NumericUpDown numExtendCopies;
        internal NumericUpDown numExtenddistance;
        private DevComponents.DotNetBar.Controls.SwitchButton cbDeleteOriginal;
        /// <summary>
        /// Turned off and re-enabled on each new selection by SelectGeometryChanged; its value
        /// chooses the union path in KillControl.
        /// </summary>
        private DevComponents.DotNetBar.Controls.SwitchButton cbBooleanUnion;
        private DevComponents.DotNetBar.Controls.SwitchButton cbBothSides;
        private DevComponents.DotNetBar.Controls.SwitchButton cbInterpolate;
        /// <summary>
        /// Read in GetParameters: checked gives ExtendMode.Linear, otherwise Spheric.
        /// </summary>
        private RadioButton rdbLinear;
        private RadioButton rdbSperic;
        /// <summary>
        /// Each of the four justification buttons carries the Tag that JustifyButton switches on.
        /// </summary>
        private ButtonX btnAlignJustify;
        /// <summary>
        /// Designer default is checked, so GetAlignType starts as PlaneType.Plane using the
        /// construction plane.
        /// </summary>
        private ButtonX btnPlane;
        private ButtonX btnAlignRight;
        private ButtonX btnAlignCenter;
        private ButtonX btnTop;
        private ButtonX btnFront;
        private ButtonX btnAlignLeft;
        private ButtonX btnSide;

        private TableLayoutPanel tableLayoutPanel8;
        private TableLayoutPanel tableLayoutPanel_Back;
        private TableLayoutPanel grpBaseOptions;
        private TableLayoutPanel tableLayoutPanel11;
        private TableLayoutPanel tableLayoutPanel10;
        private TableLayoutPanel grpAdvancedOptions;
        private TableLayoutPanel tableLayoutPanel9;
        private TableLayoutPanel tableLayoutPanel7;
        private TableLayoutPanel tableLayoutPanel6;
        private PictureBox pbAngle;
        private PictureBox pbCopies;
        private PictureBox pbInterpolar;
        private PictureBox pbDistance;
        private PictureBox pbCopiesAdvanced;
        private PictureBox pbBooleanUnion;
        private PictureBox pbDeleteOriginal;
        private PictureBox pbBothSides;
        #endregion

        #endregion
    }
}
