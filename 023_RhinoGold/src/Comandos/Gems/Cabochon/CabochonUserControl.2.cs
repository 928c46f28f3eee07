/*
 * Builds and edits a cabochon gem in the active Rhino document through a WinForms panel, with a
 * live viewport preview. The numeric fields and the type buttons are read into a parameters object
 * by GetConrolValues, and UpdatePart pushes that object into a working cabochon, recomputes its
 * Brep and redraws. Display-pipeline handlers draw that Brep and add its box to view bounds.
 * Several placement handlers run interactive picks that move the cabochon's plane. The
 * _busySomething flag stops the ValueChanged cascade while code sets controls, and _IniSuccess
 * blocks updates until Load_Cabochon has built the working cabochon. KillControl unhooks the
 * pipeline and, when accepted, adds or replaces the document object inside one undo record.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoObject = Rhino.DocObjects.RhinoObject;
using System.Drawing;
using System.Globalization;
using AE;
using RhinoGold.RhinoGoldSystem;
using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.UI.Controls;
using EvroTra.Geometry.Cabochon;
using EvroTra.Objects;
using EvroTra.Tools;
using RGLocalization;
 
namespace RhinoGold.Comandos.Gems.Cabochon
 {
   public partial class CabochonUserControl : MainRhinoGoldUserControl
   {
     #region Private Variables
 
     /// <summary>
     /// True only when the control was built from an existing object's id. It decides whether
     /// KillControl replaces or adds, and whether Load_Cabochon fills the controls from the saved
     /// cabochon or from the registry.
     /// </summary>
     private readonly Boolean _bEdit = false;
     /// <summary>
     /// Id of the edited document object; it is hidden while the panel is open and shown again in
     /// KillControl.
     /// </summary>
     private readonly Guid _guid;
     /// <summary>
     /// Shaded preview material used in one named display mode; it wraps _texture when that exists,
     /// else a default material.
     /// </summary>
     private readonly DisplayMaterial _dispMaterial;
     /// <summary>
     /// Bitmap-textured material, or null when the resource is missing or the temp file was not
     /// written; KillControl adds it to the document's material table and assigns it to the
     /// committed object.
     /// </summary>
     private readonly Rhino.DocObjects.Material _texture;
     /// <summary>
     /// Working cabochon shared by the preview handlers, the placement handlers and the commit in
     /// KillControl.
     /// </summary>
     private EvroTra.Geometry.Cabochon.Cabochon _objCabochon;
     /// <summary>
     /// Stays false until Load_Cabochon finishes, so value changes from designer defaults or
     /// registry loading do not recompute a cabochon before it exists.
     /// </summary>
     private bool _IniSuccess = false;
     /// <summary>
     /// Preview material for all other display modes, taken from the current layer colour and set
     /// two-sided.
     /// </summary>
     private DisplayMaterial _whiteMaterial;
     /// <summary>
     /// Guard set while code writes to controls, so the ValueChanged and CheckedChanged handlers
     /// those writes raise return without updating.
     /// </summary>
     private bool _busySomething = false;
     
      #endregion
 
     #region Parameters Strings
 
     private const string CabochonParameterLength = "Cabochon_Parameters_Length";
     private const string CabochonParameterWidth = "Cabochon_Parameters_Width";
     private const string CabochonParameterHeight = "Cabochon_Parameters_Height";
     
     #endregion
 
 

     #region Constructors

     /// <summary>
     /// //Edit a Cabochon
     /// </summary>
     /// <param name="cabochonId"></param>
     public CabochonUserControl(Guid cabochonId)
       : this()
     {
         // Edit mode
         _bEdit = true;
         // this() has already run and set _bEdit to false; readonly fields may still be reassigned
         // here in the constructor body.
         _guid = cabochonId;
 
         // Looks the object up by id in the active document's object table.
         var rhobj = RhinoDoc.ActiveDoc.Objects.Find(_guid);
 
         // With no object found, the working cabochon is left unset.
         if (rhobj == null) return;
 
         // Load current Cabochon
         if (rhobj is CabochonObject)
         {
             // Create a copy of the cabochon
             var tmpObjCabochon = new EvroTra.Geometry.Cabochon.Cabochon(((CabochonObject)rhobj).GetCabochon());
 
             // Working on a copy leaves the document object untouched until KillControl replaces
             // it; hiding the original keeps it from overlapping the preview.
             if (tmpObjCabochon != null) _objCabochon = tmpObjCabochon;
 
             // Hide the original Cabochon
             RhinoDoc.ActiveDoc.Objects.Hide(_guid, true);
         }
     }

     /// <summary>
     /// Add a Cabochon
     /// </summary>
     public CabochonUserControl()
     {
       
       // Controls must exist before LocalizeStrings writes their text and tooltips.
       InitializeComponent();
       
       LocalizeStrings();
 
       _IniSuccess = false;
 
       _bEdit = false;
 
       // Bitmap resource that becomes the preview and commit texture.
       var im = Properties.Resources.tourmaline;
 
       _texture = null;

       if (im != null)
       {
           // A fresh Guid in the name gives each panel instance its own temp file.
           String temp = String.Format(AE.A.c0ad905cb6ed3477db90d57e5134d9c3f(35465), Guid.NewGuid());

           String tmpFile = Path.Combine(Path.GetTempPath(), temp);

           // The texture API takes a file path, so the bitmap is first written to the temp folder.
           im.Save(tmpFile);

           // The material is created only when the file really exists, so a failed save leaves
           // _texture null.
           if (File.Exists(tmpFile))
           {
               _texture = new Rhino.DocObjects.Material();

               _texture.SetBitmapTexture(tmpFile);
               
           }
       }

       // Preview material follows the same choice: textured when possible, plain otherwise.
       _dispMaterial = _texture != null ? new DisplayMaterial(_texture) : new DisplayMaterial();

     }

     #endregion
 
     /// <summary>
     /// Calls from the RhinoGold userDialogContainer
     /// </summary>
     /// <param name="addToDoc"></param>
     public override void KillControl(bool addToDoc = true)
     {
         // These unhooks must match the hooks in Load_Cabochon; left attached, the handlers would
         // keep drawing and sizing the preview after the panel closes.
         DisplayPipeline.PostDrawObjects -= PostDrawMyObject;
         DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
         DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnCalculateBoundingBoxZoomExtents;

         // Show the original Cabochon if edit mode is activated
         if (_bEdit) RhinoDoc.ActiveDoc.Objects.Show(_guid, true);
        
         // We need to commit the _objCabochon to the document
         if (addToDoc)
         {
            // One undo record spans the add or replace and the attribute change, so a single undo
            // reverts both.
            uint sn = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sCabochon);
             
             // The committed object wraps the working cabochon, including any plane set by the
             // placement handlers.
             var cabochonObject = new CabochonObject(_objCabochon);
         
             // if edit mode is activated, then Replace the Cabochon
             if (_bEdit)
             {
                 // The replace targets the edited id, and history is then rerun for that same id
                 // so dependent objects follow the new shape.
                 RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(_guid), cabochonObject);
                 
                 ContentManager.RunHistory(RhinoDoc.ActiveDoc, new List<Guid>{_guid});
             }
 
             else
                 RhinoDoc.ActiveDoc.Objects.AddRhinoObject(cabochonObject, _objCabochon.Brep);
             
             // Without a texture the object keeps its default attributes.
             if (_texture != null)
             {
                 ObjectAttributes att = cabochonObject.Attributes;

                 var matIndex = RhinoDoc.ActiveDoc.Materials.Add(_texture);

                 att.MaterialIndex = matIndex;

                 att.MaterialSource = ObjectMaterialSource.MaterialFromObject;

                 // The object is also moved to the current layer, in edit mode as well as add
                 // mode.
                 att.LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;

                 // The final true asks Rhino to write the change without prompting even if the
                 // object is locked or a reference.
                 RhinoDoc.ActiveDoc.Objects.ModifyAttributes(cabochonObject, att, true);
             }
             
             RhinoDoc.ActiveDoc.EndUndoRecord(sn);

             // Runs in edit mode too, so the next new cabochon starts from the last accepted sizes
             // either way.
             SaveLastAddValues();
         }
 
         // Left until last so the base class closes the panel only after the document work is
         // done.
         base.KillControl(addToDoc);

         }

         #region LocalizeStrings


         /// <summary>
         /// Fills group titles, labels, the panel topic and tooltips from the localization table
         /// instead of the designer's fixed text.
         /// </summary>
         private void LocalizeStrings()
         {
             UiControl.DisableColors(typeGroupPanel);
             UiControl.DisableColors(sideGroupPanel);
             UiControl.DisableColors(parametersGroupPanel);
             
             typeGroupPanel.Text = Localize.sType;
             sideGroupPanel.Text = Localize.sSide;
             parametersGroupPanel.Text =Localize.sParameters;
             widthLabelX.Text = Localize.sWidth;
             lengthLabelX.Text = Localize.sLength;
             heightLabelX.Text = Localize.sHeight;
             girdleHeightLabelX.Text = Localize.sGirdle_Height;
             topHeightLabelX.Text = Localize.sBottom_Height;
             angleLabelX.Text = Localize.sAngle;

             SetTopic(Localize.sCabochon_Studio);

             // Delays are in milliseconds: tips show after half a second and stay for five.
             ToolTip ttip = new ToolTip
             {
                 AutoPopDelay = 5000,
                 InitialDelay = 500,
                 ReshowDelay = 500,
                 ShowAlways = true, // Force the ToolTip to be displayed whether or not the form is active.
             };

             ttip.SetToolTip(okButton, Localize.sOK);
             ttip.SetToolTip(helpButton, Localize.sHelp);
             ttip.SetToolTip(cancelButton, Localize.sCancel);

             ttip.SetToolTip(btnSidePointed, Localize.toolbuttonSideDouble);
             ttip.SetToolTip(btnSideMedium, Localize.toolbuttonSideCommon);
             ttip.SetToolTip(btnSideSteep, Localize.toolbuttonSideHigh);
             ttip.SetToolTip(btnSideHollow, Localize.toolbuttonSideHollow);
             ttip.SetToolTip(buttonXInsertToPlaneOrigin, Localize.toolbuttonXInsertToPlaneOrigin);
             ttip.SetToolTip(radioButtonOval, Localize.toolCabochonOval);
             ttip.SetToolTip(radioButtonRound, Localize.toolCabochonRound);
             ttip.SetToolTip(radioButtonCushion, Localize.toolCabochonCushion);
             ttip.SetToolTip(radioButtonMarquise, Localize.toolCabochonMarquise);
         }
         #endregion

         #region Events

         /// <summary>
         /// Event called from the load user control.
         /// </summary>
         /// <param name="sender"></param>
         /// <param name="e"></param>
         private void Load_Cabochon(object sender, EventArgs e)
         {
             // Lift the upper limit of the size numerics
             lengthNumeric.Maximum = decimal.MaxValue;
             // NumericUpDown rejects values above Maximum by throwing, so raising the limit lets
             // saved or registry sizes of any size load.
             widthNumeric.Maximum = decimal.MaxValue;
             heightNumeric.Maximum = decimal.MaxValue;
             
             // Set the display functions
             DisplayPipeline.PostDrawObjects += PostDrawMyObject;

             // Including the preview in both bounding-box calculations keeps it from being clipped
             // or left out of zoom extents.
             DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;

             DisplayPipeline.CalculateBoundingBoxZoomExtents += OnCalculateBoundingBoxZoomExtents;

             // Set the white material for the shaded pipeline
             _whiteMaterial = new DisplayMaterial(RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color.ToArgb() == Color.Black.ToArgb() ? 
                 Color.DarkGray : RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color)
             {
                 IsTwoSided = true
             };

             // Only assigned here; the controls, not this variable, carry the values forward.
             CabochonParamaters defaultParamaters;

             // Edit mode fills the controls from the copied cabochon; add mode uses the last
             // values saved to the registry.
             if (_bEdit)
             {
                 //Get the saved parameters
                 defaultParamaters = _objCabochon.Parameters;
                
                 //And initialize the controls with the values.
                 SetControlValues(defaultParamaters);
             }
             else
             {
                 // New parameters with their own defaults; the controls hold what is actually
                 // used.
                 defaultParamaters = new CabochonParamaters();
                 //If the command is adding a new Cabochon, the values must be the last saved in registry
                 LoadLastAddValues();
             }

              // Read back from the controls in both modes. In edit mode _objCabochon is still the
              // copy, so its plane carries over; in add mode it is null, so the parameters keep
              // their default plane.
              CabochonParamaters newParams = GetConrolValues();
                          
              // Replaces the working cabochon, so edits from here on never touch the copy made in
              // the constructor.
              _objCabochon = new EvroTra.Geometry.Cabochon.Cabochon(newParams);
                

             // First compute and redraw, so the preview appears as soon as the panel loads.
             UpdatePart();
 
             // From now on control changes reach UpdatePart.
             _IniSuccess = true;
             // Cleared again in case a helper left it set.
             _busySomething = false;


         }

         /// <summary>
         /// Writes a parameters object into the controls with the guard set, so none of the
         /// assignments triggers UpdatePart. A value outside a control's Minimum..Maximum makes the
         /// assignment throw, for example a girdle height above the designer default maximum of
         /// 100.
         /// </summary>
         private void SetControlValues(CabochonParamaters paramaters)
         {
             _busySomething = true;
             lengthNumeric.Value = Convert.ToDecimal(paramaters.X);
             widthNumeric.Value = Convert.ToDecimal(paramaters.Y);
             heightNumeric.Value = Convert.ToDecimal(paramaters.Z);
             heightBottomNumeric.Value = Convert.ToDecimal(paramaters.BottomHeight);
             girdleHeightNumeric.Value = Convert.ToDecimal(paramaters.GirdleHeight);
             angleBottomNumeric.Value = Convert.ToDecimal(paramaters.BottomAngle);

             // Checking one type button raises SetType, which returns at once because the guard is
             // set; the other buttons are left as they were.
             switch (paramaters.CabType)
             {
                 case CabochonType.Oval:
                     radioButtonOval.Checked = true;
                     break;
                 case CabochonType.Round:
                     radioButtonRound.Checked = true;
                     break;
                 case CabochonType.Cushion:
                     radioButtonCushion.Checked = true;
                     break;

                 case CabochonType.Marquise:
                     radioButtonMarquise.Checked = true;
                     break;
             }
             _busySomething = false;
         }

     /// <summary>
     /// Builds parameters from the current controls. The first checked type button wins; with none
     /// checked, CabType keeps the parameter default.
     /// </summary>
     private CabochonParamaters GetConrolValues()
     {
         var newParams = new CabochonParamaters();

             if (radioButtonOval.Checked)
             {
                 newParams.CabType = CabochonType.Oval;
             }
             else if (radioButtonRound.Checked)
             {
                 newParams.CabType = CabochonType.Round;
             }
             else if (radioButtonCushion.Checked)
             {
                 newParams.CabType = CabochonType.Cushion;
             }
             else if (radioButtonMarquise.Checked)
             {
                 newParams.CabType = CabochonType.Marquise;
             }

             newParams.X = Convert.ToDouble(lengthNumeric.Value);

             // Round shapes ignore the width field: with length 3 and width 5, Round gives X = Y =
             // 3 while Oval gives X = 3, Y = 5.
             if (newParams.CabType == CabochonType.Round)
             {
                 newParams.X = newParams.Y = Convert.ToDouble(lengthNumeric.Value);
             }
             else
             {
                 newParams.X = Convert.ToDouble(lengthNumeric.Value);
                 newParams.Y = Convert.ToDouble(widthNumeric.Value);
             }

             newParams.Z = Convert.ToDouble(heightNumeric.Value);
             newParams.GirdleHeight = Convert.ToDouble(girdleHeightNumeric.Value);
             newParams.BottomHeight= Convert.ToDouble(heightBottomNumeric.Value);
             newParams.BottomAngle = Convert.ToDouble(angleBottomNumeric.Value);
             // Carrying the current plane forward means a size or type change does not undo a
             // placement.
             if (_objCabochon != null)
             newParams.Plane=_objCabochon.Parameters.Plane;

         return newParams;
     }

     /// <summary>
     /// Restores the last accepted length, width and height in add mode only.
     /// </summary>
     private void LoadLastAddValues()
     {
         if (_bEdit) return;

          _busySomething = true;
         var xvalue = Register.LoadOnCu(AE.A.c0ad905cb6ed3477db90d57e5134d9c3f(35554));
         var yvalue = Register.LoadOnCu(AE.A.c0ad905cb6ed3477db90d57e5134d9c3f(35598));
         var zvalue = Register.LoadOnCu(AE.A.c0ad905cb6ed3477db90d57e5134d9c3f(35631));

         decimal value;

         // Invariant culture matches the format SaveLastAddValues writes; a missing or unparseable
         // value leaves the designer default (length 3, width 5, height 2).
         if (Decimal.TryParse(xvalue, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
         {
             lengthNumeric.Value = value;
         }

         if (Decimal.TryParse(yvalue, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
         {
             widthNumeric.Value = value;
         }
         if (Decimal.TryParse(zvalue, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
         {
             heightNumeric.Value = value;
         }
         _busySomething = false;
     }

     private void SaveLastAddValues()
     {
         // Invariant culture keeps the stored text parseable in any locale. Decimal.TryParse in
         // LoadLastAddValues uses the invariant culture too.
         Register.SaveOnCu(AE.A.c0ad905cb6ed3477db90d57e5134d9c3f(35554), lengthNumeric.Value.ToString(CultureInfo.InvariantCulture));
         // Width is saved even for Round shapes, where GetConrolValues ignores it.
         Register.SaveOnCu(AE.A.c0ad905cb6ed3477db90d57e5134d9c3f(35598), widthNumeric.Value.ToString(CultureInfo.InvariantCulture));
         Register.SaveOnCu(AE.A.c0ad905cb6ed3477db90d57e5134d9c3f(35631), heightNumeric.Value.ToString(CultureInfo.InvariantCulture));
     }

      #region Pipeline Events

         /// <summary>
         /// Adds the preview Brep to the box used for Zoom Extents.
         /// </summary>
         void OnCalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
         {
             // A failed compute leaves no Brep, and there is then nothing to include.
             if (_objCabochon.Brep == null) return;
             var bb = _objCabochon.Brep.GetBoundingBox(false);
             e.IncludeBoundingBox(bb);
         }

         /// <summary>
         /// Adds the preview to the view's bounding box so near and far clipping include it.
         /// </summary>
         void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
         {
             if (_objCabochon.Brep == null)  return;
             var bb = _objCabochon.Brep.GetBoundingBox(false);
             e.IncludeBoundingBox(bb);
         }

         private void PostDrawMyObject(object sender, DrawEventArgs e)
         {
             // It's wasting resources to draw if we don't have a Cabochon to draw
             if (_objCabochon.Brep == null) return;
 
             // One display mode, chosen by its English name, shows the textured material; every
             // other mode uses the layer-coloured material.
             var maxColor = e.Display.Viewport.DisplayMode.EnglishName == AE.A.c0ad905cb6ed3477db90d57e5134d9c3f(35740)
                 ? _dispMaterial
                 : _whiteMaterial;
 
             // Half transparency for one named mode or when the mode X-rays all objects.
             if (e.Viewport.DisplayMode.EnglishName == AE.A.c0ad905cb6ed3477db90d57e5134d9c3f(35759) ||
                 e.Viewport.DisplayMode.DisplayAttributes.XrayAllObjects)
               maxColor.Transparency = 0.5;

             // Depending on the pipeline required, draw what's necessary
             if (e.Display.Viewport.DisplayMode.WireframePipelineRequired)
                 e.Display.DrawBrepWires(_objCabochon.Brep, RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color, 1);
             // Not an else: a mode may need both wires and shading, and then both are drawn.
             if (e.Display.Viewport.DisplayMode.ShadedPipelineRequired)
                 e.Display.DrawBrepShaded(_objCabochon.Brep, maxColor);
         }
 
         #endregion

     


      #region Control Events


     /// <summary>
     /// The one path from controls to geometry: read parameters, recompute the Brep, redraw every
     /// view.
     /// </summary>
     private void UpdatePart()
     {
         _objCabochon.Parameters = GetConrolValues();
         _objCabochon.Compute();
         RhinoDoc.ActiveDoc.Views.Redraw();
     }


     /// <summary>
     /// Shared ValueChanged handler for all numeric fields; ignored until loading is done or while
     /// code is setting controls.
     /// </summary>
     private void t_Cab_Controls(object sender, EventArgs e)
         {
             if(!_IniSuccess || _busySomething) return;
             UpdatePart();
        }
     /// <summary>
     /// Makes the four check boxes act like radio buttons. Writing Checked on the others raises
     /// CheckedChanged again, and the guard turns those nested calls into no-ops. Clicking the
     /// button that is already checked unchecks it, and this handler checks it again, so one type
     /// always stays selected.
     /// </summary>
     private void SetType(object sender, EventArgs e)
     {
         if (_busySomething) return;
         _busySomething = true;

         var oval = sender == radioButtonOval;
         var round = sender == radioButtonRound;
         var cushion = sender == radioButtonCushion;
         var marquise = sender == radioButtonMarquise;

         radioButtonOval.Checked = oval;
         radioButtonRound.Checked = round;
         radioButtonCushion.Checked = cushion;
         radioButtonMarquise.Checked = marquise;
         
         // Round disables the width field because GetConrolValues ignores it for that type.
         if (round)
         {
             SetBottomControlEnable(false);
         }
         else
         {
             SetBottomControlEnable(true);
         }
         _busySomething = false;
         UpdatePart();
     }

     /// <summary>
     /// Enables or disables the width label and field together.
     /// </summary>
     private void SetBottomControlEnable(bool c)
     {
         widthLabelX.Enabled = c;
         widthNumeric.Enabled = c;
     }

     /// <summary>
     /// Preset: bottom height equals total height and angle is 0, so height 2 gives bottom height
     /// 2.
     /// </summary>
     private void SetHollow(object sender, EventArgs e)
     {
         if (_busySomething) return;
         _busySomething = true;
         heightBottomNumeric.Value = heightNumeric.Value;
         angleBottomNumeric.Value = 0;
         _busySomething = false;
         UpdatePart();
     }


     /// <summary>
     /// Preset: bottom height and angle both 0.
     /// </summary>
     private void SetPointed(object sender, EventArgs e)
     {
         if (_busySomething) return;
         _busySomething = true;
         heightBottomNumeric.Value = 0;
         angleBottomNumeric.Value = 0;
         _busySomething = false;
         UpdatePart();
     }

     /// <summary>
     /// Preset: girdle height 0, bottom height 0.5 and bottom angle 35.
     /// </summary>
     private void SetMedium(object sender, EventArgs e)
     {
         if (_busySomething) return;
         _busySomething = true;
         girdleHeightNumeric.Value = 0;
         heightBottomNumeric.Value = (decimal) 0.5;
         angleBottomNumeric.Value = 35;
         _busySomething = false;
         UpdatePart();
     }

     /// <summary>
     /// Preset: bottom height is minus a third of the height, so height 3 gives -1, with angle 0.
     /// The guard stops each field write from recomputing, and a single UpdatePart runs after it is
     /// cleared.
     /// </summary>
     private void SetSteep(object sender, EventArgs e)
     {
         if (_busySomething) return;
         _busySomething = true;
         heightBottomNumeric.Value = -heightNumeric.Value/3;
         angleBottomNumeric.Value = 0;
         _busySomething = false;
         UpdatePart();
     }

     /// <summary>
     /// Commits: adds or replaces the object and saves the sizes.
     /// </summary>
     private void Ok_Cabochon(object sender, EventArgs e)
     {
         KillControl(true);
     }


     /// <summary>
     /// Closes without touching the document; in edit mode the hidden original is shown again.
     /// </summary>
     private void Cancel_Cabochon(object sender, EventArgs e)
     {
         KillControl(false);
     }

     /// <summary>
     /// Opens help for this tool, using a topic key string.
     /// </summary>
     private void Help_Cabochon(object sender, EventArgs e)
     {
         EvroTra.Tools.Help.RunHelp(AE.A.c0ad905cb6ed3477db90d57e5134d9c3f(36416));
         
     }

     /// <summary>
     /// Moves the cabochon origin with the mouse across the active construction plane, keeping the
     /// plane's orientation.
     /// </summary>
     private void SetPosition_Cabochon(object sender, EventArgs e)
     {
         // Build the plane
         Rhino.RhinoApp.ReleaseMouseCapture();
         // Focus and mouse capture go back to Rhino so the pick happens in the viewport, not in
         // the panel.
         Rhino.RhinoApp.SetFocusToMainWindow();
         // Cleared selection keeps picked objects from muddling the point pick.
         RhinoDoc.ActiveDoc.Objects.UnselectAll();

         // The pick object also carries the mouse-move handler below.
         GetPoint getPoint = new GetPoint();

         //construction plane grips
         var plane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();

         //this will be used for the mouse events too
         Plane mobilePlane = plane;

         // Each move copies the plane with a new origin, so orientation stays that of the
         // construction plane.
         EventHandler<GetPointMouseEventArgs> mouseEvent = (o, args) =>
         {
             if (args == null)
                 return;
             mobilePlane = new Plane(mobilePlane) {Origin = args.Point};
             _objCabochon.Parameters.Plane = mobilePlane;
             _objCabochon.Compute();
         };

         getPoint.MouseMove += mouseEvent;
         // Keeps the picked point on the construction plane.
         getPoint.Constrain(mobilePlane, false);
         getPoint.AcceptPoint(true);
         // Pressing Enter without picking is accepted instead of repeating the prompt.
         getPoint.AcceptNothing(true);

         // Blocks until the user picks, presses Enter or cancels.
         GetResult getResult = getPoint.Get();

         // Anything but a picked point, whether Enter or Escape, resets the plane to World XY
         // rather than restoring the earlier plane.
         _objCabochon.Parameters.Plane =
             getPoint.Result() != GetResult.Point
                 ? Plane.WorldXY
                 : mobilePlane;

         _objCabochon.Compute();

         // Detaching the handler stops further mouse moves from touching the cabochon.
         getPoint.MouseMove -= mouseEvent;

         RhinoDoc.ActiveDoc.Views.Redraw();

     }

     /// <summary>
     /// Merges every brep, surface, extrusion and mesh in the document into one mesh, then places
     /// the cabochon on it, oriented by the surface normal under the cursor.
     /// </summary>
     private void buttonPosition2_Click(object sender, EventArgs e)
     {

         // Cleared selection keeps existing selections from getting in the pick's way.
         RhinoDoc.ActiveDoc.Objects.UnselectAll();

         GetPoint getPoint = new GetPoint();

         //construction plane grips
         var plane = Plane.WorldXY;

         //mesh representing objects in rhino to inspect
         Mesh inspectedMesh = new Mesh();

        

         #region Search for meshes, breps and extrusions
         
         //add breps
         RhinoObject[] BrepRhinObjs = RhinoDoc.ActiveDoc.Objects.FindByObjectType(ObjectType.Brep);
         // Breps are meshed with smooth settings and every piece is appended.
         foreach (var rhObj in BrepRhinObjs)
         {
             // A brep that cannot be meshed returns null and is skipped.
             Mesh[] genMeshes = Mesh.CreateFromBrep(rhObj.Geometry as Brep, MeshingParameters.Smooth);

             if (genMeshes == null) continue;
             
             foreach (var meshPart in genMeshes)
                 inspectedMesh.Append(meshPart);
         }


         //add surfaces
         RhinoObject[] SurfRhinObjs = RhinoDoc.ActiveDoc.Objects.FindByObjectType(ObjectType.Surface);
         // Surfaces are turned into breps first, because meshing takes a brep.
         foreach (var rhObj in SurfRhinObjs)
         {
             Surface srf = rhObj.Geometry as Surface;

             if (srf == null) continue;

             // Either conversion may fail; such objects are skipped.
             Brep brp = srf.ToBrep();
             if (brp == null) continue;

             Mesh[] genMeshes = Mesh.CreateFromBrep(brp, MeshingParameters.Smooth);
             if (genMeshes == null) continue;

             foreach (var meshPart in genMeshes)
                 inspectedMesh.Append(meshPart);
         }

         //add extrusions
         RhinoObject[] ExtRhinObjs = RhinoDoc.ActiveDoc.Objects.FindByObjectType(ObjectType.Extrusion);
         // Extrusions follow the same brep-then-mesh route.
         foreach (var rhObj in ExtRhinObjs)
         {
             Extrusion srf = rhObj.Geometry as Extrusion;

             if (srf == null) continue;

             Brep brp = srf.ToBrep();
             if (brp == null) continue;
             Mesh[] genMeshes = Mesh.CreateFromBrep(brp, MeshingParameters.Smooth);

             if (genMeshes == null) continue;
             foreach (var meshPart in genMeshes)
                 inspectedMesh.Append(meshPart);
         }

         #endregion

         #region Add meshes directly to mesh for inspection
         //Meshes are added directly to the inspection mesh
         RhinoObject[] PolyMeshRhinObjs = RhinoDoc.ActiveDoc.Objects.FindByObjectType(ObjectType.Mesh);
         // Mesh objects need no conversion and are appended as they are.
         foreach (var rhObj in PolyMeshRhinObjs)
         {
             // Objects that are not meshes, or have no geometry, are skipped.
             if (rhObj.ObjectType != ObjectType.Mesh) continue;

             var geo = rhObj.Geometry;
             if (geo == null) continue;

             // The cast is safe only because of the type check above.
             var genMesh = (Mesh)geo;
             inspectedMesh.Append(genMesh);
         }

         #endregion

         // On each move, searches up to 10 units from the cursor for the nearest mesh point and
         // builds a plane from that point and its normal.
         EventHandler<GetPointMouseEventArgs> mouseEvent = (o, args) =>
         {
             if (args == null)
                 return;

             //Event on the mouse move.
             //We calculate the closest point of the mesh, and the vector normal of that point, then constructing
             //a plane from that.

            
             Vector3d vec;
             Point3d closestPoint;

             var meshIndex = inspectedMesh.ClosestPoint(args.Point, out closestPoint, out vec, 10);
 
             // No mesh point in range: falls back to the construction plane moved to the cursor.
             if(closestPoint == Point3d.Unset)
             {
                 plane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
                 plane.Origin = args.Point;

             }
             else
             {
                 // The plane's Z axis follows the mesh normal, so the stone sits against the
                 // surface.
                 plane = new Plane(closestPoint, vec);
             }

             // Nothing to place until the working cabochon exists.
             if (_objCabochon == null) return;
             _objCabochon.Parameters.Plane = plane;
             _objCabochon.Compute();

             RhinoDoc.ActiveDoc.Views.Redraw();

         };

         // The handler is attached before the pick starts so the preview tracks the cursor at
         // once.
         getPoint.MouseMove += mouseEvent;
         // The true argument lets the cursor leave the mesh; the handler's fallback covers that
         // case.
         getPoint.Constrain(inspectedMesh, true);
         getPoint.AcceptPoint(true);
         // Enter without a pick is accepted and, below, resets the plane.
         getPoint.AcceptNothing(true);

         GetResult getResult = getPoint.Get();

         // A picked point keeps the last plane from the handler; otherwise World XY.
         _objCabochon.Parameters.Plane =
             getPoint.Result() == GetResult.Point
                 ? plane
                 : Plane.WorldXY;

         // Recomputed once more so the geometry matches the final plane.
         _objCabochon.Compute();

         getPoint.MouseMove -= mouseEvent;

         RhinoDoc.ActiveDoc.Views.Redraw();
     }

     /// <summary>
     /// Places the cabochon on the document curve nearest the cursor, using that curve's frame as
     /// the plane.
     /// </summary>
     private void edgeButton_Click(object sender, EventArgs e)
     {
         List<Curve> curves = new List<Curve>();

         RhinoDoc.ActiveDoc.Objects.UnselectAll();
         // All curve objects in the document are collected as snap candidates.
         RhinoObject[] rhinoObjects = RhinoDoc.ActiveDoc.Objects.FindByObjectType(ObjectType.Curve);

         if (rhinoObjects == null) return;
         // The plane is captured by the handler and kept for the final result below.
         curves.AddRange(rhinoObjects.Select(rhinObj => rhinObj.Geometry as Curve));

         // Default plane before any mouse move.
         Plane plane = Plane.WorldXY;

         EventHandler<GetPointMouseEventArgs> mouseEvent = (o, args) =>
         {
             if (args == null) return;

             var location = args.Point;
             // Tracks the shortest cursor-to-curve distance seen on this move.
             var minimumValue = double.MaxValue;
 
             // Snap distance in world units; stays 1.0 if the screen scale cannot be read.
             var tollerance = 1.0;

             double pixelToScale;

             // Turns 60 pixels into world units: at 20 pixels per unit the snap distance is 3.
             if (args.Viewport.GetWorldToScreenScale(location, out pixelToScale))
             {
                 // Skips tiny scales, which would give a huge tolerance.
                 if (pixelToScale > 1.490116119385E-08)
                     tollerance = 60.0/pixelToScale;
             }
             
             foreach (var curve in curves)
             {
                 var cur = curve;

                 double paramenter;

                 // Closest parameter on this curve to the cursor.
                 var result = cur.ClosestPoint(location, out paramenter);
                 
                 // Curves no nearer than the current best are skipped.
                 if (cur.PointAt(paramenter).DistanceTo(location) >= minimumValue) continue;

                 // This curve becomes the best, and its frame the candidate plane.
                 minimumValue = cur.PointAt(paramenter).DistanceTo(location);

                 // Frame at the closest point: X along the tangent, Z normal.
                 var isSuccess = cur.FrameAt(paramenter, out plane);

                 // Frames whose normal points down are flipped to point up, then turned 90° about
                 // the new normal, so the stone is not placed upside down.
                 if (plane.Normal.Z >= 0) continue;

                 plane.Flip();
                 plane.Rotate(RhinoMath.ToRadians(90.0), plane.Normal);

             }

             // Nearest curve beyond the snap distance: uses the construction plane moved to the
             // cursor.
             if (minimumValue > tollerance)
             {
                 plane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
                 plane.Origin = args.Point;
             }

             // Recomputes and redraws on every move for live feedback.
             _objCabochon.Parameters.Plane = plane;
             _objCabochon.Compute();

             RhinoDoc.ActiveDoc.Views.Redraw();


         };

         GetPoint getPoint = new GetPoint();

         // Accepts both a clicked point and Enter with no point.
         getPoint.AcceptPoint(true);

         getPoint.AcceptNothing(true);

         getPoint.MouseMove += mouseEvent;

         // Blocks until the user picks, presses Enter or cancels.
         getPoint.Get();

         // Only a picked point keeps the snapped plane; otherwise World XY.
         _objCabochon.Parameters.Plane =
             getPoint.Result() == GetResult.Point
                 ? plane
                 : Plane.WorldXY;

         _objCabochon.Compute();
         
         // Detaching stops further moves from touching the cabochon.
         getPoint.MouseMove -= mouseEvent;

         RhinoDoc.ActiveDoc.Views.Redraw();

     }

     /// <summary>
     /// Places the cabochon at a chosen point object, keeping the construction plane's orientation,
     /// and shows a prompt at the top of the active view during the pick.
     /// </summary>
     private void buttonPosition4_Click(object sender, EventArgs e)
     {
         EventHandler<DrawEventArgs> drawEvent = (o, args) =>
         {

             int left, right, bottom, top, width, height;
             // Screen port of the viewport being drawn, in pixels.
             bool rc = args.Viewport.GetScreenPort(out left, out right, out bottom, out top, out width, out height);

             // Horizontal middle of the viewport.
             int middle = (left + right) / 2;

             // Text sits 10 pixels below the top edge.
             Point2d location = new Point2d(middle, 10);

             // Draws only in the active view, not in every viewport.
             if (args.RhinoDoc.Views.ActiveView != args.Display.Viewport.ParentView) return;

             if (string.IsNullOrEmpty(Localize.sSelect_Point)) return;
 
             args.Display.Draw2dText(Localize.sSelect_Point,
                 Color.Black, //color
                 location , //point
                 true);
         };

         // Hooked just for the pick; drawn on every redraw until removed.
         DisplayPipeline.PostDrawObjects += drawEvent;

         ObjRef pODev;

         // Asks for one point object; pre-selected objects are not accepted.
         var result = Rhino.Input.RhinoGet.GetOneObject(Localize.sSelect_points_to_place_Gems, false, ObjectType.Point, out pODev);
         // Removed straight after the pick, whether it succeeded or not.
         DisplayPipeline.PostDrawObjects -= drawEvent;

         // Cancel leaves the cabochon where it was.
         if (pODev == null) return;

         var sitePlane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
         // Point geometry of the picked object.
         var point = pODev.Point();

         if(point == null)
             return;

         // The centre of a point's bounding box is the point itself.
         var boundingBox = point.GetBoundingBox(true);

         if (!boundingBox.IsValid)
             return;

         var center = boundingBox.Center;

         if (!center.IsValid)
             return;

         // Only the origin moves; orientation stays that of the construction plane.
         sitePlane.Origin = center;

         _objCabochon.Parameters.Plane = sitePlane;
         _objCabochon.Compute();
         RhinoDoc.ActiveDoc.Views.Redraw();
 

     }
    


     /// <summary>
     /// Projects a chosen point onto chosen breps and places the cabochon at the nearest spot,
     /// oriented by the surface normal there.
     /// </summary>
     private void buttonPosition3_Click(object sender, EventArgs e)
     {
         // Captured by the draw handler, so reassigning it below changes the on-screen prompt for
         // the second pick.
         string prompt = Localize.sSelect_Point;

         EventHandler<DrawEventArgs> drawEvent = (o, args) =>
         {

             int left, right, bottom, top, width, height;
             bool rc = args.Viewport.GetScreenPort(out left, out right, out bottom, out top, out width, out height);

             int middle = (left + right) / 2;

             Point2d location = new Point2d(middle, 10);

             if (args.RhinoDoc.Views.ActiveView != args.Display.Viewport.ParentView) return;

             if (string.IsNullOrEmpty(prompt)) return;

             args.Display.Draw2dText(prompt,
                 Color.Black, //color
                 location, //point
                 true);
         };

         // Collects the selected breps as one mesh for the closest-point search.
         Mesh mesh = new Mesh();

         // Hooked for both picks and removed on every exit path below.
         DisplayPipeline.PostDrawObjects += drawEvent;

         ObjRef pod;

         var result = Rhino.Input.RhinoGet.GetOneObject(Localize.sSelect_points, false, ObjectType.Point, out pod);

         // Canceling the point pick removes the prompt and leaves the cabochon unchanged.
         if (pod == null)
         {
             DisplayPipeline.PostDrawObjects -= drawEvent;
             return;
         }
         // Location of the picked point, taken from its bounding-box centre.
         var point = pod.Geometry().GetBoundingBox(false).Center;

         // Switches the on-screen prompt for the brep pick.
         prompt = Localize.sSelect_surfaces;

         ObjRef[] pointsSurfacesOnCurve;

         // Any number of breps may be selected.
         var resultSurface = Rhino.Input.RhinoGet.GetMultipleObjects(Localize.sSelect_surfaces, false, ObjectType.Brep, out pointsSurfacesOnCurve);


         DisplayPipeline.PostDrawObjects -= drawEvent;

         // With no breps selected the mesh stays empty.
         if (pointsSurfacesOnCurve != null)
         {
             foreach (var surface in pointsSurfacesOnCurve)
             {
                 var geo = surface.Brep();
                 if (geo == null)
                     continue;
                 // Default meshing settings; breps that fail to mesh are skipped.
                 var meshes = Rhino.Geometry.Mesh.CreateFromBrep(geo);
                 if (meshes == null)
                     continue;
                 foreach (var msh in meshes)
                     mesh.Append(msh);
             }
         }

         Point3d closestPoint;
         Vector3d vec;

         // A maximum distance of 0 places no limit on the search, so any point on the mesh can be
         // found.
         var index = mesh.ClosestPoint(point, out closestPoint, out vec, 0f);
         // Returns below zero when nothing is found, for example on an empty mesh; the cabochon is
         // then left as it was.
         if (index < 0) return;
         // The plane's Z axis follows the normal at the closest point.
         _objCabochon.Parameters.Plane = new Plane(closestPoint, vec);
         _objCabochon.Compute();
         RhinoDoc.ActiveDoc.Views.Redraw();


     }

    #endregion



    #endregion

    /// <summary>
    /// Disposes the designer components container before the base dispose.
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
    /// Pressing Enter in a numeric field runs the same gated update as a value change.
    /// </summary>
    private void Cabochon_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyCode != Keys.Return) return;
        // Passes through t_Cab_Controls so the load and busy checks still apply.
        t_Cab_Controls(sender, null);
    }

   }
 }
