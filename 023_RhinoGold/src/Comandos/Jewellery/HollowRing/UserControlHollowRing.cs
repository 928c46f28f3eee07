/*
 * Hollows a picked solid ring in Rhino by removing chosen faces and shaping the cavity from
 * angular sectors marked on a guide circle. A pick in surfaceSelector_SelectedGeometry splits the
 * brep into kept faces, picked faces and a full copy, then CreateGumball builds the circle and
 * four handles on it. Dragging a handle reruns Changeparameters, which moves the preview sector
 * fans and fills the normalized parameters that UpdateHollowRing turns into intervals for
 * HollowRingCompute2, so Changeparameters must run first. Display handlers draw the preview, and
 * KillControl either writes the result into the document in one undo record or drops it, then
 * unhooks the display and gumball handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI;
using RhinoGold.UI.Controls;
using EvroTra.Geometry;
using EvroTra.Gumballs;
using EvroTra.Tools;
using RGLocalization;


namespace RhinoGold.Comandos.Jewellery.HollowRing
{
  /// <summary>
  /// The fields below are shared by every handler and stay null until a pick succeeds, which is why
  /// most handlers check the gumballs or breps before using them.
  /// </summary>
  public class UserControlHollowRing : MainRhinoGoldUserControl
  {
    #region Variables

    /// <summary>
    /// Ids returned by the last pick; an empty list means the pick was cancelled or the split
    /// failed.
    /// </summary>
    private List<Guid> guidList1;
    /// <summary>
    /// Receives the second out value of HollowRingCompute2.
    /// </summary>
    private Brep simulationBrep;
    /// <summary>
    /// Faces of the picked brep that were not chosen.
    /// </summary>
    private Brep brep1;
    /// <summary>
    /// Only the faces the user picked to remove.
    /// </summary>
    private Brep breptest;
    /// <summary>
    /// Full copy of the picked brep; its height sets the guide circle radius.
    /// </summary>
    private Brep brepO;
    /// <summary>
    /// Id of the picked object, hidden while a result exists and replaced on OK.
    /// </summary>
    private Guid startObjects;
    /// <summary>
    /// Guide circle and its reversed NURBS copy, whose parameter domain all four gumballs share.
    /// </summary>
    private Circle c;
    private NurbsCurve nc;
    /// <summary>
    /// Sector fans drawn in yellow: brepin and brepin3 are built from arcs, while brepin2 and
    /// brepin4 are copies of them.
    /// </summary>
    private Brep brepin;
    private Brep brepin2;
    private Brep brepin3;
    private Brep brepin4;
    /// <summary>
    /// Middle sector fan, drawn in orange-red.
    /// </summary>
    private Brep brepin5;
    /// <summary>
    /// Current hollowed ring from HollowRingCompute2.
    /// </summary>
    private Brep breptest5;
    /// <summary>
    /// Liner breps returned with the result.
    /// </summary>
    private Brep[] bre;
    /// <summary>
    /// gumball1 and gumball2 bound a sector in the first half of the circle, and gumball3 and
    /// gumball5 bound a sector in the second half.
    /// </summary>
    private GumballOnCurve gumball1;
    private GumballOnCurve gumball2;
    private DisplayMaterial displayMaterial1;
    private DisplayMaterial displayMaterial3;
    private GumballOnCurve gumball3;
    private GumballOnCurve gumball5;
    /// <summary>
    /// Normalized 0–1 positions: tp is gumball2, tpg3 is gumball1, tpEx and tpg5 are their mirrors
    /// about 0.5, tpIn is gumball5 and intervalDomain is gumball3.
    /// </summary>
    private double tp;
    private double intervalDomain;
    private double tpg3;
    private double tpEx;
    private double tpg5;
    private double tpIn;
    /// <summary>
    /// displayMaterialBrep uses the layer colour, and displayMaterialBrep2 copies the picked
    /// object's material for Shaded mode.
    /// </summary>
    private DisplayMaterial displayMaterialBrep;
    private DisplayMaterial displayMaterialBrep2;
    /// <summary>
    /// True while a GetObject pick is running, so a second pick cannot start and closing can end
    /// the pending one.
    /// </summary>
    private bool isSelecting;

    private ButtonX helpButton;
    private ButtonX cancelButton;
    private ButtonX okButton;
    private GroupPanel groupPanelParametros;
    private NumericUpDown thicknessInput;
    private SelectGeometry surfaceSelector;
    private SwitchButton asymmetricSwitch;
    private NumericUpDown linerThicknessInput;
    private SwitchButton linerSwitch;
    private ButtonX previewButton;
    private System.Windows.Forms.Panel panel1;
    private TableLayoutPanel tableLayoutPanel1;
    private TableLayoutPanel tableLayoutPanel2;
    private DevComponents.DotNetBar.Controls.Line line1;
    private PictureBox thicknessIcon;
    private PictureBox asymmetricIcon;
    private PictureBox linerIcon;
    private PictureBox linerThicknessIcon;
    private System.Windows.Forms.Panel panel2;
    private IContainer components = null;
    #endregion

    #region my Methods

    /// <summary>
    /// Controls must exist before theming and tooltips touch them, hence this order.
    /// </summary>
    public UserControlHollowRing() : base(Common.comHollowRing)
    {
      InitializeComponent();
      SetThemeColors();
      UI_Setup();
    }

    /// <summary>
    /// Tooltips go on the icons in the left column of the parameter grid, not on the inputs beside
    /// them.
    /// </summary>
    private void UI_Setup()
    {
      SetTopic(Localize.sHollow_Ring);
      groupPanelParametros.Text = Localize.sParameters;
      System.Windows.Forms.ToolTip toolTip1 = new System.Windows.Forms.ToolTip
        {
          AutoPopDelay = 5000,
          InitialDelay = 500,
          ReshowDelay = 500,
          ShowAlways = true
        };
      toolTip1.SetToolTip(okButton, Localize.sOK);
      toolTip1.SetToolTip(helpButton, Localize.sHelp);
      toolTip1.SetToolTip(cancelButton, Localize.sCancel);
      toolTip1.SetToolTip(thicknessIcon, Localize.sThickness);
      toolTip1.SetToolTip(asymmetricIcon, Localize.sAsymetric);
      toolTip1.SetToolTip(linerIcon, Localize.sLiner_Enable);
      toolTip1.SetToolTip(linerThicknessIcon, Localize.sLiner_Thickness);
    }

    private void SetThemeColors()
    {
      Icons.ThemeColors.SetForegroundColor(groupPanelParametros);
    }

    #region overide

    /// <summary>
    /// Display hooks added here are removed in KillControl. Each material copies its front settings
    /// to its back settings, so open shells shade the same from both sides.
    /// </summary>
    private void RhinoGoldHollowRing_Load(object sender, EventArgs e)
    {

      Rhino.Display.DisplayPipeline.PostDrawObjects += RhinoGoldHollowRing_PostDrawObjects;
      DisplayPipeline.PreDrawObjects += DisplayPipeline_PreDrawObjects;

      Rhino.Display.DisplayPipeline.CalculateBoundingBox +=
        DisplayPipeline_CalculateBoundingBox;
      Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents +=
        DisplayPipeline_CalculateBoundingBox;
      displayMaterial1 = new DisplayMaterial(Color.Yellow, 0.5);
      displayMaterial1.BackAmbient = displayMaterial1.Ambient;
      displayMaterial1.BackDiffuse = displayMaterial1.Diffuse;
      displayMaterial1.BackEmission = displayMaterial1.Emission;
      displayMaterial1.BackShine = displayMaterial1.Shine;
      displayMaterial1.BackSpecular = displayMaterial1.Specular;
      displayMaterial1.BackTransparency = displayMaterial1.Transparency;
      displayMaterial3 = new DisplayMaterial(Color.OrangeRed, 0.5);
      displayMaterial3.BackAmbient = displayMaterial3.Ambient;
      displayMaterial3.BackDiffuse = displayMaterial3.Diffuse;
      displayMaterial3.BackEmission = displayMaterial3.Emission;
      displayMaterial3.BackShine = displayMaterial3.Shine;
      displayMaterial3.BackSpecular = displayMaterial3.Specular;
      displayMaterial3.BackTransparency = displayMaterial3.Transparency;
      // A black current layer would make the preview unreadable, so dark gray is used in its
      // place.
      var diffColor = RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color.ToArgb() == Color.Black.ToArgb() ? Color.DarkGray : RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color;

      displayMaterialBrep = new DisplayMaterial(diffColor);
      displayMaterialBrep.BackAmbient = displayMaterialBrep.Ambient;
      displayMaterialBrep.BackDiffuse = displayMaterialBrep.Diffuse;
      displayMaterialBrep.BackEmission = displayMaterialBrep.Emission;
      displayMaterialBrep.BackShine = displayMaterialBrep.Shine;
      displayMaterialBrep.BackSpecular = displayMaterialBrep.Specular;
      displayMaterialBrep.BackTransparency = displayMaterialBrep.Transparency;
    }

    /// <summary>
    /// Adds the result and the two first-half gumball points to the view bounds, so zoom extents
    /// and clipping take in the preview.
    /// </summary>
    private void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
    {
      if (null != breptest5)
      {
        e.IncludeBoundingBox(breptest5.GetBoundingBox(false));
      }

      List<Point3d> checkPoints = new List<Point3d>();

      if (null != gumball1)
      {
        checkPoints.Add(gumball1.PointOnCurve);
      }

      if (null != gumball2)
      {
        checkPoints.Add(gumball2.PointOnCurve);
      }

      BoundingBox box = new BoundingBox(
        checkPoints);

      e.IncludeBoundingBox(box);


    }

    /// <summary>
    /// Chooses the drawing by the English display mode name. Wireframe draws only wires, Shaded
    /// uses the picked object's material, and any other mode draws wires plus the layer-colour
    /// material.
    /// </summary>
    private void DisplayPipeline_PreDrawObjects(object sender, DrawEventArgs e)
    {
      if (null != breptest5)
      {
        string b = e.Display.Viewport.DisplayMode.EnglishName;

        switch (b)
        {
          case "Wireframe":
          {
            e.Display.DrawBrepWires(breptest5, RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color);
            if (bre != null)
            {
              foreach (Brep i in bre)
                e.Display.DrawBrepWires(i, Color.Purple);
            }
            break;
          }
          case "Shaded":
          {
            e.Display.DrawBrepShaded(breptest5, displayMaterialBrep2);
            if (bre != null)
            {
              foreach (Brep i in bre)
                e.Display.DrawBrepShaded(i, displayMaterialBrep2);
            }
            break;
          }
          default:
          {
            e.Display.DrawBrepWires(breptest5, RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color);
            e.Display.DrawBrepShaded(breptest5, displayMaterialBrep);
            if (bre != null)
            {
              foreach (Brep i in bre)
              {
                e.Display.DrawBrepWires(i, RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color);
                e.Display.DrawBrepShaded(i, displayMaterialBrep);
              }
            }
            break;
          }
        }
      }
    }

    /// <summary>
    /// Sector fans are drawn after scene objects, and only once gumball1 and gumball2 exist.
    /// </summary>
    private void RhinoGoldHollowRing_PostDrawObjects(object sender, DrawEventArgs e)
    {
      if ((null == gumball1) || (gumball2 == null)) return;
      {
        if (brepin != null)
          e.Display.DrawBrepShaded(brepin, displayMaterial1);
        if (brepin2 != null)
          e.Display.DrawBrepShaded(brepin2, displayMaterial1);
        if (brepin3 != null)
          e.Display.DrawBrepShaded(brepin3, displayMaterial1);
        if (brepin4 != null)
          e.Display.DrawBrepShaded(brepin4, displayMaterial1);
        if (brepin5 != null)
          e.Display.DrawBrepShaded(brepin5, displayMaterial3);
      }
    }

    /// <summary>
    /// OK keeps the result in the document.
    /// </summary>
    private void RhinoGoldHollowRing_Close(object sender, EventArgs e)
    {
      KillControl(true);
    }

    /// <summary>
    /// Cancel discards the result and restores the source object.
    /// </summary>
    private void RhinoGoldHollowRing_Cancel(object sender, EventArgs e)
    {

      KillControl(false);
    }

    /// <summary>
    /// The source is shown first, so a cancelled run never leaves it hidden. With addToDoc, the
    /// result replaces the source under its original id and the liners are added as new objects,
    /// all in one undo step.
    /// </summary>
    public override void KillControl(bool addToDoc = true)
    {
      // Sends keystrokes to the command line to end a pick that is still pending.
      if (isSelecting)
        RhinoApp.SendKeystrokes("VM", true);
      RhinoGold.UI.ScreenTools.ReleaseAll();

      RhinoDoc.ActiveDoc.Objects.Show(startObjects, true);

      // Add the ring to the current document
      if (addToDoc)
      {
        uint sn = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sHollow_Ring);
        RhinoObject objSrc = RhinoDoc.ActiveDoc.Objects.Find(startObjects);
        if (null != objSrc)
        {
          // The liners get a copy of the source attributes, so they land on its layer with its
          // settings.
          ObjectAttributes oa = objSrc.Attributes.Duplicate();

          if (null != breptest5)
          {
            bool bq = RhinoDoc.ActiveDoc.Objects.Replace(
              new ObjRef(startObjects), breptest5);
          }

          // Liners are added only when the source object is still found.
          if (bre != null)
          {
            foreach (Brep i in bre)
            {
              RhinoDoc.ActiveDoc.Objects.AddBrep(i, oa);
            }
          }
        }
        RhinoDoc.ActiveDoc.EndUndoRecord(sn);
      }

      // Unhooking here is needed because the handlers are static pipeline events and would keep
      // drawing after the panel closes.
      Rhino.Display.DisplayPipeline.PostDrawObjects -= RhinoGoldHollowRing_PostDrawObjects;
      DisplayPipeline.PreDrawObjects -= DisplayPipeline_PreDrawObjects;

      Rhino.Display.DisplayPipeline.CalculateBoundingBox -=
        DisplayPipeline_CalculateBoundingBox;
      Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -=
        DisplayPipeline_CalculateBoundingBox;

      // Each gumball loses exactly the handlers that CreateGumball attached, and is then disabled.
      if (gumball1 != null)
      {
        gumball1.OnDragging -= Gumball1_OnDragging;
        gumball1.OnChange -= UpdateHollowRing;

        gumball1.Enabled = false;
      }
      if (gumball2 != null)
      {
        gumball2.OnDragging -= Gumball5_OnDragging;
        gumball2.OnChange -= UpdateHollowRing;
        gumball2.Enabled = false;
      }
      if (gumball3 != null)
      {
        gumball3.OnDragging -= Gumball3_OnDragging;
        gumball3.OnChange -= Gumball3_OnChange;

        gumball3.Enabled = false;
      }
      if (gumball5 != null)
      {
        gumball5.OnDragging -= Gumball5_OnDragging1;
        gumball5.OnChange -= Gumball5_OnChange;
        gumball5.Enabled = false;
      }


      base.KillControl(addToDoc);
    }

    #endregion

    /// <summary>
    /// A parameter change only flashes the preview button, and geometry is rebuilt when the button
    /// is pressed.
    /// </summary>
    private void thicknessInput_ValueChanged(object sender, EventArgs e)
    {
      if (null != gumball1 && null != gumball2)
        RhinoGold.UI.ScreenTools.MakeButtonFlash(previewButton);

    }

    /// <summary>
    /// Opens the online help page for this command.
    /// </summary>
    private void helpButton_Click(object sender, EventArgs e)
    {
      EvroTra.Tools.Help.RunHelp("https://github.com/thelowpoly/Tutorial/wiki/ST4-Hollow-Ring");
    }

    /// <summary>
    /// Enter flashes the preview button again, even when the value has not changed.
    /// </summary>
    private void thicknessInput_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
        thicknessInput_ValueChanged(sender, null);
    }

    /// <summary>
    /// The isSelecting guard blocks re-entry while a pick runs. On success the handles are created
    /// once and the result is computed right away.
    /// </summary>
    private void surfaceSelector_SelectedGeometry(object sender, GeometryArgs e)
    {
      if (isSelecting)
        return;
      isSelecting = true;
      guidList1 = Getparameters();
      isSelecting = false;
      if (guidList1.Count == 0)
        return;

      surfaceSelector.SetPreview(guidList1);

      CreateGumball();
      FirstUpdate2();
    }

    /// <summary>
    /// Runs an interactive pick of at least one face, with no upper limit. It records which faces
    /// of the picked brep match the picked surfaces, then splits that brep into kept faces, removed
    /// faces and a full copy.
    /// </summary>
    private List<Guid> Getparameters()
    {
      Brep selectedBrep = null;
      GetObject getObject = new GetObject();
      List<Guid> ids = new List<Guid>();
      getObject.SetCommandPrompt(Localize.sSelect_faces_to_remove);
      // SubObjectSelect allows single faces of a polysurface to be picked.
      getObject.SubObjectSelect = true;
      getObject.GeometryFilter = ObjectType.Surface;
      RhinoApp.ReleaseMouseCapture();
      RhinoApp.SetFocusToMainWindow();
      getObject.GetMultiple(1, 0);
      if (getObject.CommandResult() != Rhino.Commands.Result.Success)
        return ids;

      // Faces of the brep that coincide with the picked surfaces
      List<int> pickedFaces = new List<int>();
      // startObjects and displayMaterialBrep2 are overwritten on each pass, and face indices from
      // every pass go into one list. That list is applied to the brep of the last pick, so all
      // picks are expected to come from one object.
      for (int i = 0; i < getObject.ObjectCount; i++)
      {
        ObjRef objRef = getObject.Object(i);
        RhinoObject rhinoObject = objRef.Object();
        if (rhinoObject == null)
          return ids;

        startObjects = objRef.ObjectId;
        displayMaterialBrep2 = new DisplayMaterial(rhinoObject.GetMaterial(true));

        Surface pickedSurface = objRef.Surface();
        if (pickedSurface == null)
          return ids;

        rhinoObject.Select(false);
        selectedBrep = objRef.Brep();
        ids.Add(objRef.ObjectId);

        double tolerance = RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;
        for (int faceIndex = 0; faceIndex < selectedBrep.Faces.Count; faceIndex++)
        {
          // A face matches when SurfacesCoincide finds its geometry within model tolerance of the
          // picked surface.
          Surface faceSurface = selectedBrep.Faces[faceIndex].DuplicateSurface();
          if (SurfacesCoincide(faceSurface, pickedSurface, tolerance))
            pickedFaces.Add(faceIndex);
        }
      }

      if (selectedBrep == null)
        return ids;

      // Every face index falls in exactly one of the two lists.
      List<int> keptFaces = new List<int>();
      List<int> removedFaces = new List<int>();
      for (int faceIndex = 0; faceIndex < selectedBrep.Faces.Count; faceIndex++)
      {
        if (pickedFaces.Contains(faceIndex))
          removedFaces.Add(faceIndex);
        else
          keptFaces.Add(faceIndex);
      }

      brep1 = selectedBrep.DuplicateSubBrep(keptFaces);
      breptest = selectedBrep.DuplicateSubBrep(removedFaces);
      brepO = selectedBrep.DuplicateBrep();

      // An empty list tells the caller to skip gumball creation, as for a cancelled pick.
      if (brep1 == null || breptest == null || brepO == null)
        return new List<Guid>();
      return ids;
    }

    /// <summary>
    /// Samples seven points at the same relative domain positions on both surfaces and returns
    /// false at the first pair farther apart than tolerance. A surface of the same shape but
    /// opposite parameter direction therefore does not match.
    /// </summary>
    private static bool SurfacesCoincide(Surface first, Surface second, double tolerance)
    {
      Interval firstU = first.Domain(0);
      Interval firstV = first.Domain(1);
      Interval secondU = second.Domain(0);
      Interval secondV = second.Domain(1);

      // Corners, the middle of the last edge, the centre and the middle of the first edge
      double[] firstUs = { firstU.Min, firstU.Min, firstU.Max, firstU.Max, firstU.Max, firstU.Mid, firstU.Min };
      double[] firstVs = { firstV.Min, firstV.Max, firstV.Max, firstV.Min, firstV.Mid, firstV.Mid, firstV.Mid };
      double[] secondUs = { secondU.Min, secondU.Min, secondU.Max, secondU.Max, secondU.Max, secondU.Mid, secondU.Min };
      double[] secondVs = { secondV.Min, secondV.Max, secondV.Max, secondV.Min, secondV.Mid, secondV.Mid, secondV.Mid };

      for (int i = 0; i < firstUs.Length; i++)
      {
        Point3d firstPoint = first.PointAt(firstUs[i], firstVs[i]);
        Point3d secondPoint = second.PointAt(secondUs[i], secondVs[i]);
        if (firstPoint.DistanceTo(secondPoint) > tolerance)
          return false;
      }
      return true;
    }

    private void CreateGumball()
    {
      if (null == gumball1)
      {
        // Radius is the brep height divided by 1.5; a bounding box 3 units tall gives a circle of
        // radius 2 in the world ZX plane.
        BoundingBox z = brepO.GetBoundingBox(true);

        double y = z.Max.Z - z.Min.Z;
        double y2 = y / 1.5;
        c = new Circle(Plane.WorldZX, y2);

        nc = c.ToNurbsCurve();
        // Reversing sets the direction in which the gumball parameters increase.
        nc.Reverse();

        double t1;
        // Moving the seam to the lowest point (0, 0, -radius) puts domain start and end at the
        // bottom, so ParameterAt(0.5) is the top.
        nc.ClosestPoint(new Point3d(0, 0, -y2), out t1);
        nc.ChangeClosedCurveSeam(t1);

        // Create Gumball
        gumball1 = new GumballOnCurve(nc, nc.Domain.ParameterAt(0.15))
        {
          Enabled = true,
        };
        // Start positions form mirror pairs about the middle: 0.15 with 0.85, and 0.35 with 0.65.
        gumball2 = new GumballOnCurve(nc, nc.Domain.ParameterAt(0.35))
        {
          Enabled = true
        };
        gumball2.SetColorSphere(Color.DeepPink);

        gumball1.OnDragging += Gumball1_OnDragging;
        gumball2.OnDragging += Gumball5_OnDragging;
        gumball1.OnChange += UpdateHollowRing;
        gumball2.OnChange += UpdateHollowRing;

        // The second-half handles stay disabled until asymmetric mode is switched on.
        gumball3 = new GumballOnCurve(nc, nc.Domain.ParameterAt(0.85))
        {
          Enabled = false,

        };
        gumball5 = new GumballOnCurve(nc, nc.Domain.ParameterAt(0.65))
        {
          Enabled = false

        };
        gumball5.SetColorSphere(Color.DeepPink);
        gumball3.OnDragging += Gumball3_OnDragging;
        gumball5.OnDragging += Gumball5_OnDragging1;
        gumball3.OnChange += Gumball3_OnChange;
        gumball5.OnChange += Gumball5_OnChange;

        // First Calculate
        Changeparameters();
      }
    }

    /// <summary>
    /// Keeps gumball1 within the first half and not past gumball2. In symmetric mode gumball3 is
    /// mirrored as 2·mid − T, so a normalized 0.2 becomes 0.8.
    /// </summary>
    private void Gumball1_OnDragging(object sender, EventArgs e)
    {
      if (gumball1.T > nc.Domain.ParameterAt(0.5))
        gumball1.T = nc.Domain.ParameterAt(0.5);
      if (gumball2.T > nc.Domain.ParameterAt(0.5))
        gumball2.T = 0.0;
      if (gumball2.T < gumball1.T)
        gumball1.T = gumball2.T;
      if (!asymmetricSwitch.Value)
      {
        double b = nc.Domain.ParameterAt(0.5) - gumball1.T;
        b = nc.Domain.ParameterAt(0.5) + b;
        gumball3.T = b;
      }
      Changeparameters();
    }

    /// <summary>
    /// The same clamps for gumball2, except that gumball2 is pushed up to gumball1 rather than the
    /// other way round; gumball5 follows gumball2's mirror.
    /// </summary>
    private void Gumball5_OnDragging(object sender, EventArgs e)
    {
      if (gumball1.T > nc.Domain.ParameterAt(0.5))
        gumball1.T = nc.Domain.ParameterAt(0.5);
      if (gumball2.T > nc.Domain.ParameterAt(0.5))
        gumball2.T = 0.0;
      if (gumball2.T < gumball1.T)
        gumball2.T = gumball1.T;
      if (!asymmetricSwitch.Value)
      {
        double b = nc.Domain.ParameterAt(0.5) - gumball2.T;
        b = nc.Domain.ParameterAt(0.5) + b;
        gumball5.T = b;
      }
      Changeparameters();
    }

    /// <summary>
    /// Keeps gumball3 in the second half and at or beyond gumball5. The fans update only in
    /// asymmetric mode, where this handle is active.
    /// </summary>
    private void Gumball3_OnDragging(object sender, EventArgs e)
    {
      if (gumball3.T < nc.Domain.ParameterAt(0.5))
        gumball3.T = nc.Domain.ParameterAt(0.5);
      // If gumball5 drops below the middle, it is reset to the end of the domain.
      if (gumball5.T < nc.Domain.ParameterAt(0.5))
        gumball5.T = nc.Domain.Max;
      if (gumball5.T > gumball3.T)
        gumball3.T = gumball5.T;
      if (asymmetricSwitch.Value)
        Changeparameters();
    }

    /// <summary>
    /// Converts the four gumball parameters to normalized positions and rebuilds the preview fans
    /// from the origin to each arc. Initial values: tp 0.35 gives tpEx 0.65, and tpg3 0.15 gives
    /// tpg5 0.85.
    /// </summary>
    private void Changeparameters()
    {
      UserControlHollowRing uc = this;

      uc.tp = nc.Domain.NormalizedParameterAt(gumball2.T);
      UserControlHollowRing uc2 = this;

      uc2.tpg3 = nc.Domain.NormalizedParameterAt(gumball1.T);

      tpEx = 0.5 - tp;
      tpEx = 0.5 + tpEx;

      tpg5 = 0.5 - tpg3;
      tpg5 = 0.5 + tpg5;
      UserControlHollowRing uc3 = this;

      uc3.tpIn = nc.Domain.NormalizedParameterAt(gumball5.T);
      UserControlHollowRing uc4 = this;

      uc4.intervalDomain = nc.Domain.NormalizedParameterAt(gumball3.T);

      Curve baseCurve = nc.DuplicateCurve();
      // Trim returns null on failure, and the method then returns early, leaving the previous fans
      // in place.
      baseCurve = baseCurve.Trim(gumball1.T, gumball2.T);
      if (baseCurve == null)
        return;

      Curve baseCurve2 = nc.DuplicateCurve();
      baseCurve2 = baseCurve2.Trim(gumball5.T, gumball3.T);

      if (baseCurve2 == null)
        return;
      // A failed extrusion leaves the earlier fans as they were rather than ending the drag.
      try
      {
        // Create brep from extrusion
        brepin = Surface.CreateExtrusionToPoint(baseCurve, Point3d.Origin).ToBrep();
        brepin3 = Surface.CreateExtrusionToPoint(baseCurve2, Point3d.Origin).ToBrep();
        // brepin2 is flipped so the first fan exists with both normal directions.
        brepin2 = brepin.DuplicateBrep();
        brepin4 = brepin3.DuplicateBrep();
        brepin2.Flip();

      }
      catch (Exception)
      {
        // ignored
      }

      // The middle fan spans from gumball2 to gumball5.
      Curve baseCurve3 = nc.DuplicateCurve();

      baseCurve3 = baseCurve3.Trim(gumball2.T, gumball5.T);
      if (baseCurve3 == null)
        return;

      // Create brep from extrusion
      brepin5 = Surface.CreateExtrusionToPoint(baseCurve3, Point3d.Origin).ToBrep();

    }

    /// <summary>
    /// Builds the three intervals and calls HollowRingCompute2. With the initial handles: outer
    /// 0.15–0.35, middle 0.35–0.65, inner 0.65–0.85.
    /// </summary>
    private void UpdateHollowRing(object sender, EventArgs e)
    {
      Interval outerInterval = new Interval(tpg3, tp);
      Interval middleInterval = new Interval(tp, tpEx);
      Interval innerInterval = new Interval(tpEx, tpg5);
      // In asymmetric mode the inner range comes from gumball5 and gumball3 directly, so the
      // middle range ends at gumball5 rather than the mirror of gumball2.
      if (asymmetricSwitch.Value)
      {
        innerInterval = new Interval(tpIn, intervalDomain);
        middleInterval = new Interval(tp, tpIn);
      }

      Brep[] liners;
      double linerThickness = (double)linerThicknessInput.Value;
      // A switched-off liner is passed as thickness zero.
      if (!linerSwitch.Value)
        linerThickness = 0.0;

      Brep[] result = EvroTra.Geometry.HollowRing.HollowRingCompute2(nc, brepO, breptest, brep1,
        outerInterval, innerInterval, middleInterval, (double)thicknessInput.Value, linerThickness,
        out liners, out simulationBrep);
      // Anything other than exactly one result brep keeps the previous preview.
      if (result == null || result.Length != 1)
        return;

      bre = liners;
      breptest5 = result[0];
      // The source stays hidden only while a result exists to stand in for it.
      if (breptest5 == null)
        RhinoDoc.ActiveDoc.Objects.Show(startObjects, true);
      else
        RhinoDoc.ActiveDoc.Objects.Hide(startObjects, true);
    }

    /// <summary>
    /// Second-half handles rebuild the result on release only in asymmetric mode.
    /// </summary>
    private void Gumball5_OnChange(object sender, EventArgs e)
    {
      if (asymmetricSwitch.Value)
        UpdateHollowRing(sender, e);
    }

    private void Gumball3_OnChange(object sender, EventArgs e)
    {
      if (asymmetricSwitch.Value)
        UpdateHollowRing(sender, e);
    }

    /// <summary>
    /// Uses the same clamping rules as Gumball3_OnDragging.
    /// </summary>
    private void Gumball5_OnDragging1(object sender, EventArgs e)
    {
      if (gumball3.T < nc.Domain.ParameterAt(0.5))
        gumball3.T = nc.Domain.ParameterAt(0.5);
      if (gumball5.T < nc.Domain.ParameterAt(0.5))
        gumball5.T = nc.Domain.Max;
      if (gumball5.T > gumball3.T)
        gumball3.T = gumball5.T;
      if (asymmetricSwitch.Value)
        Changeparameters();
    }

    /// <summary>
    /// Switching off snaps gumball5 and gumball3 to the mirrors of gumball2 and gumball1 and
    /// disables them; switching on enables them where they stand. Either way, the result is rebuilt
    /// and redrawn.
    /// </summary>
    private void asymmetricSwitch_ValueChanged(object sender, EventArgs e)
    {
      if (!asymmetricSwitch.Value)
      {
        if (nc != null)
        {
          if (gumball3 != null)
          {
            if (gumball5 != null)
            {
              if (gumball1 != null)
              {
                if (gumball2 != null)
                {
                  double b = nc.Domain.ParameterAt(0.5) - gumball2.T;
                  b = nc.Domain.ParameterAt(0.5) + b;
                  gumball5.T = b;
                  b = nc.Domain.ParameterAt(0.5) - gumball1.T;
                  b = nc.Domain.ParameterAt(0.5) + b;
                  gumball3.T = b;
                  gumball3.Enabled = false;
                  gumball5.Enabled = false;
                }
              }
            }
          }
        }
      }
      else
      {
        if (gumball3 != null)
        {
          if (gumball5 != null)
          {
            gumball3.Enabled = true;
            gumball5.Enabled = true;
          }
        }

      }
      FirstUpdate2();
      RhinoDoc.ActiveDoc.Views.Redraw();
    }

    private void linerSwitch_ValueChanged(object sender, EventArgs e)
    {
      FirstUpdate2();
    }

    /// <summary>
    /// Editing the liner thickness turns the liner on, so the new value is used at the next
    /// preview.
    /// </summary>
    private void linerThicknessInput_ValueChanged(object sender, EventArgs e)
    {
      linerSwitch.Value = true;
      if (null != gumball1 && null != gumball2)
        RhinoGold.UI.ScreenTools.MakeButtonFlash(previewButton);
    }
    /// <summary>
    /// Stops the flashing started by a parameter change, then rebuilds.
    /// </summary>
    private void previewButton_Click(object sender, EventArgs e)
    {
      RhinoGold.UI.ScreenTools.StopButtonFlash(previewButton);
      FirstUpdate2();
    }

    /// <summary>
    /// Full refresh: fans and parameters first, then the hollowed result, then a redraw. Does
    /// nothing before a pick has created the handles.
    /// </summary>
    private void FirstUpdate2()
    {
      if (gumball1 == null || gumball2 == null) return;
      {
        Changeparameters();

        UpdateHollowRing(null, null);
        RhinoDoc.ActiveDoc.Views.Redraw();
      }
    }
    #endregion

    /// <summary>
    /// Frees designer components before the base class cleans up.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();

      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a bottom strip with OK, cancel, help and preview buttons, plus a scrolling area that
    /// holds the face selector and a four-row parameter grid. Both numeric inputs have two
    /// decimals, a minimum and step of 0.1, and defaults of 1 for thickness and 0.8 for the liner.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(UserControlHollowRing));
      helpButton = new ButtonX();
      cancelButton = new ButtonX();
      okButton = new ButtonX();
      groupPanelParametros = new GroupPanel();
      tableLayoutPanel2 = new TableLayoutPanel();
      thicknessIcon = new PictureBox();
      asymmetricIcon = new PictureBox();
      linerIcon = new PictureBox();
      linerThicknessIcon = new PictureBox();
      linerThicknessInput = new NumericUpDown();
      linerSwitch = new SwitchButton();
      asymmetricSwitch = new SwitchButton();
      thicknessInput = new NumericUpDown();
      surfaceSelector = new SelectGeometry();
      previewButton = new ButtonX();
      panel1 = new System.Windows.Forms.Panel();
      line1 = new DevComponents.DotNetBar.Controls.Line();
      tableLayoutPanel1 = new TableLayoutPanel();
      panel2 = new System.Windows.Forms.Panel();
      groupPanelParametros.SuspendLayout();
      tableLayoutPanel2.SuspendLayout();
      ((ISupportInitialize)thicknessIcon).BeginInit();
      ((ISupportInitialize)asymmetricIcon).BeginInit();
      ((ISupportInitialize)linerIcon).BeginInit();
      ((ISupportInitialize)linerThicknessIcon).BeginInit();
      ((ISupportInitialize)linerThicknessInput).BeginInit();
      ((ISupportInitialize)thicknessInput).BeginInit();
      panel1.SuspendLayout();
      tableLayoutPanel1.SuspendLayout();
      panel2.SuspendLayout();
      SuspendLayout();
      // 
      // helpButton
      // 
      helpButton.AccessibleRole = AccessibleRole.PushButton;
      helpButton.BackColor = Color.Transparent;
      helpButton.ColorTable = eButtonColor.OrangeWithBackground;
      helpButton.Dock = DockStyle.Left;
      helpButton.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(41218));
      helpButton.Location = new System.Drawing.Point(66, 0);
      helpButton.MinimumSize = new Size(32, 32);
      helpButton.Name = Icons.StringTable2.ReadString(41253);
      helpButton.Size = new Size(33, 34);
      helpButton.Style = eDotNetBarStyle.StyleManagerControlled;
      helpButton.TabIndex = 141;
      helpButton.Click += helpButton_Click;
      // 
      // cancelButton
      // 
      cancelButton.AccessibleRole = AccessibleRole.PushButton;
      cancelButton.ColorTable = eButtonColor.OrangeWithBackground;
      cancelButton.Dock = DockStyle.Left;
      cancelButton.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(23300));
      cancelButton.Location = new System.Drawing.Point(33, 0);
      cancelButton.MinimumSize = new Size(32, 32);
      cancelButton.Name = Icons.StringTable2.ReadString(23337);
      cancelButton.Size = new Size(33, 34);
      cancelButton.Style = eDotNetBarStyle.StyleManagerControlled;
      cancelButton.TabIndex = 140;
      cancelButton.Click += RhinoGoldHollowRing_Cancel;
      // 
      // okButton
      // 
      okButton.AccessibleRole = AccessibleRole.PushButton;
      okButton.ColorTable = eButtonColor.OrangeWithBackground;
      okButton.Dock = DockStyle.Left;
      okButton.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(23362));
      okButton.Location = new System.Drawing.Point(0, 0);
      okButton.MinimumSize = new Size(32, 32);
      okButton.Name = Icons.StringTable2.ReadString(23391);
      okButton.Size = new Size(33, 34);
      okButton.Style = eDotNetBarStyle.StyleManagerControlled;
      okButton.TabIndex = 139;
      okButton.Click += RhinoGoldHollowRing_Close;
      // 
      // groupPanelParametros
      // 
      groupPanelParametros.CanvasColor = SystemColors.Control;
      groupPanelParametros.ColorSchemeStyle = eDotNetBarStyle.Office2007;
      groupPanelParametros.Controls.Add(tableLayoutPanel2);
      groupPanelParametros.DisabledBackColor = Color.Empty;
      groupPanelParametros.Dock = DockStyle.Fill;
      groupPanelParametros.Location = new System.Drawing.Point(7, 90);
      groupPanelParametros.Name = Icons.StringTable2.ReadString(6449);
      groupPanelParametros.Size = new Size(1133, 183);
      groupPanelParametros.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
      groupPanelParametros.Style.BackColorGradientAngle = 90;
      groupPanelParametros.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
      groupPanelParametros.Style.BorderBottom = eStyleBorderType.Solid;
      groupPanelParametros.Style.BorderBottomWidth = 1;
      groupPanelParametros.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
      groupPanelParametros.Style.BorderLeft = eStyleBorderType.Solid;
      groupPanelParametros.Style.BorderLeftWidth = 1;
      groupPanelParametros.Style.BorderRight = eStyleBorderType.Solid;
      groupPanelParametros.Style.BorderRightWidth = 1;
      groupPanelParametros.Style.BorderTop = eStyleBorderType.Solid;
      groupPanelParametros.Style.BorderTopWidth = 1;
      groupPanelParametros.Style.CornerDiameter = 4;
      groupPanelParametros.Style.CornerType = eCornerType.Rounded;
      groupPanelParametros.Style.TextAlignment = eStyleTextAlignment.Center;
      groupPanelParametros.Style.TextColorSchemePart = eColorSchemePart.PanelText;
      groupPanelParametros.Style.TextLineAlignment = eStyleTextAlignment.Near;
      groupPanelParametros.StyleMouseDown.CornerType = eCornerType.Square;
      groupPanelParametros.StyleMouseOver.CornerType = eCornerType.Square;
      groupPanelParametros.TabIndex = 143;
      groupPanelParametros.Text = Icons.StringTable2.ReadString(105175);
      // 
      // tableLayoutPanel2
      // 
      tableLayoutPanel2.BackColor = Color.Transparent;
      tableLayoutPanel2.ColumnCount = 2;
      tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
      tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      tableLayoutPanel2.Controls.Add(thicknessIcon, 0, 0);
      tableLayoutPanel2.Controls.Add(asymmetricIcon, 0, 1);
      tableLayoutPanel2.Controls.Add(linerIcon, 0, 2);
      tableLayoutPanel2.Controls.Add(linerThicknessIcon, 0, 3);
      tableLayoutPanel2.Controls.Add(linerThicknessInput, 1, 3);
      tableLayoutPanel2.Controls.Add(linerSwitch, 1, 2);
      tableLayoutPanel2.Controls.Add(asymmetricSwitch, 1, 1);
      tableLayoutPanel2.Controls.Add(thicknessInput, 1, 0);
      tableLayoutPanel2.Dock = DockStyle.Fill;
      tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
      tableLayoutPanel2.Name = Icons.StringTable2.ReadString(45711);
      tableLayoutPanel2.RowCount = 4;
      tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
      tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
      tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
      tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
      tableLayoutPanel2.Size = new Size(1127, 162);
      tableLayoutPanel2.TabIndex = 8;
      // 
      // thicknessIcon
      // 
      thicknessIcon.Dock = DockStyle.Right;
      thicknessIcon.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(171201));
      thicknessIcon.Location = new System.Drawing.Point(3, 3);
      thicknessIcon.Name = Icons.StringTable2.ReadString(171246);
      thicknessIcon.Size = new Size(34, 34);
      thicknessIcon.TabIndex = 149;
      thicknessIcon.TabStop = false;
      // 
      // asymmetricIcon
      // 
      asymmetricIcon.Dock = DockStyle.Right;
      asymmetricIcon.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(171279));
      asymmetricIcon.Location = new System.Drawing.Point(3, 43);
      asymmetricIcon.Name = Icons.StringTable2.ReadString(171324);
      asymmetricIcon.Size = new Size(34, 34);
      asymmetricIcon.TabIndex = 148;
      asymmetricIcon.TabStop = false;
      // 
      // linerIcon
      // 
      linerIcon.Dock = DockStyle.Right;
      linerIcon.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(171357));
      linerIcon.Location = new System.Drawing.Point(3, 83);
      linerIcon.Name = Icons.StringTable2.ReadString(171406);
      linerIcon.Size = new Size(34, 34);
      linerIcon.TabIndex = 149;
      linerIcon.TabStop = false;
      // 
      // linerThicknessIcon
      // 
      linerThicknessIcon.Dock = DockStyle.Right;
      linerThicknessIcon.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(171443));
      linerThicknessIcon.Location = new System.Drawing.Point(3, 123);
      linerThicknessIcon.Name = Icons.StringTable2.ReadString(171498);
      linerThicknessIcon.Size = new Size(34, 36);
      linerThicknessIcon.TabIndex = 149;
      linerThicknessIcon.TabStop = false;
      // 
      // linerThicknessInput
      // 
      linerThicknessInput.DecimalPlaces = 2;
      linerThicknessInput.Dock = DockStyle.Left;
      linerThicknessInput.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
      linerThicknessInput.Location = new System.Drawing.Point(43, 130);
      linerThicknessInput.Margin = new Padding(3, 10, 3, 3);
      linerThicknessInput.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
      linerThicknessInput.Name = Icons.StringTable2.ReadString(171541);
      linerThicknessInput.Size = new Size(65, 20);
      linerThicknessInput.TabIndex = 7;
      linerThicknessInput.TextAlign = HorizontalAlignment.Center;
      linerThicknessInput.Value = new decimal(new int[] { 8, 0, 0, 65536 });
      linerThicknessInput.ValueChanged += linerThicknessInput_ValueChanged;
      // 
      // linerSwitch
      // 
      linerSwitch.BackgroundStyle.CornerType = eCornerType.Square;
      linerSwitch.FocusCuesEnabled = false;
      linerSwitch.Location = new System.Drawing.Point(43, 90);
      linerSwitch.Margin = new Padding(3, 10, 3, 3);
      linerSwitch.Name = Icons.StringTable2.ReadString(171596);
      linerSwitch.Size = new Size(65, 20);
      linerSwitch.Style = eDotNetBarStyle.StyleManagerControlled;
      linerSwitch.TabIndex = 5;
      linerSwitch.ValueChanged += linerSwitch_ValueChanged;
      // 
      // asymmetricSwitch
      // 
      asymmetricSwitch.BackgroundStyle.CornerType = eCornerType.Square;
      asymmetricSwitch.FocusCuesEnabled = false;
      asymmetricSwitch.Location = new System.Drawing.Point(43, 50);
      asymmetricSwitch.Margin = new Padding(3, 10, 3, 3);
      asymmetricSwitch.Name = Icons.StringTable2.ReadString(171631);
      asymmetricSwitch.Size = new Size(65, 20);
      asymmetricSwitch.Style = eDotNetBarStyle.StyleManagerControlled;
      asymmetricSwitch.TabIndex = 3;
      asymmetricSwitch.ValueChanged += asymmetricSwitch_ValueChanged;
      // 
      // thicknessInput
      // 
      thicknessInput.DecimalPlaces = 2;
      thicknessInput.Dock = DockStyle.Left;
      thicknessInput.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
      thicknessInput.Location = new System.Drawing.Point(43, 10);
      thicknessInput.Margin = new Padding(3, 10, 3, 3);
      thicknessInput.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
      thicknessInput.Name = Icons.StringTable2.ReadString(156685);
      thicknessInput.Size = new Size(65, 20);
      thicknessInput.TabIndex = 1;
      thicknessInput.TextAlign = HorizontalAlignment.Center;
      thicknessInput.Value = new decimal(new int[] { 1, 0, 0, 0 });
      thicknessInput.ValueChanged += thicknessInput_ValueChanged;
      thicknessInput.KeyUp += thicknessInput_KeyUp;
      // 
      // surfaceSelector
      // 
      surfaceSelector.BackColor = Color.Transparent;
      surfaceSelector.BackgroundImage = (Image)resources.GetObject(Icons.StringTable2.ReadString(49510));
      surfaceSelector.BailCurve = null;
      surfaceSelector.BaseCurve = null;
      surfaceSelector.ChannelProfile = null;
      surfaceSelector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
      surfaceSelector.CustomDisplayText = null;
      surfaceSelector.CustomToolTipBottomLeftText = null;
      surfaceSelector.CustomToolTipBottomRightText = null;
      surfaceSelector.CustomToolTipMainText = null;
      surfaceSelector.CustomToolTipTopLeftText = null;
      surfaceSelector.CustomToolTipTopRightText = null;
      surfaceSelector.Dock = DockStyle.Fill;
      surfaceSelector.Flash = true;
      surfaceSelector.Flip = false;
      surfaceSelector.GemTemplate = null;
      surfaceSelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Surface;
      surfaceSelector.HideElements = false;
      surfaceSelector.HideMainButton = false;
      surfaceSelector.ImagePath = null;
      surfaceSelector.IsSelecting = false;
      surfaceSelector.LoadDefaultElement = true;
      surfaceSelector.Location = new System.Drawing.Point(8, 8);
      surfaceSelector.LockElements = false;
      surfaceSelector.Margin = new Padding(4);
      surfaceSelector.Material = null;
      surfaceSelector.Name = Icons.StringTable2.ReadString(49573);
      surfaceSelector.Profile = null;
      surfaceSelector.QuantityInterval = false;
      surfaceSelector.QuantityToSelect = 0u;
      surfaceSelector.Required = true;
      surfaceSelector.RhinoMold = false;
      surfaceSelector.SecondRing = null;
      surfaceSelector.ShankCurve = null;
      surfaceSelector.ShowAddButton = false;
      surfaceSelector.ShowFlipButton = false;
      surfaceSelector.ShowTextInViewport = true;
      surfaceSelector.SideCurve = null;
      surfaceSelector.SignetTopCurve = null;
      surfaceSelector.Size = new Size(1131, 75);
      surfaceSelector.SubObjectSelection = false;
      surfaceSelector.TabIndex = 145;
      surfaceSelector.Texture = null;
      surfaceSelector.WorkAsButton = true;
      surfaceSelector.SelectedGeometry += surfaceSelector_SelectedGeometry;
      // 
      // previewButton
      // 
      previewButton.AccessibleRole = AccessibleRole.PushButton;
      previewButton.ColorTable = eButtonColor.OrangeWithBackground;
      previewButton.Dock = DockStyle.Left;
      previewButton.FocusCuesEnabled = false;
      previewButton.Image = RhinoGold.Properties.Resources.preview;
      previewButton.Location = new System.Drawing.Point(107, 0);
      previewButton.MinimumSize = new Size(32, 32);
      previewButton.Name = Icons.StringTable2.ReadString(113313);
      previewButton.Size = new Size(33, 34);
      previewButton.Style = eDotNetBarStyle.StyleManagerControlled;
      previewButton.TabIndex = 146;
      previewButton.Click += previewButton_Click;
      // 
      // panel1
      // 
      panel1.Controls.Add(previewButton);
      panel1.Controls.Add(line1);
      panel1.Controls.Add(helpButton);
      panel1.Controls.Add(cancelButton);
      panel1.Controls.Add(okButton);
      panel1.Dock = DockStyle.Bottom;
      panel1.Location = new System.Drawing.Point(0, 557);
      panel1.Name = Icons.StringTable2.ReadString(7420);
      panel1.Size = new Size(1153, 34);
      panel1.TabIndex = 147;
      // 
      // line1
      // 
      line1.Dock = DockStyle.Left;
      line1.ForeColor = Color.Silver;
      line1.Location = new System.Drawing.Point(99, 0);
      line1.Name = Icons.StringTable2.ReadString(41207);
      line1.Size = new Size(8, 34);
      line1.TabIndex = 147;
      line1.Text = Icons.StringTable2.ReadString(41207);
      line1.VerticalLine = true;
      // 
      // tableLayoutPanel1
      // 
      tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      tableLayoutPanel1.ColumnCount = 1;
      tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      tableLayoutPanel1.Controls.Add(surfaceSelector, 0, 0);
      tableLayoutPanel1.Controls.Add(groupPanelParametros, 0, 1);
      tableLayoutPanel1.Location = new System.Drawing.Point(0, 3);
      tableLayoutPanel1.Name = Icons.StringTable2.ReadString(35717);
      tableLayoutPanel1.Padding = new Padding(4);
      tableLayoutPanel1.RowCount = 2;
      tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 83F));
      tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 189F));
      tableLayoutPanel1.Size = new Size(1147, 277);
      tableLayoutPanel1.TabIndex = 148;
      // 
      // panel2
      // 
      panel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      panel2.AutoScroll = true;
      panel2.Controls.Add(tableLayoutPanel1);
      panel2.Location = new System.Drawing.Point(3, 22);
      panel2.Name = Icons.StringTable2.ReadString(7450);
      panel2.Size = new Size(1147, 533);
      panel2.TabIndex = 149;
      // 
      // UserControlHollowRing
      // 
      AutoScaleMode = AutoScaleMode.None;
      Controls.Add(panel2);
      Controls.Add(panel1);
      Margin = new Padding(4);
      Name = Icons.StringTable2.ReadString(171674);
      Size = new Size(1153, 591);
      Load += RhinoGoldHollowRing_Load;
      Controls.SetChildIndex(panel1, 0);
      Controls.SetChildIndex(panel2, 0);
      groupPanelParametros.ResumeLayout(false);
      tableLayoutPanel2.ResumeLayout(false);
      ((ISupportInitialize)thicknessIcon).EndInit();
      ((ISupportInitialize)asymmetricIcon).EndInit();
      ((ISupportInitialize)linerIcon).EndInit();
      ((ISupportInitialize)linerThicknessIcon).EndInit();
      ((ISupportInitialize)linerThicknessInput).EndInit();
      ((ISupportInitialize)thicknessInput).EndInit();
      panel1.ResumeLayout(false);
      tableLayoutPanel1.ResumeLayout(false);
      panel2.ResumeLayout(false);
      ResumeLayout(false);
    }
  }
}
