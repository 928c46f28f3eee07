/*
 * Hosts the panel for the dynamic polar array command. The user picks geometry, sets copies,
 * angle, plane, justification and extension options, and sees the transformed copies drawn live in
 * the viewports. Every control change and every gumball drag is turned into a
 * DynamicPolarArrayParameters by GetParameters and assigned to the EvroTra DynamicPolarArray,
 * whose Transforms drive both the preview and the final result. A stack of parameter snapshots
 * backs undo and redo, and _ignoreEvents stops programmatic control updates from re-entering the
 * change handlers. OnLoad hooks the display pipeline and KillControl unhooks it, then either
 * unions the copies or hands objects and transforms to the CommandHelper command, and saves the
 * last angle through the Register store.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Runtime;
using RhinoGold.Properties;
using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Gumballs;
using EvroTra.Tools;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RGLocalization;
using RhinoGoldSkin;

namespace RhinoGold.Comandos.Transform.DynamicPolarArray
{
    /// <summary>
    /// KillControl calls RhinoApp.RunScript to hand the result to the CommandHelper
    /// command, and that nested script run is what this command style is declared for.
    /// </summary>
    [CommandStyle(Style.ScriptRunner)]
    public class UserControlDynamicPolarArray : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Holds DynamicPolarArrayParameters snapshots, one per recorded edit; Index points at the
        /// snapshot currently applied, and the undo and redo buttons are enabled from Index and
        /// Count.
        /// </summary>
        readonly UndooRedoStack<DynamicPolarArrayParameters> _undoRedoStack;

        // geometry that will be transformed
        EvroTra.Geometry.DynamicPolarArray _polarArray;

        /// <summary>
        /// Set while code writes values into the inputs, so that
        /// numericUpDownAngleToFill_ValueChanged returns at once instead of rebuilding the array
        /// and pushing an extra undo entry for a change the user did not make.
        /// </summary>
        bool _ignoreEvents;

        /// <summary>
        /// Key under which storeAngle saves the angle input and RetriveAngleFromRegister reads it
        /// back, so the next session of the panel starts with the last angle used.
        /// </summary>
        const string KEY_ANGLE = "DynamicPolarArray_Parameters_Angle";

        // gumball used to control array
        GumballRotationBig _gumball;

        // stored values when 360 degrees is filling
        double _angleStored = -1;

        RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry;
        ButtonX buttonXControlButtonHelp;
        ButtonX buttonXControlButtonCancel;
        ButtonX buttonXOKControlButtons;
        GroupPanel groupPanelOptions;
        internal NumericUpDown copiesInput;
        internal NumericUpDown angleInput;
        GroupPanel groupPanelAdvancedOptions;
        internal NumericUpDown extendCopiesInput;
        internal NumericUpDown extendDistanceInput;
        SwitchButton switchBoth;
        SwitchButton switchUnion;
        SwitchButton switchBothSides;
        SwitchButton switchInterpolate;
        RadioButton radioSpheric;
        RadioButton radioLinear;
        ButtonX buttonXSide;
        ButtonX buttonXFrontPlane;
        ButtonX buttonXTop;
        ButtonX buttonXPlane;
        ButtonX buttonXJustify;
        ButtonX buttonXCenter;
        ButtonX buttonXRight;
        ButtonX buttonXLeft;
        TableLayoutPanel tableLayoutPanelOptions;
        TableLayoutPanel tableLayoutPanelCommon;
        TableLayoutPanel tableLayoutPanelAlign;
        TableLayoutPanel tableLayoutPanelAdvanced;
        TableLayoutPanel tableLayoutPanelExtendMode;
        TableLayoutPanel tableLayoutPanelExtend;
        TableLayoutPanel tableLayoutPanelMain;
        TableLayoutPanel tableLayoutPanelControlButtons;
        PictureBox pictureBox1;
        PictureBox pictureBox2;
        PictureBox pictureBox3;
        PictureBox pictureBox4;
        PictureBox pictureBox12;
        PictureBox pictureBox13;
        PictureBox pictureBox14;
        PictureBox pictureBox15;
        TableLayoutPanel tableLayoutPanelSwitches;
        System.Windows.Forms.Panel panelContent;
        System.Windows.Forms.Panel panelFooter;
        DevComponents.DotNetBar.Controls.Line lineSeparator;
        ButtonX buttonXUndo;
        ButtonX buttonXRedo;
        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because InitializeElements and SetColors set tooltips
        /// and colors on the controls it creates.
        /// </summary>
        public UserControlDynamicPolarArray() : base(Common.comDynamicPolarArray)
        {
            _undoRedoStack = new UndooRedoStack<DynamicPolarArrayParameters>();
            InitializeComponent();
            InitializeElements();
            SetColors();


            // -1 marks that no angle is stored; ButtonAlign_Click fills the field when Justify
            // forces 360 degrees and restores it when another alignment is chosen.
            _angleStored = -1;

            groupPanelOptions.Text = Localize.sOptions;
            groupPanelAdvancedOptions.Text = Localize.sAdvancedLowerCase;
        }

        /// <summary>
        /// Restores the saved angle before preselected geometry is loaded, so any array built from
        /// that selection reads the restored angle through GetParameters. The first undo entry is
        /// the starting state, and the three pipeline handlers stay attached until KillControl
        /// removes them.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            RetriveAngleFromRegister();

            selectGeometry.LoadRhinoPreSelectedGeometry(null, true);

            _undoRedoStack.Add(GetParameters());

            DisplayPipeline.CalculateBoundingBox += calculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += calculateBoundingBoxZoomExtents;
            DisplayPipeline.PostDrawObjects += drawArrayObjects;

            base.OnLoad(e);
        }

        /// <summary>
        /// Moves one snapshot forward and applies it. When Index is already on the last snapshot
        /// there is nothing to redo, so the method returns without changes.
        /// </summary>
        void buttonXRedo_Click(object sender, EventArgs e)
        {
            if(_undoRedoStack.Index >= _undoRedoStack.Count - 1)
            {
                return;
            }

            _undoRedoStack.MoveNext();

            buttonXRedo.Enabled = _undoRedoStack.Index < _undoRedoStack.Count - 1;
            buttonXUndo.Enabled = true;

            // A duplicate of the snapshot is given to the array, so edits made to the live
            // parameters do not touch the entry on the stack.
            _polarArray.Parameters = _undoRedoStack.Current.Duplicate();
            // switchesButtons writes the snapshot back into the controls and the gumball;
            // ValueChanged then rebuilds the parameters from them and reapplies them to the array.
            switchesButtons(_undoRedoStack.Current);

            ValueChanged(null, null);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Mirror of redo: steps back one snapshot and applies it the same way. Undo stays enabled
        /// only while an earlier snapshot remains (Index &gt; 0); redo is re-enabled because a
        /// later snapshot now exists.
        /// </summary>
        void buttonXUndo_Click(object sender, EventArgs e)
        {
            if(_undoRedoStack.Index < 0)
            {
                return;
            }

            _undoRedoStack.MovePrevious();


            buttonXUndo.Enabled = _undoRedoStack.Index > 0;
            buttonXRedo.Enabled = true;

            _polarArray.Parameters = _undoRedoStack.Current.Duplicate();
            switchesButtons(_undoRedoStack.Current);

            ValueChanged(null, null);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Picks the text color of the group panels and radio buttons from the skin scheme: black
        /// when the scheme is Dark, white otherwise.
        /// </summary>
        void SetColors()
        {
            System.Drawing.Color backroundColor = Color.White;
            SkinSchemes style = Skin.ActiveSkin.Settings.GetEnumValue("skin_scheme", SkinSchemes.Light);
            if(style == SkinSchemes.Dark)
            {
                backroundColor = Color.Black;
            }

            groupPanelAdvancedOptions.Style.TextColor = backroundColor;
            groupPanelOptions.Style.TextColor = backroundColor;
            radioLinear.ForeColor = backroundColor;
            radioSpheric.ForeColor = backroundColor;
        }

        /// <summary>
        /// Ends the command. With addToDoc false (Cancel) it only releases the preview, gumball and
        /// selection. With addToDoc true (OK) it also writes the result to the document. The
        /// pipeline handlers are removed first so no draw callback reaches the array while the
        /// gumball and selection are disposed.
        /// </summary>
        public override void KillControl(Boolean addToDoc = true)
        {
            IsClosing = true;
            DisplayPipeline.CalculateBoundingBox -= calculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= calculateBoundingBoxZoomExtents;
            DisplayPipeline.PostDrawObjects -= drawArrayObjects;

            if(_gumball != null)
            {
                _gumball.Dispose();
            }

            if(addToDoc)
            {
                bool isError = false;

                /****************
                 *     UNION    *
                 ****************/
                if(switchUnion.Value)
                {
                    // Objects added by the union are wrapped in one document undo record, closed
                    // by EndUndoRecord further down, so a single undo removes them together.
                    uint id = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sDynamicPolarArray);

                    var breps = new List<Brep>();
                    var meshes = new List<Mesh>();
                    bool unionFailed = false;

                    // For each selected object, gathers one transformed duplicate per array
                    // transform plus an untransformed duplicate of the source, so the union
                    // includes the original. Breps and extrusions are kept only when solid, and
                    // extrusions are converted with ToBrep; meshes are added without a solid
                    // check.
                    foreach(RhinoObject rhinoObject in selectGeometry.RhinoObjects)
                    {
                        if(rhinoObject == null)
                        {
                            continue;
                        }

                        GeometryBase dup2;
                        while(_polarArray != null && _polarArray.Transforms.Any())
                        {
                            foreach(Rhino.Geometry.Transform transform in _polarArray.Transforms)
                            {
                                dup2 = rhinoObject.DuplicateGeometry();
                                if(dup2 == null)
                                {
                                    continue;
                                }

                                bool ok = dup2.Transform(transform);
                                switch(rhinoObject.ObjectType)
                                {
                                case ObjectType.Brep:
                                    var brep = dup2 as Brep;

                                    if(brep != null && brep.IsSolid)
                                    {
                                        breps.Add(dup2 as Brep);
                                    }
                                    break;
                                case ObjectType.Extrusion:
                                    var extrusion = dup2 as Extrusion;

                                    if(extrusion != null && extrusion.IsSolid)
                                    {
                                        breps.Add(extrusion.ToBrep());
                                    }
                                    break;
                                case ObjectType.Mesh:
                                    meshes.Add(dup2 as Mesh);
                                    break;
                                }
                            }

                            break;
                        }

                        dup2 = rhinoObject.DuplicateGeometry();
                        if(dup2 == null)
                            continue;

                        switch(rhinoObject.ObjectType)
                        {
                        case ObjectType.Brep:
                            var brep = dup2 as Brep;

                            if(brep != null && brep.IsSolid)
                            {
                                breps.Add(dup2 as Brep);
                            }
                            break;
                        case ObjectType.Extrusion:
                            var extrusion = dup2 as Extrusion;

                            if(extrusion != null && extrusion.IsSolid)
                            {
                                breps.Add(extrusion.ToBrep());
                            }
                            break;
                        case ObjectType.Mesh:
                            meshes.Add(dup2 as Mesh);
                            break;
                        }
                    }

                    if(breps.Count > 0)
                    {
                        // Rhino's Brep boolean union returns null when it fails; that case sets
                        // unionFailed instead of adding objects.
                        var objUnion = Rhino.Geometry.Brep.CreateBooleanUnion(breps, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);

                        if(objUnion != null)
                        {
                            foreach(Brep rhinoObject in objUnion)
                            {
                                RhinoDoc.ActiveDoc.Objects.Add(rhinoObject);
                            }
                        }
                        else
                            unionFailed = true;
                    }

                    if(meshes.Count > 0)
                    {
                        // Meshes are unioned separately from breps, because the two geometry kinds
                        // cannot be combined in one boolean call.
                        Mesh[] meshUnion = Mesh.CreateBooleanUnion(meshes);
                        if(meshUnion != null)
                        {
                            foreach(Mesh t in meshUnion)
                            {
                                Guid objectId = RhinoDoc.ActiveDoc.Objects.Add(t);
                            }
                        }
                        else
                            unionFailed = true;
                    }

                    bool resultOperation = RhinoDoc.ActiveDoc.EndUndoRecord(id);

                    if((breps.Any() || meshes.Any()) && !unionFailed)
                        isError = true;
                }

                // This step runs when isError is still false and objects are selected. It groups
                // the original objects and passes them, with the group index and the array
                // transforms, to CommandHelper through its static setters before the nested script
                // runs the command named by Common.comCommandHelper.
                if(!isError && selectGeometry.RhinoObjects.Count > 0)
                {
                    if(_polarArray != null && _polarArray.Transforms.Count > 0)
                    {
                        int groupId = RhinoDoc.ActiveDoc.Groups.Add(selectGeometry.RhinoObjects.Select(o => o.Id));

                        CommandHelper.GroupId = groupId;
                        CommandHelper.SetObjects(selectGeometry.RhinoObjects);
                        CommandHelper.SetTransforms(_polarArray.Transforms);
                        RhinoApp.RunScript(Common.comCommandHelper, Localize.comDynamicPolarArray, false);
                    }
                }

                /**************
                 *    BOTH    *
                 **************/
                if(switchBoth.Value)
                {
                    foreach(RhinoObject rhinoObject in selectGeometry.RhinoObjects)
                    {
                        RhinoDoc.ActiveDoc.Objects.Delete(rhinoObject, true);
                    }
                }
            }

            // The selection control is disposed and the current angle saved on both paths, OK and
            // Cancel, before the base class finishes closing.
            selectGeometry.Dispose();
            storeAngle();
            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Shared handler for the four alignment buttons. It reads the button's Tag ("left",
        /// "right", "center" or "justify") and checks only that button. Justify fills the full
        /// circle: for example, with an angle of 90, choosing Justify stores 90, sets the input to
        /// 360 and disables it; choosing Left afterwards puts 90 back and clears the store to -1.
        /// </summary>
        void ButtonAlign_Click(object sender, EventArgs e)
        {
            var button = sender as ButtonX;

            if(button == null || string.IsNullOrEmpty(button.Tag.ToString()))
                return;

            buttonXLeft.Checked = false;
            buttonXRight.Checked = false;
            buttonXCenter.Checked = false;
            buttonXJustify.Checked = false;
            switch(button.Tag.ToString())
            {
            case "left":
                buttonXLeft.Checked = true;
                break;
            case "right":
                buttonXRight.Checked = true;
                break;
            case "center":
                buttonXCenter.Checked = true;
                break;
            case "justify":
                buttonXJustify.Checked = true;
                break;
            }

            DynamicPolarArrayParameters parameters = GetParameters();

            if(buttonXJustify.Checked)
            {
                parameters.AngleToFill = 360.0;

                // Writing angleInput.Value raises ValueChanged; the flag keeps that handler from
                // rebuilding the array or recording an undo step while the value is forced.
                _ignoreEvents = true;
                angleInput.Enabled = false;

                _angleStored = Convert.ToDouble(angleInput.Value);

                angleInput.Value = (decimal)360;
                _ignoreEvents = false;
            }
            else
            {
                angleInput.Enabled = true;
                _ignoreEvents = true;

                if(_angleStored != -1)
                {
                    angleInput.Value = Convert.ToDecimal(_angleStored);
                    _angleStored = -1;
                }

                _ignoreEvents = false;
                parameters.AngleToFill = Convert.ToDouble(angleInput.Value);
            }

            if(_polarArray != null)
            {
                _polarArray.Parameters = parameters;

                if(_gumball != null)
                    _gumball.Justify = parameters.Justify;

                // A null e means switchesButtons called this during undo or redo, so no new undo
                // entry is pushed for a state that came from the stack.
                if(e != null)
                    AddArrayChanges(_polarArray.Parameters);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Shared handler for the four plane buttons. It matches on the control Name, so these
        /// strings must stay equal to the Name values set in InitializeComponent. The checked state
        /// changes even when no array exists yet, so GetPlaneType reads the new choice later.
        /// </summary>
        void ButtonPlane_Click(object sender, EventArgs e)
        {
            var button = sender as ButtonX;

            if(button == null)
                return;

            string name = button.Name;

            buttonXPlane.Checked = false;
            buttonXFrontPlane.Checked = false;
            buttonXSide.Checked = false;
            buttonXTop.Checked = false;
            switch(name)
            {
            case "buttonXPlane":
                buttonXPlane.Checked = true;
                break;
            case "buttonXTop":
                buttonXTop.Checked = true;
                break;
            case "buttonXSide":
                buttonXSide.Checked = true;
                break;
            case "buttonXFrontPlane":
                buttonXFrontPlane.Checked = true;
                break;
            }

            if(_polarArray == null)
                return;

            DynamicPolarArrayParameters parameters = GetParameters();
            _polarArray.Parameters = parameters;

            if(_gumball != null)
            {
                // The gumball is updated with the new plane and radius from the array, and its
                // final Angle is the parameters' AngleToFill.
                _gumball.Angle = parameters.AngleToFill + 0.1;
                _gumball.CurrentPlane = _polarArray.Plane;
                _gumball.CircleRadius = _polarArray.Parameters.Radius;
                _gumball.Angle = parameters.AngleToFill;
            }

            if(e != null)
                AddArrayChanges(_polarArray.Parameters);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        void buttonXControlButtonCancel_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        void buttonXControlButtonHelp_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("DynamicPolarArray");
        }

        void buttonXOKControlButtons_Click(object sender, EventArgs e)
        {
            KillControl(true);
        }

        /// <summary>
        /// Single handler for every option input: copies, angle, both extend inputs, the switches
        /// and both radio buttons. Each change rebuilds the full parameter set from all controls,
        /// applies it, records an undo entry and redraws. It returns early while _ignoreEvents is
        /// set or before geometry has been picked.
        /// </summary>
        void numericUpDownAngleToFill_ValueChanged(object sender, EventArgs e)
        {
            if(_ignoreEvents)
                return;

            if(_polarArray == null)
                return;

            DynamicPolarArrayParameters parameters = GetParameters();

            if(_gumball != null)
                _gumball.Angle = parameters.AngleToFill;

            _polarArray.Parameters = parameters;
            AddArrayChanges(_polarArray.Parameters);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Return re-runs the change handler with a null event argument, so a value the user typed
        /// is applied as soon as Enter is pressed.
        /// </summary>
        void numericUpDownAngleToFill_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
                numericUpDownAngleToFill_ValueChanged(sender, null);
        }

        /// <summary>
        /// Builds a new array whenever the selection changes. The union of the objects' bounding
        /// boxes gives the center; the union switch is enabled only when every object is a solid
        /// brep, extrusion or mesh. The radius is the distance from that center, projected onto the
        /// construction plane, to the plane origin. For example, on WorldXY a center at (3,4,7)
        /// projects to (3,4,0), giving a radius of 5. A center that projects onto the origin falls
        /// back to a radius of 10.
        /// </summary>
        void selectGeometry_SelectedGeometry(object sender, EventArgs e)
        {
            // If no objects selected form
            if(selectGeometry.ObjectsID.Count < 1)
                return;

            // checking if is a solid
            bool isSolid = true;

            // found the center point
            var bbox = BoundingBox.Empty;

            // Check if all element is a solid
            foreach(GeometryBase geometry in selectGeometry.Objects)
            {
                if(geometry == null)
                    continue;

                bbox.Union(geometry.GetBoundingBox(accurate: true));

                switch(geometry.ObjectType)
                {
                case ObjectType.Brep:
                    if(!(geometry as Brep).IsSolid)
                        isSolid = false;
                    break;
                case ObjectType.Extrusion:
                    if(!(geometry as Extrusion).IsSolid)
                        isSolid = false;
                    break;
                case ObjectType.Mesh:
                    if((geometry as Mesh).SolidOrientation() == 0)
                        isSolid = false;
                    break;
                case ObjectType.Curve:
                    isSolid = false;
                    break;
                case ObjectType.Surface:
                    isSolid = false;
                    break;
                default:
                    isSolid = false;
                    break;
                }
            }

            switchUnion.Enabled = isSolid;

            switchUnion.Value = false;

            // preselected object to polar array
            var ids = selectGeometry.ObjectsID;
            var cplane = GetConstructionPlane();
            var center = new Point3d(bbox.Center);
            var cplane2 = GetConstructionPlane();

            center.Transform(Rhino.Geometry.Transform.PlanarProjection(cplane2));

            double radius = center.DistanceTo(cplane.Origin); 

            if(radius < double.Epsilon)
                radius = 10.0;

            var parameters = GetParameters();
            parameters.Radius = radius;

            // The array is built from the object ids; its Plane then seeds the new gumball. Any
            // earlier gumball is disabled and disposed first so only one gumball reacts to the
            // mouse.
            _polarArray = new EvroTra.Geometry.DynamicPolarArray(ids, parameters);
            _polarArray.Parameters = parameters;

            // Gumball to rotate control
            if(_gumball != null)
            {
                _gumball.Enabled = false;
                _gumball.Dispose();
                _gumball = null;
            }

            // creating gumball
            _gumball = new GumballRotationBig(_polarArray.Plane, parameters.Radius, parameters.AngleToFill, bbox.Center);
            // Dragging updates the array live through ValueChanged, which records nothing.
            // OnChange is the handler that adds an undo entry.
            _gumball.OnDragging += ValueChanged;
            _gumball.OnChange += gumballSetChanges_OnChange;

            // Snapshots from a previous selection do not apply to the new array, so the stack is
            // cleared.
            _undoRedoStack.Reset();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Maps a PlaneType to a plane: World to WorldXY, Side to WorldYZ, Front to WorldZX, and
        /// Cplane to the active viewport's construction plane. Any other value falls back to
        /// WorldXY.
        /// </summary>
        static Plane GetCPlane(PlaneType planeType)
        {
            switch(planeType)
            {
            case PlaneType.World:
                return Plane.WorldXY;
            case PlaneType.Side:
                return Plane.WorldYZ;
            case PlaneType.Front:
                return Plane.WorldZX;
            case PlaneType.Cplane:
                return RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
            default:
                return Plane.WorldXY;
            }
        }

        /// <summary>
        /// Pushes a duplicate of the given parameters unless the stack's current entry already
        /// equals them. Redo is disabled after a new entry is added.
        /// </summary>
        void AddArrayChanges(DynamicPolarArrayParameters parameters)
        {
            if(_undoRedoStack.Current == parameters)
                return;

            _undoRedoStack.Add(parameters.Duplicate());

            buttonXUndo.Enabled = true;
            buttonXRedo.Enabled = false;
        }

        /// <summary>
        /// Inverse of GetJustify(): returns the alignment button for a JustifyType, so
        /// switchesButtons can replay a click on it. Unknown values map to the Left button.
        /// </summary>
        ButtonX GetJustify(JustifyType justifyType)
        {
            switch(justifyType)
            {
            case JustifyType.Left:
                return buttonXLeft;
            case JustifyType.Right:
                return buttonXRight;
            case JustifyType.Center:
                return buttonXCenter;
            case JustifyType.Justify:
                return buttonXJustify;
            default:
                return buttonXLeft;
            }
        }

        Plane GetConstructionPlane()
        {
            return GetCPlane(GetPlaneType());
        }

        /// <summary>
        /// Reads the alignment from the checked button, tested in the order Left, Right, Center,
        /// Justify. It returns Left when none is checked.
        /// </summary>
        JustifyType GetJustify()
        {
            JustifyType justifyType = JustifyType.Left;

            if(buttonXLeft.Checked)
                justifyType = JustifyType.Left;
            else if(buttonXRight.Checked)
                justifyType = JustifyType.Right;
            else if(buttonXCenter.Checked)
                justifyType = JustifyType.Center;
            else if(buttonXJustify.Checked)
                justifyType = JustifyType.Justify;
            return justifyType;
        }

        /// <summary>
        /// Single point where the panel's state becomes parameters. Most values come from the
        /// controls. Radius and CenterPoint come from the gumball once it exists, and default to 10
        /// and the world origin before any geometry has been picked.
        /// </summary>
        DynamicPolarArrayParameters GetParameters()
        {
            var dynamicPolarArrayParameters = new DynamicPolarArrayParameters
                                           {
                                               AngleToFill =
                                                   Convert.ToDouble(angleInput.Value),
                                               BothSides = switchBothSides.Value,
                                               Copies = Convert.ToInt32(copiesInput.Value)
                                           };

            dynamicPolarArrayParameters.ExtendCopies = Convert.ToInt32(extendCopiesInput.Value);
            dynamicPolarArrayParameters.ExtendDistance = Convert.ToDouble(
                extendDistanceInput.Value);
            dynamicPolarArrayParameters.ExtendMode = radioLinear.Checked ? ExtendMode.Linear : ExtendMode.Sphere;
            dynamicPolarArrayParameters.Interpolate = switchInterpolate.Value;
            dynamicPolarArrayParameters.Radius = _gumball != null ? _gumball.CircleRadius : 10.0;

            dynamicPolarArrayParameters.PlaneType = GetPlaneType();
            dynamicPolarArrayParameters.Justify = GetJustify();

            dynamicPolarArrayParameters.CenterPoint = _gumball != null
                ? _gumball.CurrentPlane.Origin
                : Point3d.Origin;
            return dynamicPolarArrayParameters;
        }

        /// <summary>
        /// Inverse of GetPlaneType: returns the button for a PlaneType (World to Top), so
        /// switchesButtons can replay a click on it. Unknown values map to the Top button.
        /// </summary>
        ButtonX GetTopPlane(PlaneType planeType)
        {
            switch(planeType)
            {
            case PlaneType.World:
                return buttonXTop;
            case PlaneType.Front:
                return buttonXFrontPlane;
            case PlaneType.Side:
                return buttonXSide;
            case PlaneType.Cplane:
                return buttonXPlane;
            default:
                return buttonXTop;
            }
        }

        /// <summary>
        /// Tested in the order Front, Top, Side, Plane; with none checked the result is Cplane,
        /// which matches buttonXPlane being checked at design time.
        /// </summary>
        PlaneType GetPlaneType()
        {
            PlaneType planeType = PlaneType.Cplane;

            if(buttonXFrontPlane.Checked)
                planeType = PlaneType.Front;
            else if(buttonXTop.Checked)
                planeType = PlaneType.World;
            else if(buttonXSide.Checked)
                planeType = PlaneType.Side;
            else if(buttonXPlane.Checked)
                planeType = PlaneType.Cplane;
            return planeType;
        }

        /// <summary>
        /// Called through the gumball's OnChange; records the array's current parameters as one
        /// undo step.
        /// </summary>
        void gumballSetChanges_OnChange(object obj, EventArgs e)
        {
            AddArrayChanges(_polarArray.Parameters);
        }

        /// <summary>
        /// Copies the gumball angle into the angle input and reapplies all parameters.
        /// Convert.ToDecimal throws on NaN or infinity, and the input only accepts values from 0 to
        /// 360, so either case leaves everything unchanged. Also called with null arguments after
        /// undo and redo.
        /// </summary>
        void ValueChanged(object sender, EventArgs e)
        {
            decimal angle;
            try
            {
                angle = Convert.ToDecimal(_gumball.Angle);
            }
            catch
            {
                return;
            }

            if(angle > 360 || angle < 0)
                return;

            _ignoreEvents = true;
            angleInput.Value = angle;
            _ignoreEvents = false;

            DynamicPolarArrayParameters parameters = GetParameters();

            _gumball.Angle = parameters.AngleToFill;

            _polarArray.Parameters = parameters;
        }

        /// <summary>
        /// Writes a snapshot back into every control and the gumball with events suppressed. The
        /// gumball plane takes the axes of the stored plane type but is moved to the stored center
        /// point. _gumball must already exist. The final two calls pass null for e, so the plane
        /// and alignment buttons are re-checked and applied without pushing undo entries.
        /// </summary>
        void switchesButtons(DynamicPolarArrayParameters dynamicPolarArrayParameters)
        {
            _ignoreEvents = true;
            angleInput.Value =
                Convert.ToDecimal(dynamicPolarArrayParameters.AngleToFill);
            switchBothSides.Value = dynamicPolarArrayParameters.BothSides;
            copiesInput.Value = Convert.ToDecimal(dynamicPolarArrayParameters.Copies);
            extendCopiesInput.Value = Convert.ToDecimal(
                dynamicPolarArrayParameters.ExtendCopies);
            extendDistanceInput.Value = Convert.ToDecimal(
                dynamicPolarArrayParameters.ExtendDistance);
            radioLinear.Checked = dynamicPolarArrayParameters.ExtendMode == ExtendMode.Linear;
            radioSpheric.Checked = dynamicPolarArrayParameters.ExtendMode == ExtendMode.Sphere;
            switchInterpolate.Value = dynamicPolarArrayParameters.Interpolate;
            _gumball.Angle = dynamicPolarArrayParameters.AngleToFill;
            _gumball.CircleRadius = dynamicPolarArrayParameters.Radius;
            _gumball.CurrentPlane = GetCPlane(dynamicPolarArrayParameters.PlaneType);
            _gumball.CurrentPlane = new Plane(dynamicPolarArrayParameters.CenterPoint, _gumball.CurrentPlane.XAxis,
                _gumball.CurrentPlane.YAxis);

            _ignoreEvents = false;

            ButtonPlane_Click(GetTopPlane(dynamicPolarArrayParameters.PlaneType), null);
            ButtonAlign_Click(GetJustify(dynamicPolarArrayParameters.Justify), null);
        }

        /// <summary>
        /// Adds tooltips to the icons and buttons and sets the panel topic. The ToolTip is created
        /// here and not kept in a field.
        /// </summary>
        void InitializeElements()
        {
            var toolTips = new ToolTip
                           {
                               AutoPopDelay = 5000,
                               InitialDelay = 500,
                               ReshowDelay = 500,
                               ShowAlways = true
                           };

            // Common
            toolTips.SetToolTip(pictureBox1, Localize.sCopies);
            toolTips.SetToolTip(pictureBox2, Localize.sAngle);
            toolTips.SetToolTip(pictureBox3, Localize.sDelete_Original);
            toolTips.SetToolTip(pictureBox4, Localize.sBoolean_Union);

            // Options
            toolTips.SetToolTip(buttonXLeft, Localize.sRadioAlignLeft);
            toolTips.SetToolTip(buttonXCenter, Localize.sRadioAlignCenter);
            toolTips.SetToolTip(buttonXRight, Localize.sRadioAlignRight);
            toolTips.SetToolTip(buttonXJustify, Localize.sRadioAlignJustify);
            toolTips.SetToolTip(buttonXPlane, Localize.sPlane);
            toolTips.SetToolTip(buttonXFrontPlane, Localize.sFront);
            toolTips.SetToolTip(buttonXSide, Localize.sSide);
            toolTips.SetToolTip(buttonXTop, Localize.sTop);

            // Advanced
            toolTips.SetToolTip(radioLinear, Localize.sLinear);
            toolTips.SetToolTip(radioSpheric, Localize.sSpheric);
            toolTips.SetToolTip(pictureBox12, Localize.sCopies);
            toolTips.SetToolTip(pictureBox13, Localize.sDistance);
            toolTips.SetToolTip(pictureBox14, Localize.sInterpolate);
            toolTips.SetToolTip(pictureBox15, Localize.sBoth_Sides);

            // Footer
            toolTips.SetToolTip(buttonXOKControlButtons, Localize.sOK);
            toolTips.SetToolTip(buttonXControlButtonCancel, Localize.sCancel);
            toolTips.SetToolTip(buttonXControlButtonHelp, Localize.sHelp);

           SetTopic(Localize.sDynamicPolarArray);
        }

        /// <summary>
        /// Widens the view's bounding box by 20 units beyond the array's box, so preview copies
        /// drawn by drawArrayObjects are not clipped.
        /// </summary>
        void calculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if(_polarArray == null)
                return;

            BoundingBox box = _polarArray.BoundingBox;
            box.Inflate(20.0);
            e.IncludeBoundingBox(box);
        }

        /// <summary>
        /// Draws every selected object once per transform: 10 transforms and 2 objects give 20
        /// draws. Nothing is added to the document here; the originals are drawn by Rhino itself.
        /// </summary>
        void drawArrayObjects(object sender, DrawEventArgs e)
        {
            if(_polarArray == null)
                return;

            if(_polarArray.Transforms == null || _polarArray.Transforms.Count == 0)
                return;

            foreach(Rhino.Geometry.Transform transform in _polarArray.Transforms)
            {
                foreach(RhinoObject rhinoObject in selectGeometry.RhinoObjects)
                    e.Display.DrawObject(rhinoObject, transform);
            }
        }

        /// <summary>
        /// Zoom extents uses the array's exact box, without the margin added for drawing.
        /// </summary>
        void calculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            if(_polarArray == null)
                return;

            e.IncludeBoundingBox(_polarArray.BoundingBox);
        }

        /// <summary>
        /// Loads the stored angle string; when it does not parse as a decimal, the designer default
        /// of 360 remains. Any exception, including one from setting a value outside the input's
        /// range, is swallowed so the panel still opens.
        /// </summary>
        void RetriveAngleFromRegister()
        {
            try
            {
                string angleResearchResult = global::IXVANOR.Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey,
                    KEY_ANGLE);

                decimal angleResearchConverted;
                if(decimal.TryParse(angleResearchResult, out angleResearchConverted))
                {
                    angleInput.Value = angleResearchConverted;
                }

                numericUpDownAngleToFill_ValueChanged(null, null);
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Saves the angle input with the invariant culture, so the decimal separator does not
        /// depend on the user's regional settings.
        /// </summary>
        void storeAngle()
        {
            string productAndVersionKey = RhinoGoldSettings.ProductAndVersionKey;
            string key = KEY_ANGLE;
            decimal value = angleInput.Value;
            global::IXVANOR.Register.SaveOnCu(productAndVersionKey, key, value.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base control release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events. The angle input accepts 0 to
        /// 360 in steps of 15, defaulting to 360. Copies accept 0 to 500, defaulting to 10. The
        /// extend distance has one decimal place and can go down to -100. The Plane, Left and
        /// Linear choices start checked, and undo and redo start disabled.
        /// </summary>
        void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDynamicPolarArray));
            this.selectGeometry = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.buttonXControlButtonHelp = new ButtonX();
            this.buttonXControlButtonCancel = new ButtonX();
            this.buttonXOKControlButtons = new ButtonX();
            this.groupPanelOptions = new GroupPanel();
            this.tableLayoutPanelOptions = new TableLayoutPanel();
            this.tableLayoutPanelSwitches = new TableLayoutPanel();
            this.pictureBox4 = new PictureBox();
            this.pictureBox3 = new PictureBox();
            this.switchBoth = new SwitchButton();
            this.switchUnion = new SwitchButton();
            this.tableLayoutPanelCommon = new TableLayoutPanel();
            this.copiesInput = new NumericUpDown();
            this.angleInput = new NumericUpDown();
            this.pictureBox2 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.tableLayoutPanelAlign = new TableLayoutPanel();
            this.buttonXJustify = new ButtonX();
            this.buttonXPlane = new ButtonX();
            this.buttonXRight = new ButtonX();
            this.buttonXCenter = new ButtonX();
            this.buttonXTop = new ButtonX();
            this.buttonXFrontPlane = new ButtonX();
            this.buttonXLeft = new ButtonX();
            this.buttonXSide = new ButtonX();
            this.groupPanelAdvancedOptions = new GroupPanel();
            this.tableLayoutPanelAdvanced = new TableLayoutPanel();
            this.tableLayoutPanelExtendMode = new TableLayoutPanel();
            this.radioLinear = new RadioButton();
            this.radioSpheric = new RadioButton();
            this.tableLayoutPanelExtend = new TableLayoutPanel();
            this.pictureBox15 = new PictureBox();
            this.extendCopiesInput = new NumericUpDown();
            this.switchBothSides = new SwitchButton();
            this.pictureBox13 = new PictureBox();
            this.pictureBox12 = new PictureBox();
            this.pictureBox14 = new PictureBox();
            this.extendDistanceInput = new NumericUpDown();
            this.switchInterpolate = new SwitchButton();
            this.tableLayoutPanelMain = new TableLayoutPanel();
            this.tableLayoutPanelControlButtons = new TableLayoutPanel();
            this.buttonXRedo = new ButtonX();
            this.lineSeparator = new DevComponents.DotNetBar.Controls.Line();
            this.buttonXUndo = new ButtonX();
            this.panelContent = new System.Windows.Forms.Panel();
            this.panelFooter = new System.Windows.Forms.Panel();
            this.groupPanelOptions.SuspendLayout();
            this.tableLayoutPanelOptions.SuspendLayout();
            this.tableLayoutPanelSwitches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tableLayoutPanelCommon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.copiesInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.angleInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanelAlign.SuspendLayout();
            this.groupPanelAdvancedOptions.SuspendLayout();
            this.tableLayoutPanelAdvanced.SuspendLayout();
            this.tableLayoutPanelExtendMode.SuspendLayout();
            this.tableLayoutPanelExtend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendCopiesInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendDistanceInput)).BeginInit();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelControlButtons.SuspendLayout();
            this.panelContent.SuspendLayout();
            this.panelFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // selectGeometry
            // 
            this.selectGeometry.BackColor = Color.Transparent;
            this.selectGeometry.BackgroundImage = ((Image)(resources.GetObject("selectGeometry.BackgroundImage")));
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
            this.selectGeometry.Dock = DockStyle.Fill;
            this.selectGeometry.Flash = true;
            this.selectGeometry.Flip = false;
            this.selectGeometry.GemTemplate = null;
            this.selectGeometry.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.selectGeometry.HideElements = false;
            this.selectGeometry.HideMainButton = false;
            this.selectGeometry.ImagePath = null;
            this.selectGeometry.IsSelecting = false;
            this.selectGeometry.LoadDefaultElement = true;
            this.selectGeometry.Location = new System.Drawing.Point(3, 3);
            this.selectGeometry.LockElements = true;
            this.selectGeometry.Material = null;
            this.selectGeometry.Name = "selectGeometry";
            this.selectGeometry.Profile = null;
            this.selectGeometry.QuantityInterval = false;
            this.selectGeometry.QuantityToSelect = 0u;
            this.selectGeometry.Required = true;
            this.selectGeometry.RhinoMold = false;
            this.selectGeometry.SecondRing = null;
            this.selectGeometry.ShankCurve = null;
            this.selectGeometry.ShowAddButton = false;
            this.selectGeometry.ShowFlipButton = false;
            this.selectGeometry.ShowTextInViewport = true;
            this.selectGeometry.SideCurve = null;
            this.selectGeometry.SignetTopCurve = null;
            this.selectGeometry.Size = new System.Drawing.Size(1168, 75);
            this.selectGeometry.SubObjectSelection = false;
            this.selectGeometry.TabIndex = 103;
            this.selectGeometry.Texture = null;
            this.selectGeometry.WorkAsButton = false;
            this.selectGeometry.SelectedGeometry += this.selectGeometry_SelectedGeometry;
            // 
            // buttonXControlButtonHelp
            // 
            this.buttonXControlButtonHelp.AccessibleRole = AccessibleRole.PushButton;
            this.buttonXControlButtonHelp.Anchor = AnchorStyles.None;
            this.buttonXControlButtonHelp.ColorTable = eButtonColor.Flat;
            this.buttonXControlButtonHelp.Image = ((Image)(resources.GetObject("buttonXControlButtonHelp.Image")));
            this.buttonXControlButtonHelp.Location = new System.Drawing.Point(67, 3);
            this.buttonXControlButtonHelp.Name = "buttonXControlButtonHelp";
            this.buttonXControlButtonHelp.Size = new System.Drawing.Size(26, 28);
            this.buttonXControlButtonHelp.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonXControlButtonHelp.TabIndex = 102;
            this.buttonXControlButtonHelp.Click += this.buttonXControlButtonHelp_Click;
            // 
            // buttonXControlButtonCancel
            // 
            this.buttonXControlButtonCancel.AccessibleRole = AccessibleRole.PushButton;
            this.buttonXControlButtonCancel.Anchor = AnchorStyles.None;
            this.buttonXControlButtonCancel.ColorTable = eButtonColor.Flat;
            this.buttonXControlButtonCancel.Image = ((Image)(resources.GetObject("buttonXControlButtonCancel.Image")));
            this.buttonXControlButtonCancel.Location = new System.Drawing.Point(35, 3);
            this.buttonXControlButtonCancel.Name = "buttonXControlButtonCancel";
            this.buttonXControlButtonCancel.Size = new System.Drawing.Size(26, 28);
            this.buttonXControlButtonCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonXControlButtonCancel.TabIndex = 101;
            this.buttonXControlButtonCancel.Click += this.buttonXControlButtonCancel_Click;
            // 
            // buttonXOKControlButtons
            // 
            this.buttonXOKControlButtons.AccessibleRole = AccessibleRole.PushButton;
            this.buttonXOKControlButtons.Anchor = AnchorStyles.None;
            this.buttonXOKControlButtons.ColorTable = eButtonColor.Flat;
            this.buttonXOKControlButtons.Image = ((Image)(resources.GetObject("buttonXOKControlButtons.Image")));
            this.buttonXOKControlButtons.Location = new System.Drawing.Point(3, 3);
            this.buttonXOKControlButtons.Name = "buttonXOKControlButtons";
            this.buttonXOKControlButtons.Size = new System.Drawing.Size(26, 28);
            this.buttonXOKControlButtons.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonXOKControlButtons.TabIndex = 100;
            this.buttonXOKControlButtons.Click += this.buttonXOKControlButtons_Click;
            // 
            // groupPanelOptions
            // 
            this.groupPanelOptions.CanvasColor = SystemColors.Control;
            this.groupPanelOptions.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanelOptions.Controls.Add(this.tableLayoutPanelOptions);
            this.groupPanelOptions.DisabledBackColor = Color.Empty;
            this.groupPanelOptions.Dock = DockStyle.Fill;
            this.groupPanelOptions.Location = new System.Drawing.Point(3, 84);
            this.groupPanelOptions.Name = "groupPanelOptions";
            this.groupPanelOptions.Size = new System.Drawing.Size(1168, 227);
            this.groupPanelOptions.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanelOptions.Style.BackColorGradientAngle = 90;
            this.groupPanelOptions.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanelOptions.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanelOptions.Style.BorderBottomWidth = 1;
            this.groupPanelOptions.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanelOptions.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanelOptions.Style.BorderLeftWidth = 1;
            this.groupPanelOptions.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanelOptions.Style.BorderRightWidth = 1;
            this.groupPanelOptions.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanelOptions.Style.BorderTopWidth = 1;
            this.groupPanelOptions.Style.CornerDiameter = 4;
            this.groupPanelOptions.Style.CornerType = eCornerType.Rounded;
            this.groupPanelOptions.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanelOptions.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanelOptions.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanelOptions.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanelOptions.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanelOptions.TabIndex = 98;
            this.groupPanelOptions.Text = "Options";
            // 
            // tableLayoutPanelOptions
            // 
            this.tableLayoutPanelOptions.BackColor = Color.Transparent;
            this.tableLayoutPanelOptions.ColumnCount = 1;
            this.tableLayoutPanelOptions.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelOptions.Controls.Add(this.tableLayoutPanelSwitches, 0, 1);
            this.tableLayoutPanelOptions.Controls.Add(this.tableLayoutPanelCommon, 0, 0);
            this.tableLayoutPanelOptions.Controls.Add(this.tableLayoutPanelAlign, 0, 2);
            this.tableLayoutPanelOptions.Dock = DockStyle.Fill;
            this.tableLayoutPanelOptions.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelOptions.Name = "tableLayoutPanelOptions";
            this.tableLayoutPanelOptions.RowCount = 3;
            this.tableLayoutPanelOptions.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelOptions.RowStyles.Add(new RowStyle(SizeType.Absolute, 43F));
            this.tableLayoutPanelOptions.RowStyles.Add(new RowStyle(SizeType.Absolute, 84F));
            this.tableLayoutPanelOptions.Size = new System.Drawing.Size(1162, 206);
            this.tableLayoutPanelOptions.TabIndex = 0;
            // 
            // tableLayoutPanelSwitches
            // 
            this.tableLayoutPanelSwitches.ColumnCount = 4;
            this.tableLayoutPanelSwitches.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38F));
            this.tableLayoutPanelSwitches.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelSwitches.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38F));
            this.tableLayoutPanelSwitches.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelSwitches.Controls.Add(this.pictureBox4, 2, 0);
            this.tableLayoutPanelSwitches.Controls.Add(this.pictureBox3, 0, 0);
            this.tableLayoutPanelSwitches.Controls.Add(this.switchBoth, 1, 0);
            this.tableLayoutPanelSwitches.Controls.Add(this.switchUnion, 3, 0);
            this.tableLayoutPanelSwitches.Dock = DockStyle.Fill;
            this.tableLayoutPanelSwitches.Location = new System.Drawing.Point(3, 82);
            this.tableLayoutPanelSwitches.Name = "tableLayoutPanelSwitches";
            this.tableLayoutPanelSwitches.RowCount = 2;
            this.tableLayoutPanelSwitches.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            this.tableLayoutPanelSwitches.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelSwitches.Size = new System.Drawing.Size(1156, 37);
            this.tableLayoutPanelSwitches.TabIndex = 109;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pictureBox4.Image = Resources.booleanUnionDynamicPolarArray;
            this.pictureBox4.Location = new System.Drawing.Point(581, 3);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(32, 32);
            this.pictureBox4.TabIndex = 110;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pictureBox3.Image = Resources.deleteOriginalDynamicPolarArray;
            this.pictureBox3.Location = new System.Drawing.Point(3, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(32, 32);
            this.pictureBox3.TabIndex = 109;
            this.pictureBox3.TabStop = false;
            // 
            // switchBoth
            // 
            this.switchBoth.Anchor = AnchorStyles.Left;
            this.switchBoth.BackColor = Color.Transparent;
            this.switchBoth.BackgroundStyle.CornerType = eCornerType.Square;
            this.switchBoth.Location = new System.Drawing.Point(41, 9);
            this.switchBoth.MinimumSize = new System.Drawing.Size(60, 20);
            this.switchBoth.Name = "switchBoth";
            this.switchBoth.Size = new System.Drawing.Size(60, 20);
            this.switchBoth.Style = eDotNetBarStyle.StyleManagerControlled;
            this.switchBoth.TabIndex = 43;
            this.switchBoth.ValueChanged += this.numericUpDownAngleToFill_ValueChanged;
            // 
            // switchUnion
            // 
            this.switchUnion.Anchor = AnchorStyles.Left;
            this.switchUnion.BackColor = Color.Transparent;
            this.switchUnion.BackgroundStyle.CornerType = eCornerType.Square;
            this.switchUnion.Location = new System.Drawing.Point(619, 9);
            this.switchUnion.MinimumSize = new System.Drawing.Size(60, 20);
            this.switchUnion.Name = "switchUnion";
            this.switchUnion.Size = new System.Drawing.Size(60, 20);
            this.switchUnion.Style = eDotNetBarStyle.StyleManagerControlled;
            this.switchUnion.TabIndex = 41;
            this.switchUnion.ValueChanged += this.numericUpDownAngleToFill_ValueChanged;
            // 
            // tableLayoutPanelCommon
            // 
            this.tableLayoutPanelCommon.BackColor = Color.Transparent;
            this.tableLayoutPanelCommon.ColumnCount = 2;
            this.tableLayoutPanelCommon.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38F));
            this.tableLayoutPanelCommon.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelCommon.Controls.Add(this.copiesInput, 1, 0);
            this.tableLayoutPanelCommon.Controls.Add(this.angleInput, 1, 1);
            this.tableLayoutPanelCommon.Controls.Add(this.pictureBox2, 0, 1);
            this.tableLayoutPanelCommon.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutPanelCommon.Dock = DockStyle.Fill;
            this.tableLayoutPanelCommon.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelCommon.Name = "tableLayoutPanelCommon";
            this.tableLayoutPanelCommon.RowCount = 3;
            this.tableLayoutPanelCommon.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            this.tableLayoutPanelCommon.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            this.tableLayoutPanelCommon.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            this.tableLayoutPanelCommon.Size = new System.Drawing.Size(1156, 73);
            this.tableLayoutPanelCommon.TabIndex = 106;
            // 
            // copiesInput
            // 
            this.copiesInput.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.copiesInput.Location = new System.Drawing.Point(41, 9);
            this.copiesInput.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.copiesInput.Name = "copiesInput";
            this.copiesInput.Size = new System.Drawing.Size(1112, 20);
            this.copiesInput.TabIndex = 32;
            this.copiesInput.TextAlign = HorizontalAlignment.Center;
            this.copiesInput.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.copiesInput.ValueChanged += this.numericUpDownAngleToFill_ValueChanged;
            this.copiesInput.KeyUp += this.numericUpDownAngleToFill_KeyUp;
            // 
            // angleInput
            // 
            this.angleInput.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.angleInput.Increment = new decimal(new int[] { 15, 0, 0, 0 });
            this.angleInput.Location = new System.Drawing.Point(41, 47);
            this.angleInput.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.angleInput.Name = "angleInput";
            this.angleInput.Size = new System.Drawing.Size(1112, 20);
            this.angleInput.TabIndex = 34;
            this.angleInput.TextAlign = HorizontalAlignment.Center;
            this.angleInput.Value = new decimal(new int[] { 360, 0, 0, 0 });
            this.angleInput.ValueChanged += this.numericUpDownAngleToFill_ValueChanged;
            this.angleInput.KeyUp += this.numericUpDownAngleToFill_KeyUp;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pictureBox2.Image = Resources.angleDynamicPolarArray;
            this.pictureBox2.Location = new System.Drawing.Point(3, 41);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.TabIndex = 108;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pictureBox1.Image = Resources.copiesDynamicPolarArray;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 107;
            this.pictureBox1.TabStop = false;
            // 
            // tableLayoutPanelAlign
            // 
            this.tableLayoutPanelAlign.BackColor = Color.Transparent;
            this.tableLayoutPanelAlign.ColumnCount = 4;
            this.tableLayoutPanelAlign.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanelAlign.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanelAlign.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanelAlign.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanelAlign.Controls.Add(this.buttonXJustify, 3, 1);
            this.tableLayoutPanelAlign.Controls.Add(this.buttonXPlane, 0, 0);
            this.tableLayoutPanelAlign.Controls.Add(this.buttonXRight, 2, 1);
            this.tableLayoutPanelAlign.Controls.Add(this.buttonXCenter, 1, 1);
            this.tableLayoutPanelAlign.Controls.Add(this.buttonXTop, 1, 0);
            this.tableLayoutPanelAlign.Controls.Add(this.buttonXFrontPlane, 2, 0);
            this.tableLayoutPanelAlign.Controls.Add(this.buttonXLeft, 0, 1);
            this.tableLayoutPanelAlign.Controls.Add(this.buttonXSide, 3, 0);
            this.tableLayoutPanelAlign.Dock = DockStyle.Fill;
            this.tableLayoutPanelAlign.Location = new System.Drawing.Point(3, 125);
            this.tableLayoutPanelAlign.Name = "tableLayoutPanelAlign";
            this.tableLayoutPanelAlign.RowCount = 2;
            this.tableLayoutPanelAlign.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelAlign.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelAlign.Size = new System.Drawing.Size(1156, 78);
            this.tableLayoutPanelAlign.TabIndex = 107;
            // 
            // buttonXJustify
            // 
            this.buttonXJustify.AccessibleRole = AccessibleRole.PushButton;
            this.buttonXJustify.BackColor = Color.Transparent;
            this.buttonXJustify.ColorTable = eButtonColor.BlueWithBackground;
            this.buttonXJustify.Dock = DockStyle.Fill;
            this.buttonXJustify.Image = ((Image)(resources.GetObject("buttonXJustify.Image")));
            this.buttonXJustify.Location = new System.Drawing.Point(870, 42);
            this.buttonXJustify.Name = "buttonXJustify";
            this.buttonXJustify.Size = new System.Drawing.Size(283, 33);
            this.buttonXJustify.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonXJustify.TabIndex = 54;
            this.buttonXJustify.Tag = "justify";
            this.buttonXJustify.Click += this.ButtonAlign_Click;
            // 
            // buttonXPlane
            // 
            this.buttonXPlane.AccessibleRole = AccessibleRole.PushButton;
            this.buttonXPlane.BackColor = Color.Transparent;
            this.buttonXPlane.Checked = true;
            this.buttonXPlane.ColorTable = eButtonColor.BlueWithBackground;
            this.buttonXPlane.Dock = DockStyle.Fill;
            this.buttonXPlane.Image = Resources.planeDynamicPolarArray;
            this.buttonXPlane.Location = new System.Drawing.Point(3, 3);
            this.buttonXPlane.Name = "buttonXPlane";
            this.buttonXPlane.Size = new System.Drawing.Size(283, 33);
            this.buttonXPlane.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonXPlane.TabIndex = 47;
            this.buttonXPlane.Click += this.ButtonPlane_Click;
            // 
            // buttonXRight
            // 
            this.buttonXRight.AccessibleRole = AccessibleRole.PushButton;
            this.buttonXRight.BackColor = Color.Transparent;
            this.buttonXRight.ColorTable = eButtonColor.BlueWithBackground;
            this.buttonXRight.Dock = DockStyle.Fill;
            this.buttonXRight.Image = ((Image)(resources.GetObject("buttonXRight.Image")));
            this.buttonXRight.Location = new System.Drawing.Point(581, 42);
            this.buttonXRight.Name = "buttonXRight";
            this.buttonXRight.Size = new System.Drawing.Size(283, 33);
            this.buttonXRight.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonXRight.TabIndex = 52;
            this.buttonXRight.Tag = "right";
            this.buttonXRight.Click += this.ButtonAlign_Click;
            // 
            // buttonXCenter
            // 
            this.buttonXCenter.AccessibleRole = AccessibleRole.PushButton;
            this.buttonXCenter.BackColor = Color.Transparent;
            this.buttonXCenter.ColorTable = eButtonColor.BlueWithBackground;
            this.buttonXCenter.Dock = DockStyle.Fill;
            this.buttonXCenter.Image = ((Image)(resources.GetObject("buttonXCenter.Image")));
            this.buttonXCenter.Location = new System.Drawing.Point(292, 42);
            this.buttonXCenter.Name = "buttonXCenter";
            this.buttonXCenter.Size = new System.Drawing.Size(283, 33);
            this.buttonXCenter.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonXCenter.TabIndex = 53;
            this.buttonXCenter.Tag = "center";
            this.buttonXCenter.Click += this.ButtonAlign_Click;
            // 
            // buttonXTop
            // 
            this.buttonXTop.AccessibleRole = AccessibleRole.PushButton;
            this.buttonXTop.BackColor = Color.Transparent;
            this.buttonXTop.ColorTable = eButtonColor.BlueWithBackground;
            this.buttonXTop.Dock = DockStyle.Fill;
            this.buttonXTop.Image = Resources.topDynamicPolarArray;
            this.buttonXTop.Location = new System.Drawing.Point(292, 3);
            this.buttonXTop.Name = "buttonXTop";
            this.buttonXTop.Size = new System.Drawing.Size(283, 33);
            this.buttonXTop.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonXTop.TabIndex = 48;
            this.buttonXTop.Click += this.ButtonPlane_Click;
            // 
            // buttonXFrontPlane
            // 
            this.buttonXFrontPlane.AccessibleRole = AccessibleRole.PushButton;
            this.buttonXFrontPlane.BackColor = Color.Transparent;
            this.buttonXFrontPlane.ColorTable = eButtonColor.BlueWithBackground;
            this.buttonXFrontPlane.Dock = DockStyle.Fill;
            this.buttonXFrontPlane.Image = Resources.frontPlaneDynamicPolarArray;
            this.buttonXFrontPlane.Location = new System.Drawing.Point(581, 3);
            this.buttonXFrontPlane.Name = "buttonXFrontPlane";
            this.buttonXFrontPlane.Size = new System.Drawing.Size(283, 33);
            this.buttonXFrontPlane.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonXFrontPlane.TabIndex = 49;
            this.buttonXFrontPlane.Click += this.ButtonPlane_Click;
            // 
            // buttonXLeft
            // 
            this.buttonXLeft.AccessibleRole = AccessibleRole.PushButton;
            this.buttonXLeft.BackColor = Color.Transparent;
            this.buttonXLeft.Checked = true;
            this.buttonXLeft.ColorTable = eButtonColor.BlueWithBackground;
            this.buttonXLeft.Dock = DockStyle.Fill;
            this.buttonXLeft.Image = ((Image)(resources.GetObject("buttonXLeft.Image")));
            this.buttonXLeft.Location = new System.Drawing.Point(3, 42);
            this.buttonXLeft.Name = "buttonXLeft";
            this.buttonXLeft.Size = new System.Drawing.Size(283, 33);
            this.buttonXLeft.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonXLeft.TabIndex = 51;
            this.buttonXLeft.Tag = "left";
            this.buttonXLeft.Click += this.ButtonAlign_Click;
            // 
            // buttonXSide
            // 
            this.buttonXSide.AccessibleRole = AccessibleRole.PushButton;
            this.buttonXSide.BackColor = Color.Transparent;
            this.buttonXSide.ColorTable = eButtonColor.BlueWithBackground;
            this.buttonXSide.Dock = DockStyle.Fill;
            this.buttonXSide.Image = Resources.sideDynamicPolarArray;
            this.buttonXSide.Location = new System.Drawing.Point(870, 3);
            this.buttonXSide.Name = "buttonXSide";
            this.buttonXSide.Size = new System.Drawing.Size(283, 33);
            this.buttonXSide.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonXSide.TabIndex = 50;
            this.buttonXSide.Click += this.ButtonPlane_Click;
            // 
            // groupPanelAdvancedOptions
            // 
            this.groupPanelAdvancedOptions.CanvasColor = SystemColors.Control;
            this.groupPanelAdvancedOptions.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanelAdvancedOptions.Controls.Add(this.tableLayoutPanelAdvanced);
            this.groupPanelAdvancedOptions.DisabledBackColor = Color.Empty;
            this.groupPanelAdvancedOptions.Dock = DockStyle.Fill;
            this.groupPanelAdvancedOptions.Location = new System.Drawing.Point(3, 317);
            this.groupPanelAdvancedOptions.Name = "groupPanelAdvancedOptions";
            this.groupPanelAdvancedOptions.Size = new System.Drawing.Size(1168, 151);
            this.groupPanelAdvancedOptions.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanelAdvancedOptions.Style.BackColorGradientAngle = 90;
            this.groupPanelAdvancedOptions.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanelAdvancedOptions.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanelAdvancedOptions.Style.BorderBottomWidth = 1;
            this.groupPanelAdvancedOptions.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanelAdvancedOptions.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanelAdvancedOptions.Style.BorderLeftWidth = 1;
            this.groupPanelAdvancedOptions.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanelAdvancedOptions.Style.BorderRightWidth = 1;
            this.groupPanelAdvancedOptions.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanelAdvancedOptions.Style.BorderTopWidth = 1;
            this.groupPanelAdvancedOptions.Style.CornerDiameter = 4;
            this.groupPanelAdvancedOptions.Style.CornerType = eCornerType.Rounded;
            this.groupPanelAdvancedOptions.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanelAdvancedOptions.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanelAdvancedOptions.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanelAdvancedOptions.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanelAdvancedOptions.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanelAdvancedOptions.TabIndex = 105;
            this.groupPanelAdvancedOptions.Text = "Advanced";
            // 
            // tableLayoutPanelAdvanced
            // 
            this.tableLayoutPanelAdvanced.BackColor = Color.Transparent;
            this.tableLayoutPanelAdvanced.ColumnCount = 1;
            this.tableLayoutPanelAdvanced.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelAdvanced.Controls.Add(this.tableLayoutPanelExtendMode, 0, 0);
            this.tableLayoutPanelAdvanced.Controls.Add(this.tableLayoutPanelExtend, 0, 1);
            this.tableLayoutPanelAdvanced.Dock = DockStyle.Fill;
            this.tableLayoutPanelAdvanced.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelAdvanced.Name = "tableLayoutPanelAdvanced";
            this.tableLayoutPanelAdvanced.RowCount = 2;
            this.tableLayoutPanelAdvanced.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            this.tableLayoutPanelAdvanced.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelAdvanced.Size = new System.Drawing.Size(1162, 130);
            this.tableLayoutPanelAdvanced.TabIndex = 108;
            // 
            // tableLayoutPanelExtendMode
            // 
            this.tableLayoutPanelExtendMode.ColumnCount = 2;
            this.tableLayoutPanelExtendMode.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelExtendMode.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelExtendMode.Controls.Add(this.radioLinear, 0, 0);
            this.tableLayoutPanelExtendMode.Controls.Add(this.radioSpheric, 1, 0);
            this.tableLayoutPanelExtendMode.Dock = DockStyle.Fill;
            this.tableLayoutPanelExtendMode.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelExtendMode.Name = "tableLayoutPanelExtendMode";
            this.tableLayoutPanelExtendMode.RowCount = 1;
            this.tableLayoutPanelExtendMode.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelExtendMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 39F));
            this.tableLayoutPanelExtendMode.Size = new System.Drawing.Size(1156, 39);
            this.tableLayoutPanelExtendMode.TabIndex = 107;
            // 
            // radioLinear
            // 
            this.radioLinear.BackColor = Color.Transparent;
            this.radioLinear.Checked = true;
            this.radioLinear.Dock = DockStyle.Fill;
            this.radioLinear.Image = Resources.linearDynamicPolarArray;
            this.radioLinear.Location = new System.Drawing.Point(3, 3);
            this.radioLinear.Name = "radioLinear";
            this.radioLinear.Size = new System.Drawing.Size(572, 33);
            this.radioLinear.TabIndex = 61;
            this.radioLinear.TabStop = true;
            this.radioLinear.UseVisualStyleBackColor = false;
            this.radioLinear.CheckedChanged += this.numericUpDownAngleToFill_ValueChanged;
            // 
            // radioSpheric
            // 
            this.radioSpheric.BackColor = Color.Transparent;
            this.radioSpheric.Dock = DockStyle.Fill;
            this.radioSpheric.Image = Resources.sphericDynamicPolarArray;
            this.radioSpheric.Location = new System.Drawing.Point(581, 3);
            this.radioSpheric.Name = "radioSpheric";
            this.radioSpheric.Size = new System.Drawing.Size(572, 33);
            this.radioSpheric.TabIndex = 62;
            this.radioSpheric.UseVisualStyleBackColor = false;
            this.radioSpheric.CheckedChanged += this.numericUpDownAngleToFill_ValueChanged;
            // 
            // tableLayoutPanelExtend
            // 
            this.tableLayoutPanelExtend.ColumnCount = 4;
            this.tableLayoutPanelExtend.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38F));
            this.tableLayoutPanelExtend.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelExtend.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38F));
            this.tableLayoutPanelExtend.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelExtend.Controls.Add(this.pictureBox15, 2, 1);
            this.tableLayoutPanelExtend.Controls.Add(this.extendCopiesInput, 1, 0);
            this.tableLayoutPanelExtend.Controls.Add(this.switchBothSides, 3, 1);
            this.tableLayoutPanelExtend.Controls.Add(this.pictureBox13, 2, 0);
            this.tableLayoutPanelExtend.Controls.Add(this.pictureBox12, 0, 0);
            this.tableLayoutPanelExtend.Controls.Add(this.pictureBox14, 0, 1);
            this.tableLayoutPanelExtend.Controls.Add(this.extendDistanceInput, 3, 0);
            this.tableLayoutPanelExtend.Controls.Add(this.switchInterpolate, 1, 1);
            this.tableLayoutPanelExtend.Dock = DockStyle.Fill;
            this.tableLayoutPanelExtend.Location = new System.Drawing.Point(3, 48);
            this.tableLayoutPanelExtend.Name = "tableLayoutPanelExtend";
            this.tableLayoutPanelExtend.RowCount = 2;
            this.tableLayoutPanelExtend.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            this.tableLayoutPanelExtend.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelExtend.Size = new System.Drawing.Size(1156, 79);
            this.tableLayoutPanelExtend.TabIndex = 106;
            // 
            // pictureBox15
            // 
            this.pictureBox15.Anchor = AnchorStyles.Right;
            this.pictureBox15.Image = Resources.bothSidesDynamicPolarArray;
            this.pictureBox15.Location = new System.Drawing.Point(581, 42);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(32, 32);
            this.pictureBox15.TabIndex = 111;
            this.pictureBox15.TabStop = false;
            // 
            // extendCopiesInput
            // 
            this.extendCopiesInput.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.extendCopiesInput.Location = new System.Drawing.Point(41, 9);
            this.extendCopiesInput.Name = "extendCopiesInput";
            this.extendCopiesInput.Size = new System.Drawing.Size(534, 20);
            this.extendCopiesInput.TabIndex = 53;
            this.extendCopiesInput.TextAlign = HorizontalAlignment.Center;
            this.extendCopiesInput.ValueChanged += this.numericUpDownAngleToFill_ValueChanged;
            this.extendCopiesInput.KeyUp += this.numericUpDownAngleToFill_KeyUp;
            // 
            // switchBothSides
            // 
            this.switchBothSides.Anchor = AnchorStyles.Left;
            this.switchBothSides.BackColor = Color.Transparent;
            this.switchBothSides.BackgroundStyle.CornerType = eCornerType.Square;
            this.switchBothSides.Location = new System.Drawing.Point(619, 48);
            this.switchBothSides.MaximumSize = new System.Drawing.Size(60, 20);
            this.switchBothSides.MinimumSize = new System.Drawing.Size(60, 20);
            this.switchBothSides.Name = "switchBothSides";
            this.switchBothSides.Size = new System.Drawing.Size(60, 20);
            this.switchBothSides.Style = eDotNetBarStyle.StyleManagerControlled;
            this.switchBothSides.TabIndex = 60;
            this.switchBothSides.ValueChanged += this.numericUpDownAngleToFill_ValueChanged;
            // 
            // pictureBox13
            // 
            this.pictureBox13.Anchor = AnchorStyles.Right;
            this.pictureBox13.Image = Resources.distanceDynamicPolarArray;
            this.pictureBox13.Location = new System.Drawing.Point(581, 3);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(32, 32);
            this.pictureBox13.TabIndex = 109;
            this.pictureBox13.TabStop = false;
            // 
            // pictureBox12
            // 
            this.pictureBox12.Anchor = AnchorStyles.Right;
            this.pictureBox12.Image = Resources.copiesadvancedDynamicPolarArray;
            this.pictureBox12.Location = new System.Drawing.Point(3, 3);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(32, 32);
            this.pictureBox12.TabIndex = 108;
            this.pictureBox12.TabStop = false;
            // 
            // pictureBox14
            // 
            this.pictureBox14.Anchor = AnchorStyles.Right;
            this.pictureBox14.Image = Resources.interpolateDynamicPolarArray;
            this.pictureBox14.Location = new System.Drawing.Point(3, 42);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(32, 32);
            this.pictureBox14.TabIndex = 110;
            this.pictureBox14.TabStop = false;
            // 
            // extendDistanceInput
            // 
            this.extendDistanceInput.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.extendDistanceInput.DecimalPlaces = 1;
            this.extendDistanceInput.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.extendDistanceInput.Location = new System.Drawing.Point(619, 9);
            this.extendDistanceInput.Minimum = new decimal(new int[] { 100, 0, 0, int.MinValue });
            this.extendDistanceInput.Name = "extendDistanceInput";
            this.extendDistanceInput.Size = new System.Drawing.Size(534, 20);
            this.extendDistanceInput.TabIndex = 51;
            this.extendDistanceInput.TextAlign = HorizontalAlignment.Center;
            this.extendDistanceInput.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.extendDistanceInput.ValueChanged += this.numericUpDownAngleToFill_ValueChanged;
            this.extendDistanceInput.KeyUp += this.numericUpDownAngleToFill_KeyUp;
            // 
            // switchInterpolate
            // 
            this.switchInterpolate.Anchor = AnchorStyles.Left;
            this.switchInterpolate.BackColor = Color.Transparent;
            this.switchInterpolate.BackgroundStyle.CornerType = eCornerType.Square;
            this.switchInterpolate.Location = new System.Drawing.Point(41, 48);
            this.switchInterpolate.MaximumSize = new System.Drawing.Size(60, 20);
            this.switchInterpolate.MinimumSize = new System.Drawing.Size(60, 20);
            this.switchInterpolate.Name = "switchInterpolate";
            this.switchInterpolate.Size = new System.Drawing.Size(60, 20);
            this.switchInterpolate.Style = eDotNetBarStyle.StyleManagerControlled;
            this.switchInterpolate.TabIndex = 58;
            this.switchInterpolate.ValueChanged += this.numericUpDownAngleToFill_ValueChanged;
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanelMain.AutoScroll = true;
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.selectGeometry, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.groupPanelAdvancedOptions, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.groupPanelOptions, 0, 1);
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(3, 2);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 3;
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 81F));
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 233F));
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 154F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(1174, 471);
            this.tableLayoutPanelMain.TabIndex = 106;
            // 
            // tableLayoutPanelControlButtons
            // 
            this.tableLayoutPanelControlButtons.ColumnCount = 6;
            this.tableLayoutPanelControlButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanelControlButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanelControlButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanelControlButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 8F));
            this.tableLayoutPanelControlButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanelControlButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanelControlButtons.Controls.Add(this.buttonXRedo, 5, 0);
            this.tableLayoutPanelControlButtons.Controls.Add(this.buttonXOKControlButtons, 0, 0);
            this.tableLayoutPanelControlButtons.Controls.Add(this.buttonXControlButtonCancel, 1, 0);
            this.tableLayoutPanelControlButtons.Controls.Add(this.buttonXControlButtonHelp, 2, 0);
            this.tableLayoutPanelControlButtons.Controls.Add(this.lineSeparator, 3, 0);
            this.tableLayoutPanelControlButtons.Controls.Add(this.buttonXUndo, 4, 0);
            this.tableLayoutPanelControlButtons.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelControlButtons.Name = "tableLayoutPanelControlButtons";
            this.tableLayoutPanelControlButtons.RowCount = 1;
            this.tableLayoutPanelControlButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelControlButtons.Size = new System.Drawing.Size(173, 34);
            this.tableLayoutPanelControlButtons.TabIndex = 107;
            // 
            // buttonXRedo
            // 
            this.buttonXRedo.AccessibleRole = AccessibleRole.PushButton;
            this.buttonXRedo.BackColor = Color.Transparent;
            this.buttonXRedo.ColorTable = eButtonColor.Flat;
            this.buttonXRedo.Enabled = false;
            this.buttonXRedo.FocusCuesEnabled = false;
            this.buttonXRedo.Image = ((Image)(resources.GetObject("buttonXRedo.Image")));
            this.buttonXRedo.Location = new System.Drawing.Point(139, 3);
            this.buttonXRedo.Name = "buttonXRedo";
            this.buttonXRedo.Size = new System.Drawing.Size(30, 28);
            this.buttonXRedo.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonXRedo.TabIndex = 167;
            this.buttonXRedo.Click += this.buttonXRedo_Click;
            // 
            // lineSeparator
            // 
            this.lineSeparator.ForeColor = Color.Silver;
            this.lineSeparator.Location = new System.Drawing.Point(99, 3);
            this.lineSeparator.Name = "lineSeparator";
            this.lineSeparator.Size = new System.Drawing.Size(2, 28);
            this.lineSeparator.TabIndex = 165;
            this.lineSeparator.Text = "lineSeparator";
            this.lineSeparator.VerticalLine = true;
            // 
            // buttonXUndo
            // 
            this.buttonXUndo.AccessibleRole = AccessibleRole.PushButton;
            this.buttonXUndo.BackColor = Color.Transparent;
            this.buttonXUndo.ColorTable = eButtonColor.Flat;
            this.buttonXUndo.Enabled = false;
            this.buttonXUndo.FocusCuesEnabled = false;
            this.buttonXUndo.Image = ((Image)(resources.GetObject("buttonXUndo.Image")));
            this.buttonXUndo.Location = new System.Drawing.Point(107, 3);
            this.buttonXUndo.Name = "buttonXUndo";
            this.buttonXUndo.Size = new System.Drawing.Size(26, 28);
            this.buttonXUndo.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonXUndo.TabIndex = 166;
            this.buttonXUndo.Click += this.buttonXUndo_Click;
            // 
            // panelContent
            // 
            this.panelContent.AutoScroll = true;
            this.panelContent.Controls.Add(this.tableLayoutPanelMain);
            this.panelContent.Dock = DockStyle.Fill;
            this.panelContent.Location = new System.Drawing.Point(0, 19);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(1174, 567);
            this.panelContent.TabIndex = 108;
            // 
            // panelFooter
            // 
            this.panelFooter.Controls.Add(this.tableLayoutPanelControlButtons);
            this.panelFooter.Dock = DockStyle.Bottom;
            this.panelFooter.Location = new System.Drawing.Point(0, 546);
            this.panelFooter.Name = "panelFooter";
            this.panelFooter.Size = new System.Drawing.Size(1174, 40);
            this.panelFooter.TabIndex = 109;
            // 
            // UserControlDynamicPolarArray
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panelFooter);
            this.Controls.Add(this.panelContent);
            this.Name = "UserControlDynamicPolarArray";
            this.Size = new System.Drawing.Size(1174, 586);
            this.Controls.SetChildIndex(this.panelContent, 0);
            this.Controls.SetChildIndex(this.panelFooter, 0);
            this.groupPanelOptions.ResumeLayout(false);
            this.tableLayoutPanelOptions.ResumeLayout(false);
            this.tableLayoutPanelSwitches.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tableLayoutPanelCommon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.copiesInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.angleInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPanelAlign.ResumeLayout(false);
            this.groupPanelAdvancedOptions.ResumeLayout(false);
            this.tableLayoutPanelAdvanced.ResumeLayout(false);
            this.tableLayoutPanelExtendMode.ResumeLayout(false);
            this.tableLayoutPanelExtend.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendCopiesInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendDistanceInput)).EndInit();
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelControlButtons.ResumeLayout(false);
            this.panelContent.ResumeLayout(false);
            this.panelFooter.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
