/*
 * Hosts the interactive panel that splits one selected brep into a two-part hinge, previews it in
 * the Rhino viewport, and commits it to the document. On load it hooks display pipeline events,
 * adopts an existing hinge pair if there is one, and builds an MgoHinge worker. Parameters flow
 * from the numeric fields and the plane gumball through GetParameters into that worker. When the
 * worker completes it sets _previewReady, and the draw and bounding-box handlers then switch from
 * the source brep to the generated breps. Three gumballs share the plane and radius state, while
 * the angle slider only changes the rotations applied at draw time. KillControl unhooks everything
 * and, on accept, replaces old hinge objects with the new pair in one undo record.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RGLocalization;
using Extension_Library;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using Rhino.UI;
using RhinoGold.IXVANOR.Controls;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using RhinoGold.UI.SelectorDialogs.PresetSelector;
using EvroTra;
using EvroTra.Geometry.Hinge;
using EvroTra.Gumballs;
using EvroTra.Kernel;
using EvroTra.Materials;
using EvroTra.Mold;
using EvroTra.Objects;
using EvroTra.Presets;
using EvroTra.RhinoGoldSettings;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Font = System.Drawing.Font;
using Line = Rhino.Geometry.Line;
using Padding = System.Windows.Forms.Padding;
using Panel = System.Windows.Forms.Panel;
using Point = System.Drawing.Point;
using ToolTip = System.Windows.Forms.ToolTip;

namespace RhinoGold.Comandos.Jewellery.Hinge
{
  /// <summary>
  /// _gumball stays null until a view radio button creates it, and many handlers return early until
  /// then. In that state GetParameters falls back to the world XY plane with no geometry.
  /// </summary>
  public class UserControlHinge : MainRhinoGoldUserControl
  {
    /// <summary>
    /// _angle starts at zero, so DrawOverlay draws no angle annotation until the slider moves.
    /// Localizing and styling come after InitializeComponent because they change the panels it
    /// creates.
    /// </summary>
    public UserControlHinge()
    {
      this._angle = 0.0;
      this.InitializeComponent();
      this.LocalizeControls();
      this.ApplyPanelStyles();
    }

    /// <summary>
    /// Tears down the session. If addToDoc is true but no breps have been generated yet, it returns
    /// before unhooking anything, so the panel stays live. Cancelling always proceeds. Display
    /// handlers are removed first so the viewport stops drawing preview geometry.
    /// </summary>
    public override void KillControl(bool addToDoc = true)
    {
      if (addToDoc && this._mgoHinge.Breps == null)
      {
        return;
      }
      Rhino.Display.DisplayPipeline.CalculateBoundingBox  -= this.DisplayPipeline_CalculateBoundingBox;
      Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents  -= this.DisplayPipeline_CalculateBoundingBox;
      Rhino.Display.DisplayPipeline.PostDrawObjects  -= this.DisplayPipeline_PostDrawObjects;
      Rhino.Display.DisplayPipeline.DrawOverlay  -= this.DisplayPipeline_DrawOverlay;
      if (this._gumball != null)
      {
        this.DisposeGumballs();
      }
      // Shows the source brep again, since it was hidden while the material-shaded copy or the
      // preview was drawn in its place.
      this.ShowSelectedGeometry(true);
      // Adopted hinge halves were hidden on load. They are shown here so that a cancel leaves them
      // as they were, and an accept then deletes them.
      foreach (Guid geometryId in this._existingHingeIds)
      {
        RhinoDoc.ActiveDoc.Objects.Show(geometryId, true);
      }
      if (addToDoc)
      {
        // Deleting the old pair, adding the new pair and removing the source brep are grouped, so
        // a single undo reverts the whole accept.
        uint record = RhinoDoc.ActiveDoc.BeginUndoRecord(EncryptedStrings.Get(7649));
        foreach (Guid item in this._existingHingeIds)
        {
          RhinoDoc.ActiveDoc.Objects.Delete(item, true);
        }
        // Both halves store the same parameters, so reopening the tool can rebuild the hinge from
        // either one.
        HingeParameters hingeParameters = this.GetParameters();
        HingeBrepObject element = new HingeBrepObject(this._mgoHinge.Breps[0], hingeParameters);
        Objects.AddObjectToTheDocument(element, this._material);
        HingeBrepObject element2 = new HingeBrepObject(this._mgoHinge.Breps[1], hingeParameters);
        Objects.AddObjectToTheDocument(element2, this._material);
        // Each half records the other's Id. These links are written only after both objects have
        // been added.
        element2.PairedId = element.Id;
        element.PairedId = element2.Id;
        // When no hinge was being edited, the selected brep is the user's own object and is
        // consumed by the split. When editing, it is the temporary copy made on load, and the
        // block below removes it.
        if (this._existingHingeIds.Count == 0)
        {
          RhinoDoc.ActiveDoc.Objects.Delete(this.selectGeometry.BrepsID[0], true);
        }
        RhinoDoc.ActiveDoc.EndUndoRecord(record);
      }
      // This also runs on cancel. It removes the temporary brep that load re-added from the stored
      // hinge geometry.
      if (this._existingHingeIds.Count != 0)
      {
        RhinoDoc.ActiveDoc.Objects.Delete(this.selectGeometry.BrepsID[0], true);
      }
      // The worker events are removed last, and base.KillControl receives the same addToDoc flag.
      this._mgoHinge.RunWorkerCompleted  -= this.MgoHinge_RunWorkerCompleted;
      this._mgoHinge.ProgressChanged  -= this.MgoHinge_ProgressChanged;
      base.KillControl(addToDoc);
    }

    /// <summary>
    /// Keeps the blue external circle and its field in step with the outer handle. The handle
    /// measures a radius, so a distance of 1.5 shows 3.00 in the field. Setting Value raises
    /// Parameter_ValueChanged, which flashes Preview. The field's Maximum is 5000, so the radius
    /// must stay at or below 2500 for the value to be accepted.
    /// </summary>
    private void GumballExternal_Changed(object sender, EventArgs e)
    {
      this._circleBail2 = new Circle(this._gumball.CurrentPlane, this._gumball2.Distance);
      this.numericExternalDiameter.Value = (decimal)(this._gumball2.Distance * 2.0);
    }

    /// <summary>
    /// Does the same for the red internal circle and its field, driven by _gumball1.
    /// </summary>
    private void GumballInternal_Changed(object sender, EventArgs e)
    {
      this._circle = new Circle(this._gumball.CurrentPlane, this._gumball1.Distance);
      this.numericInternalDiameter.Value = (decimal)(this._gumball1.Distance * 2.0);
    }

    /// <summary>
    /// KillControl ignores this click until a preview has produced breps.
    /// </summary>
    private void ButtonAccept_Click(object sender, EventArgs e)
    {
      this.KillControl(true);
    }

    /// <summary>
    /// Discards the preview and restores hidden objects without adding or deleting hinge objects.
    /// </summary>
    private void ButtonCancel_Click(object sender, EventArgs e)
    {
      this.KillControl(false);
    }

    private void ButtonHelp_Click(object sender, EventArgs e)
    {
      EvroTra.Tools.Help.RunHelp(EncryptedStrings.Get(7649));
    }

    /// <summary>
    /// A run needs a plane gumball, a first selected object with brep form, and the worker;
    /// otherwise the click does nothing. Results come back through the ProgressChanged and
    /// RunWorkerCompleted handlers.
    /// </summary>
    private void ButtonPreview_Click(object sender, EventArgs e)
    {
      if (this._gumball == null || this.selectGeometry.Breps.Count == 0 || !this.selectGeometry.Breps[0].HasBrepForm || this._mgoHinge == null)
      {
        return;
      }
      ScreenTools.StopButtonFlash(this.ButtonPreview);
      HingeParameters parameters = this.GetParameters();
      this.StartHinge(parameters);
    }

    /// <summary>
    /// The source brep is shown while the user picks, so it can be clicked.
    /// </summary>
    private void SelectGeometry_StartSelecting(object sender, EventArgs e)
    {
      this.ShowSelectedGeometry(true);
    }

    /// <summary>
    /// The brep is hidden again because DisplayPipeline_PostDrawObjects draws it with the chosen
    /// material.
    /// </summary>
    private void SelectGeometry_FinishSelecting(object sender, EventArgs e)
    {
      this.ShowSelectedGeometry(false);
    }

    /// <summary>
    /// The dialog result is not checked; only a selected object that is a HingePreset is applied.
    /// </summary>
    private void ButtonPresets_Click(object sender, EventArgs e)
    {
      SelectorPresetsDlg hingePresetsSelectorDialog = new SelectorPresetsDlg(RhinoGoldObjectTypes.Hinge);
      DialogResult dialogResult = hingePresetsSelectorDialog.ShowDialog();
      HingePreset hingePreset = hingePresetsSelectorDialog.Selected as HingePreset;
      if (hingePreset != null)
      {
        this.LoadParameters(hingePreset.Parameters);
      }
    }

    /// <summary>
    /// Copies stored values into the fields. If the gumballs exist, it then moves the plane gumball
    /// and both radius handles to the stored plane, halving each diameter into a radius. The change
    /// handlers are called directly to rebuild the circles, and a preview is requested at the end.
    /// That request does nothing while there is no gumball or selection.
    /// </summary>
    private void LoadParameters(HingeParameters hingeParameters)
    {
      this.numericExternalDiameter.Value = (decimal)hingeParameters.ExternalDiameter;
      this.numericInternalDiameter.Value = (decimal)hingeParameters.InternalDiameter;
      this.numericNumberMale.Value = (decimal)hingeParameters.NumberMale;
      this.numericTolerance.Value = (decimal)hingeParameters.Tolerance;
      this.numericWidthMale.Value = (decimal)hingeParameters.WidthMale;
      if (this._gumball != null)
      {
        this._gumball.CurrentPlane = new Plane(hingeParameters.Plane);
        this._gumball2.Origin = hingeParameters.Plane.Origin;
        this._gumball2.Distance = hingeParameters.ExternalDiameter / 2.0;
        this.GumballExternal_Changed(this, null);
        this._gumball1.Origin = hingeParameters.Plane.Origin;
        this._gumball1.Distance = hingeParameters.InternalDiameter / 2.0;
        this.GumballInternal_Changed(this, null);
      }
      this.ButtonPreview_Click(this, null);
    }

    /// <summary>
    /// Needs a generated hinge. It proposes a default name, and if that name is taken among the
    /// preset files in any subfolder, it appends a counter starting at 2. The counter grows until
    /// the suffixed name is also free.
    /// </summary>
    private void ButtonItemSavePreset_Click(object sender, EventArgs e)
    {
      if (this._mgoHinge == null || this._mgoHinge.Breps == null)
      {
        return;
      }
      if (!Directory.Exists(EvroTra.RhinoGoldSettings.Settings.FolderPresetsHinge))
      {
        Directory.CreateDirectory(EvroTra.RhinoGoldSettings.Settings.FolderPresetsHinge);
      }
      string text = EncryptedStrings.Get(7649);
      List<string> list = (from fileName in Directory.GetFiles(EvroTra.RhinoGoldSettings.Settings.FolderPresetsHinge, EncryptedStrings.Get(315789) + EncryptedStrings.Get(252254), SearchOption.AllDirectories)
      select Path.GetFileNameWithoutExtension(fileName)).ToList<string>();
      if (list.Contains(text))
      {
        int num = 2;
        while (list.Contains(text + EncryptedStrings.Get(315835) + num.ToString() + EncryptedStrings.Get(166114)))
        {
          num++;
        }
        text = text + EncryptedStrings.Get(315835) + num.ToString() + EncryptedStrings.Get(166114);
      }
      // A cancelled prompt or a blank name stops the method before any state changes.
      if (InputBox.InputBoxTool(Localize.sSaveAs, Localize.sType_a_Name, ref text) != DialogResult.OK)
      {
        return;
      }
      if (string.IsNullOrEmpty(text) || string.IsNullOrWhiteSpace(text))
      {
        return;
      }
      // For the thumbnail, the gumball handles are switched off and the slider is driven to
      // Maximum, so the hinge appears fully opened without handles. The overlay is also unhooked
      // during capture. Parameters are read before the slider moves. Afterwards both radius
      // handles take the plane gumball's previous enabled state, and the slider returns to its old
      // value, which recomputes the transforms.
      bool flag = false;
      if (this._gumball != null)
      {
        flag = this._gumball.EnableGumball;
        this._gumball.EnableGumball = false;
        this._gumball1.Enabled = false;
        this._gumball2.Enabled = false;
      }
      HingeParameters hingeParameters = this.GetParameters();
      int value = this.sliderAngle.Value;
      this.sliderAngle.Value = this.sliderAngle.Maximum;
      Rhino.Display.DisplayPipeline.DrawOverlay  -= this.DisplayPipeline_DrawOverlay;
      Image preview = Graphical.GetPreview(this._mgoHinge.BoundingBox);
      if (this._gumball != null)
      {
        this._gumball.EnableGumball = flag;
        this._gumball1.Enabled = flag;
        this._gumball2.Enabled = flag;
      }
      Rhino.Display.DisplayPipeline.DrawOverlay  += this.DisplayPipeline_DrawOverlay;
      this.sliderAngle.Value = value;
      HingePreset hingePreset = new HingePreset(text, EvroTra.RhinoGoldSettings.Settings.FolderPresetsHinge, preview, hingeParameters);
      hingePreset.Save();
    }

    /// <summary>
    /// Toggles playback. Each 50 ms tick advances the slider by one step.
    /// </summary>
    private void ButtonXPlay_Click(object sender, EventArgs e)
    {
      if (this.timerAnimation.Enabled)
      {
        this.timerAnimation.Enabled = false;
        return;
      }
      this.timerAnimation.Interval = 50;
      this.timerAnimation.Enabled = true;
      this.timerAnimation.Start();
    }

    /// <summary>
    /// The timer stops itself at Maximum. Starting playback at Maximum stops on the first tick
    /// without moving the slider.
    /// </summary>
    private void TimerAnimation_Tick(object sender, EventArgs e)
    {
      if (this.sliderAngle.Value != this.sliderAngle.Maximum)
      {
        Slider slider = this.sliderAngle;
        int value = slider.Value;
        slider.Value = value + 1;
        return;
      }
      this.timerAnimation.Stop();
    }

    /// <summary>
    /// Scans the HingeBrepObjects. The first one becomes the hinge being edited: its stored source
    /// geometry is re-added as a temporary brep and selected, its parameters are loaded and its Id
    /// is recorded. A later hinge is kept only if some hinge so far is in the pre-selection and its
    /// parameters equal the loaded ones. Otherwise the temporary brep is deleted and the next
    /// object becomes the candidate. For objects A, B, C (selected), D: A is loaded, then dropped
    /// at B, C is loaded, and D joins only if its parameters equal C's.
    /// </summary>
    private void UserControlHinge_Load(object sender, EventArgs e)
    {
      this.panelViews.Enabled = false;
      Rhino.Display.DisplayPipeline.CalculateBoundingBox  += this.DisplayPipeline_CalculateBoundingBox;
      Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents  += this.DisplayPipeline_CalculateBoundingBox;
      Rhino.Display.DisplayPipeline.PostDrawObjects  += this.DisplayPipeline_PostDrawObjects;
      Rhino.Display.DisplayPipeline.DrawOverlay  += this.DisplayPipeline_DrawOverlay;
      List<RhinoObject> list = new List<RhinoObject>(RhinoDoc.ActiveDoc.Objects.GetObjectList(typeof(HingeBrepObject)));
      List<RhinoObject> list2 = new List<RhinoObject>(RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(true, true));
      bool flag = true;
      this._existingHingeIds = new List<Guid>();
      bool flag2 = false;
      using (List<RhinoObject>.Enumerator enumerator = list.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          RhinoObject rhinoObject = enumerator.Current;
          if (rhinoObject is HingeBrepObject)
          {
            if (flag)
            {
              flag = false;
              HingeBrepObject customBrepObject = rhinoObject as HingeBrepObject;
              Guid geometryId = RhinoDoc.ActiveDoc.Objects.Add(customBrepObject.Parameters.Geometry);
              RhinoDoc.ActiveDoc.Objects.Select(geometryId);
              this.selectGeometry.SetBrepIDs(new List<Guid>
              {
                geometryId
              });
              // LoadParameters moves the gumballs only when _gumball is non-null, so this line
              // comes before it.
              this.radioButtonFront.Select();
              this.LoadParameters(customBrepObject.Parameters);
              flag2 = list2.Contains(rhinoObject);
              this._existingHingeIds.Add(customBrepObject.Id);
              // Calls the selection handler directly to pick the material and enable the views
              // panel, then hides the temporary brep.
              this.SelectGeometry_SelectedGeometry(this, null);
              this.ShowSelectedGeometry(false);
            }
            else
            {
              HingeBrepObject customBrepObject2 = rhinoObject as HingeBrepObject;
              if (!flag2)
              {
                flag2 = list2.Contains(rhinoObject);
              }
              if (!flag2)
              {
                RhinoDoc.ActiveDoc.Objects.Delete(this.selectGeometry.BrepsID[0], true);
                this._existingHingeIds.Clear();
                flag = true;
                continue;
              }
              // GetParameters reads the fields just loaded from the first hinge, so only halves
              // with equal parameters join the pair being edited.
              if (customBrepObject2.Parameters.Equals(this.GetParameters()))
              {
                this._existingHingeIds.Add(rhinoObject.Id);
              }
            }
          }
        }
      }
      // Adopted halves stay hidden while editing. KillControl later shows or deletes them.
      foreach (Guid guid in this._existingHingeIds)
      {
        RhinoDoc.ActiveDoc.Objects.Hide(guid, true);
      }
      HingeParameters hingeParameters = this.GetParameters();
      // The worker is built once here. Each later run passes it new parameters through
      // BrepSelected.
      this._mgoHinge = new MgoHinge(hingeParameters);
      this._mgoHinge.RunWorkerCompleted  += this.MgoHinge_RunWorkerCompleted;
      this._mgoHinge.ProgressChanged  += this.MgoHinge_ProgressChanged;
      // Two identity transforms, one per half, so each half is drawn unrotated until the slider
      // sets an angle.
      this._transforms = new List<Transform>
      {
        Transform.Identity,
        Transform.Identity
      };
      // An adopted hinge is regenerated immediately so its preview appears.
      if (this._existingHingeIds.Count != 0)
      {
        this.ButtonPreview_Click(this, null);
      }
      // Objects the user had selected before opening the tool are passed to the selector.
      if (list2.Count != 0)
      {
        this.selectGeometry.LoadRhinoPreSelectedGeometry(null, true);
      }
    }

    /// <summary>
    /// The slider maps linearly to 0 to 90 degrees per half. The halves rotate in opposite
    /// directions about the gumball plane normal, so the total opening is twice _angle. For
    /// example, a slider at half of Maximum gives pi/4 per half, which is 90 degrees of opening.
    /// The direction switch also routes here and flips the sign. Nothing happens until _gumball exists.
    /// </summary>
    private void SliderAngle_ValueChanged(object sender, EventArgs e)
    {
      if (this._gumball == null)
      {
        return;
      }
      this._angle = (double)((1.0 * this.sliderAngle.Value / this.sliderAngle.Maximum) * 3.141592653589793 / 2.0);
      if (this.switchButtonDirection.Value)
      {
        this._angle *= -1.0;
      }
      // Entry 0 rotates by +_angle and entry 1 by -_angle. The draw and bounding-box handlers
      // apply them to Breps[0] and Breps[1] in that order.
      this._transforms = new List<Transform>();
      this._transforms.Add(Transform.Rotation(this._angle, this._gumball.CurrentPlane.Normal, this._gumball.CurrentPlane.Origin));
      this._transforms.Add(Transform.Rotation(-this._angle, this._gumball.CurrentPlane.Normal, this._gumball.CurrentPlane.Origin));
      RhinoDoc.ActiveDoc.Views.Redraw();
    }

    /// <summary>
    /// Only flags that a new preview is needed. Geometry is recomputed when Preview is clicked.
    /// </summary>
    private void Parameter_ValueChanged(object sender, EventArgs e)
    {
      if (!this.selectGeometry.ObjectsID.Any<Guid>())
      {
        return;
      }
      ScreenTools.MakeButtonFlash(this.ButtonPreview);
    }

    /// <summary>
    /// Front uses the world ZX plane; Top and Side below differ only in the plane. The old gumballs
    /// are unhooked and disposed first so their handlers stop firing. The internal handle runs
    /// along the plane's X axis and the external one along Y. Each starts at half the current
    /// diameter.
    /// </summary>
    private void RadioButtonFront_CheckedChanged(object sender, EventArgs e)
    {
      if (this._gumball != null)
      {
        this.DisposeGumballs();
      }
      this._gumball = new GumballOnPlane(Plane.WorldZX);
      this._gumball.Enabled = true;
      this._gumball.EnableGumball = true;
      this._gumball.OnChange += this.Gumball_Changed;
      this._gumball.OnDragging += this.Gumball_Changed;
      this._gumball1 = new Gumball1D(Plane.WorldZX.Origin, Plane.WorldZX.XAxis, Gumball1D.Gumball1DMode.OneDistance);
      this._gumball1.Enabled = true;
      this._gumball1.OnDragging += this.GumballInternal_Changed;
      this._gumball1.OnChange += this.GumballInternal_Changed;
      this._gumball2 = new Gumball1D(Plane.WorldZX.Origin, Plane.WorldZX.YAxis, Gumball1D.Gumball1DMode.OneDistance);
      this._gumball2.Enabled = true;
      this._gumball2.Color = Color.DarkBlue;
      this._gumball2.ColorOver = Color.Blue;
      this._gumball2.OnDragging += this.GumballExternal_Changed;
      this._gumball2.OnChange += this.GumballExternal_Changed;
      this._gumball2.Distance = (double)this.numericExternalDiameter.Value / 2.0;
      this._gumball1.Distance = (double)this.numericInternalDiameter.Value / 2.0;
      // Moves both radius handles to the plane origin and rebuilds both circles.
      this.Gumball_Changed(this, null);
    }

    /// <summary>
    /// Any move of the plane gumball drags both radius handle origins with it and rebuilds the
    /// circles on the new plane. Rebuilding the circles also rewrites the diameter fields.
    /// </summary>
    private void Gumball_Changed(object sender, EventArgs e)
    {
      this._gumball1.Origin = this._gumball.CurrentPlane.Origin;
      this._gumball2.Origin = this._gumball.CurrentPlane.Origin;
      ScreenTools.MakeButtonFlash(this.ButtonPreview);
      this.GumballExternal_Changed(this, null);
      this.GumballInternal_Changed(this, null);
      RhinoDoc.ActiveDoc.Views.Redraw();
    }

    /// <summary>
    /// Top view, on the world XY plane.
    /// </summary>
    private void RadioButtonTop_CheckedChanged(object sender, EventArgs e)
    {
      if (this._gumball != null)
      {
        this.DisposeGumballs();
      }
      this._gumball = new GumballOnPlane(Plane.WorldXY);
      this._gumball.Enabled = true;
      this._gumball.EnableGumball = true;
      this._gumball.OnChange += this.Gumball_Changed;
      this._gumball.OnDragging += this.Gumball_Changed;
      this._gumball1 = new Gumball1D(Plane.WorldXY.Origin, Plane.WorldXY.XAxis, Gumball1D.Gumball1DMode.OneDistance);
      this._gumball1.Enabled = true;
      this._gumball1.OnDragging += this.GumballInternal_Changed;
      this._gumball1.OnChange += this.GumballInternal_Changed;
      this._gumball2 = new Gumball1D(Plane.WorldXY.Origin, Plane.WorldXY.YAxis, Gumball1D.Gumball1DMode.OneDistance);
      this._gumball2.Enabled = true;
      this._gumball2.Color = Color.DarkBlue;
      this._gumball2.ColorOver = Color.Blue;
      this._gumball2.OnDragging += this.GumballExternal_Changed;
      this._gumball2.OnChange += this.GumballExternal_Changed;
      this._gumball2.Distance = (double)this.numericExternalDiameter.Value / 2.0;
      this._gumball1.Distance = (double)this.numericInternalDiameter.Value / 2.0;
      this.Gumball_Changed(this, null);
    }

    /// <summary>
    /// Needs all three gumballs. Callers check only _gumball, which works because the three radio
    /// handlers always create the three together.
    /// </summary>
    private void DisposeGumballs()
    {
      this._gumball.OnChange -= this.Gumball_Changed;
      this._gumball.OnDragging -= this.Gumball_Changed;
      this._gumball.Dispose();
      this._gumball1.OnDragging -= this.GumballInternal_Changed;
      this._gumball1.OnChange -= this.GumballInternal_Changed;
      this._gumball1.Dispose();
      this._gumball2.OnDragging -= this.GumballExternal_Changed;
      this._gumball2.OnChange -= this.GumballExternal_Changed;
      this._gumball2.Dispose();
    }

    /// <summary>
    /// Side view, on the world YZ plane.
    /// </summary>
    private void RadioButtonSide_CheckedChanged(object sender, EventArgs e)
    {
      if (this._gumball != null)
      {
        this.DisposeGumballs();
      }
      this._gumball = new GumballOnPlane(Plane.WorldYZ);
      this._gumball.Enabled = true;
      this._gumball.EnableGumball = true;
      this._gumball.OnChange += this.Gumball_Changed;
      this._gumball.OnDragging += this.Gumball_Changed;
      this._gumball1 = new Gumball1D(Plane.WorldYZ.Origin, Plane.WorldYZ.XAxis, Gumball1D.Gumball1DMode.OneDistance);
      this._gumball1.Enabled = true;
      this._gumball1.OnDragging += this.GumballInternal_Changed;
      this._gumball1.OnChange += this.GumballInternal_Changed;
      this._gumball2 = new Gumball1D(Plane.WorldYZ.Origin, Plane.WorldYZ.YAxis, Gumball1D.Gumball1DMode.OneDistance);
      this._gumball2.Enabled = true;
      this._gumball2.Color = Color.DarkBlue;
      this._gumball2.ColorOver = Color.Blue;
      this._gumball2.OnDragging += this.GumballExternal_Changed;
      this._gumball2.OnChange += this.GumballExternal_Changed;
      this._gumball2.Distance = (double)this.numericExternalDiameter.Value / 2.0;
      this._gumball1.Distance = (double)this.numericInternalDiameter.Value / 2.0;
      this.Gumball_Changed(this, null);
    }

    /// <summary>
    /// Runs after a brep is picked. The material comes from the brep's own material when that maps
    /// to a library material id; otherwise the default metal material's id is used. The id string
    /// is parsed as a Guid, which throws if it is not a valid Guid.
    /// </summary>
    private void SelectGeometry_SelectedGeometry(object sender, GeometryArgs e)
    {
      if (!this.selectGeometry.Breps.Any<Brep>())
      {
        return;
      }
      this.panelViews.Enabled = true;
      string text;
      RhinoObject rhinoObject = RhinoDoc.ActiveDoc.Objects.Find(this.selectGeometry.BrepsID[0]);
      if (LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(rhinoObject.Attributes.MaterialIndex, out text))
      {
        Guid materialId = new Guid(text);
        LibraryMaterial.GetMaterialFromId(materialId, out this._material);
      }
      else
      {
        ObjectAttributes objectAttributes = LibraryMaterial.GetDefaultMaterialObjectAttributes(RhinoDoc.ActiveDoc, RhinoGoldMaterialType.Metal, null);
        this._material = new RhinoGoldMaterial();
        LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(objectAttributes.MaterialIndex, out text);
        Guid materialId2 = new Guid(text);
        LibraryMaterial.GetMaterialFromId(materialId2, out this._material);
      }
      // A finished preview is cleared, so drawing returns to the source brep. Otherwise, if the
      // gumball is still at the world origin, the view is matched to the active construction
      // plane: XY gives Top, YZ gives Side, and any other plane gives Front.
      if (this._previewReady)
      {
        this._previewReady = false;
      }
      else if (this._gumball != null && this._gumball.CurrentPlane.Origin == Point3d.Origin)
      {
        ConstructionPlane constructionPlane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.GetConstructionPlane();
        if (constructionPlane.Plane == Plane.WorldXY)
        {
          this.radioButtonTop.Checked = true;
        }
        else if (constructionPlane.Plane == Plane.WorldYZ)
        {
          this.radioButtonSide.Checked = true;
        }
        else
        {
          this.radioButtonFront.Checked = true;
        }
      }
      RhinoDoc.ActiveDoc.Views.Redraw();
    }

    /// <summary>
    /// Stops when geometry is null, for example when GetParameters had no gumball. Clearing
    /// _previewReady makes the viewport draw the source brep while the worker runs.
    /// </summary>
    private void StartHinge(HingeParameters hingeParameters)
    {
      if (hingeParameters.Geometry == null)
      {
        return;
      }
      this._previewReady = false;
      this.progressBar.TextVisible = false;
      this._mgoHinge.BrepSelected(hingeParameters);
      this._mgoHinge.StartHinge();
    }

    /// <summary>
    /// With a gumball, the plane and the first selected brep come from live state, and Breps[0]
    /// must exist. Without one, world XY and null geometry are used, and StartHinge rejects that.
    /// </summary>
    private HingeParameters GetParameters()
    {
      if (this._gumball != null)
      {
        return new HingeParameters(this._gumball.CurrentPlane, this.selectGeometry.Breps[0])
        {
          ExternalDiameter = (double)this.numericExternalDiameter.Value,
          InternalDiameter = (double)this.numericInternalDiameter.Value,
          Tolerance = (double)this.numericTolerance.Value,
          WidthMale = (double)this.numericWidthMale.Value,
          NumberMale = (int)this.numericNumberMale.Value
        };
      }
      return new HingeParameters(Plane.WorldXY, null)
      {
        ExternalDiameter = (double)this.numericExternalDiameter.Value,
        InternalDiameter = (double)this.numericInternalDiameter.Value,
        Tolerance = (double)this.numericTolerance.Value,
        WidthMale = (double)this.numericWidthMale.Value,
        NumberMale = (int)this.numericNumberMale.Value
      };
    }

    /// <summary>
    /// Applies the shared style to the three group panels.
    /// </summary>
    private void ApplyPanelStyles()
    {
      GroupPanel groupPanel = this.groupPanelParameters;
      UserControlUtils.ApplyStyle(groupPanel);
      groupPanel = this.groupPanelSelect;
      UserControlUtils.ApplyStyle(groupPanel);
      groupPanel = this.groupPanelViews;
      UserControlUtils.ApplyStyle(groupPanel);
    }

    /// <summary>
    /// The tooltip appears after 500 ms and hides after 5 s.
    /// </summary>
    private void LocalizeControls()
    {
      this.groupPanelParameters.Text = Localize.sParameters;
      this.groupPanelSelect.Text = Localize.sSelect;
      this.groupPanelViews.Text = Localize.sViews;
      base.SetTopic(Localize.sHinge);
      ToolTip toolTip = new ToolTip();
      toolTip.AutoPopDelay = 5000;
      toolTip.InitialDelay = 500;
      toolTip.ReshowDelay = 500;
      toolTip.ShowAlways = true;
      toolTip.SetToolTip(this.radioButtonFront, Localize.sView_front);
      toolTip.SetToolTip(this.radioButtonSide, Localize.sView_Side);
      toolTip.SetToolTip(this.radioButtonTop, Localize.sView_Top);
      toolTip.SetToolTip(this.pictureBoxExternalDiameter, Localize.sExternal_Diamter);
      toolTip.SetToolTip(this.pictureBoxInternalDiameter, Localize.sInternal_Diamter);
      toolTip.SetToolTip(this.pictureBoxNumberMale, Localize.sNumber_Males);
      toolTip.SetToolTip(this.pictureBoxWidthMale, Localize.sWidth_Males);
      toolTip.SetToolTip(this.pictureBoxTolerance, Localize.sTolerance);
      toolTip.SetToolTip(this.switchButtonDirection, Localize.sSwap_Direction);
    }

    /// <summary>
    /// Shows or hides every selected brep, and does nothing when the selection is empty.
    /// </summary>
    private void ShowSelectedGeometry(bool visible)
    {
      if (!this.selectGeometry.ObjectsID.Any<Guid>())
      {
        return;
      }
      foreach (Guid id in this.selectGeometry.BrepsID)
      {
        if (visible)
        {
          RhinoDoc.ActiveDoc.Objects.Show(id, true);
        }
        else
        {
          RhinoDoc.ActiveDoc.Objects.Hide(id, true);
        }
      }
    }

    /// <summary>
    /// Progress is counted in eighths with integer division. A report of 3 gives 3*100/8 = 37
    /// percent.
    /// </summary>
    private void MgoHinge_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      Extension_Library.Controls.SetValueThreadSafe(this.progressBar, e.ProgressPercentage * 100 / 8);
    }

    /// <summary>
    /// Moves to the UI thread first. On success it sets _previewReady and recomputes the
    /// transforms, which redraws the view. Each error shows its own localized message in the bar.
    /// </summary>
    private void MgoHinge_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      if (base.InvokeRequired)
      {
        base.Invoke(new MethodInvoker(delegate
        {
          this.MgoHinge_RunWorkerCompleted(sender, e);
        }));
        return;
      }
      Extension_Library.Controls.SetValueThreadSafe(this.progressBar, 0);
      switch (this._mgoHinge.Error)
      {
      case Errortype.None:
        this._previewReady = true;
        this.SliderAngle_ValueChanged(this, null);
        return;
      case Errortype.InternalError:
        this.progressBar.TextVisible = true;
        this.progressBar.Text = Localize.sInternal_error_Change_Parameters;
        return;
      case Errortype.BooleanError:
        this.progressBar.TextVisible = true;
        this.progressBar.Text = Localize.sBoolean_error_Change_Parameters;
        return;
      case Errortype.OriginError:
        this.progressBar.TextVisible = true;
        this.progressBar.Text = Localize.sOrigin_Hinge_Error;
        return;
      case Errortype.SizeMalesError:
        this.progressBar.TextVisible = true;
        this.progressBar.Text = Localize.sError_Size_Males;
        return;
      case Errortype.DividingObjectError:
        this.progressBar.TextVisible = true;
        this.progressBar.Text = Localize.sError_Dividing_Object;
        return;
      default:
        return;
      }
    }

    /// <summary>
    /// Draws both radius circles while the gumballs exist. Once the hinge is opened it also draws a
    /// label, two arms and shaded arcs. For ExternalDiameter 2, num is 1.2 and the label point sits
    /// 1.44 along plane X; that point rotated by each transform gives the two arms. The arcs span
    /// twice _angle, grow from a tenth of num to num, lighten as they grow, and are rotated by the
    /// second transform.
    /// </summary>
    private void DisplayPipeline_DrawOverlay(object sender, DrawEventArgs e)
    {
      if (this._gumball != null)
      {
        e.Display.DrawCircle(this._circleBail2, Color.Blue);
        e.Display.DrawCircle(this._circle, Color.Red);
      }
      if (this._mgoHinge != null && Math.Abs(this._angle) > 0.0)
      {
        Color color = Color.White;
        // Uses a black label and arms on the light skin, and white otherwise.
        if (EvroTra.RhinoGoldSettings.Settings.SkinScheme == EvroTra.RhinoGoldSettings.SkinSchemes.Light)
        {
          color = Color.Black;
        }
        Plane plane = this._mgoHinge.Parameters.Plane;
        // The label shows the total opening, twice _angle, in degrees.
        string text = string.Format(Localize.sAngle + EncryptedStrings.Get(350351), Math.Abs(RhinoMath.ToDegrees(this._angle * 2.0)));
        Point3d origin = plane.Origin;
        double num = this._mgoHinge.Parameters.ExternalDiameter / 2.0 * 1.2;
        Transform transform = Transform.Translation(plane.XAxis * num * 1.2);
        Point3d point3d = origin;
        point3d.Transform(transform);
        Point3d point3d2 = new Point3d(point3d);
        Point3d point3d3 = new Point3d(point3d);
        point3d3.Transform(this._transforms[0]);
        point3d.Transform(this._transforms[1]);
        Line line = new Line(point3d, origin);
        Line line2 = new Line(point3d3, origin);
        e.Display.Draw2dText(text, color, point3d2, true, 15);
        e.Display.DrawLine(line, color);
        e.Display.DrawLine(line2, color);
        for (double num2 = 0.1; num2 <= 1.0; num2 += 0.1)
        {
          Circle circle = new Circle(plane, num * num2);
          Arc arc = new Arc(circle, this._angle * 2.0);
          arc.Transform(this._transforms[1]);
          Color color2 = Color.FromArgb((int)(num2 * 255.0), (int)(num2 * 255.0), (int)(num2 * 255.0));
          e.Display.DrawArc(arc, color2);
        }
      }
    }

    /// <summary>
    /// Before a result is ready, the source brep is drawn with _material, which the selection
    /// handler sets. After that, each generated brep is drawn through its matching transform.
    /// </summary>
    private void DisplayPipeline_PostDrawObjects(object sender, DrawEventArgs e)
    {
      if (this._previewReady)
      {
        if (this._mgoHinge != null)
        {
          if (this._mgoHinge.Breps != null)
          {
            if (this._mgoHinge.Breps.Any<Brep>())
            {
              int num = 0;
              while (num < this._mgoHinge.Breps.Count)
              {
                HingeDisplay.DrawBrep(this._mgoHinge.Breps[num], e, this._material.GetDisplayMaterial(), this._transforms[num]);
                num++;
              }
            }
          }
        }
      }
      else if (this.selectGeometry.Objects.Count != 0 && this._material != null)
      {
        HingeDisplay.DrawBrep(this.selectGeometry.Breps[0], e, this._material.GetDisplayMaterial());
      }
    }

    /// <summary>
    /// Matches what is drawn, so zoom extents and clipping include the rotated halves and both
    /// circles.
    /// </summary>
    private void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
    {
      if (!this._previewReady)
      {
        if (this.selectGeometry.Objects.Count != 0)
        {
          e.IncludeBoundingBox(this.selectGeometry.Objects[0].GetBoundingBox(false));
        }
      }
      else if (this._mgoHinge != null && this._mgoHinge.Breps != null)
      {
        int num = 0;
        while (num < this._mgoHinge.Breps.Count)
        {
          BoundingBox boundingBox = this._mgoHinge.Breps[num].GetBoundingBox(false);
          boundingBox.Transform(this._transforms[num]);
          e.IncludeBoundingBox(boundingBox);
          num++;
        }
      }
      if (this._gumball != null)
      {
        e.IncludeBoundingBox(this._circleBail2.BoundingBox);
        e.IncludeBoundingBox(this._circle.BoundingBox);
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The designer defaults are internal diameter 0.80, external diameter 2.00, tolerance 0.010,
    /// one male and male width 0.80. The diameter and width fields step by 0.1 and tolerance by
    /// 0.001.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(UserControlHinge));
      this.tableLayoutPanelMain = new TableLayoutPanel();
      this.groupPanelParameters = new GroupPanel();
      this.tableLayoutPanelParameters = new TableLayoutPanel();
      this.pictureBoxWidthMale = new PictureBox();
      this.numericWidthMale = new NumericUpDownNoWheel();
      this.pictureBoxNumberMale = new PictureBox();
      this.numericNumberMale = new NumericUpDownNoWheel();
      this.pictureBoxTolerance = new PictureBox();
      this.numericTolerance = new NumericUpDownNoWheel();
      this.pictureBoxExternalDiameter = new PictureBox();
      this.numericExternalDiameter = new NumericUpDownNoWheel();
      this.numericInternalDiameter = new NumericUpDownNoWheel();
      this.pictureBoxInternalDiameter = new PictureBox();
      this.groupPanelSelect = new GroupPanel();
      this.selectGeometry = new SelectGeometry();
      this.groupPanelViews = new GroupPanel();
      this.panelViews = new Panel();
      this.tableLayoutPanelViews = new TableLayoutPanel();
      this.radioButtonSide = new RadioButton();
      this.radioButtonTop = new RadioButton();
      this.radioButtonFront = new RadioButton();
      this.progressBar = new ProgressBarX();
      this.panelButtons = new Panel();
      this.buttonPresets = new ButtonX();
      this.buttonItemSavePreset = new ButtonItem();
      this.lineSeparator2 = new DevComponents.DotNetBar.Controls.Line();
      this.buttonXPlay = new ButtonX();
      this.ButtonPreview = new ButtonX();
      this.lineSeparator1 = new DevComponents.DotNetBar.Controls.Line();
      this.buttonHelp = new ButtonX();
      this.buttonCancel = new ButtonX();
      this.buttonAccept = new ButtonX();
      this.tableLayoutPanelAnimation = new TableLayoutPanel();
      this.sliderAngle = new Slider();
      this.switchButtonDirection = new SwitchButton();
      this.timerAnimation = new System.Windows.Forms.Timer(this.components);
      this.tableLayoutPanelMain.SuspendLayout();
      this.groupPanelParameters.SuspendLayout();
      this.tableLayoutPanelParameters.SuspendLayout();
      ((ISupportInitialize)this.pictureBoxWidthMale).BeginInit();
      ((ISupportInitialize)this.numericWidthMale).BeginInit();
      ((ISupportInitialize)this.pictureBoxNumberMale).BeginInit();
      ((ISupportInitialize)this.numericNumberMale).BeginInit();
      ((ISupportInitialize)this.pictureBoxTolerance).BeginInit();
      ((ISupportInitialize)this.numericTolerance).BeginInit();
      ((ISupportInitialize)this.pictureBoxExternalDiameter).BeginInit();
      ((ISupportInitialize)this.numericExternalDiameter).BeginInit();
      ((ISupportInitialize)this.numericInternalDiameter).BeginInit();
      ((ISupportInitialize)this.pictureBoxInternalDiameter).BeginInit();
      this.groupPanelSelect.SuspendLayout();
      this.groupPanelViews.SuspendLayout();
      this.panelViews.SuspendLayout();
      this.tableLayoutPanelViews.SuspendLayout();
      this.panelButtons.SuspendLayout();
      this.tableLayoutPanelAnimation.SuspendLayout();
      base.SuspendLayout();
      this.tableLayoutPanelMain.BackColor = Color.Transparent;
      this.tableLayoutPanelMain.ColumnCount = 1;
      this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
      this.tableLayoutPanelMain.Controls.Add(this.groupPanelParameters, 0, 2);
      this.tableLayoutPanelMain.Controls.Add(this.groupPanelSelect, 0, 0);
      this.tableLayoutPanelMain.Controls.Add(this.groupPanelViews, 0, 1);
      this.tableLayoutPanelMain.Controls.Add(this.progressBar, 0, 4);
      this.tableLayoutPanelMain.Controls.Add(this.panelButtons, 0, 5);
      this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelAnimation, 0, 3);
      this.tableLayoutPanelMain.Dock = DockStyle.Top;
      this.tableLayoutPanelMain.Location = new Point(0, 19);
      this.tableLayoutPanelMain.Name = EncryptedStrings.Get(256274);
      this.tableLayoutPanelMain.RowCount = 7;
      this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 102f));
      this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 80f));
      this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 217f));
      this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
      this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 26f));
      this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 37f));
      this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 52f));
      this.tableLayoutPanelMain.Size = new Size(1399, 500);
      this.tableLayoutPanelMain.TabIndex = 12;
      this.groupPanelParameters.CanvasColor = SystemColors.Control;
      this.groupPanelParameters.ColorSchemeStyle = eDotNetBarStyle.Office2007;
      this.groupPanelParameters.Controls.Add(this.tableLayoutPanelParameters);
      this.groupPanelParameters.DisabledBackColor = Color.Empty;
      this.groupPanelParameters.Dock = DockStyle.Fill;
      this.groupPanelParameters.Location = new Point(3, 185);
      this.groupPanelParameters.Name = EncryptedStrings.Get(269331);
      this.groupPanelParameters.Size = new Size(1393, 211);
      this.groupPanelParameters.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
      this.groupPanelParameters.Style.BackColorGradientAngle = 90;
      this.groupPanelParameters.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
      this.groupPanelParameters.Style.BorderBottom = eStyleBorderType.Solid;
      this.groupPanelParameters.Style.BorderBottomWidth = 1;
      this.groupPanelParameters.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
      this.groupPanelParameters.Style.BorderLeft = eStyleBorderType.Solid;
      this.groupPanelParameters.Style.BorderLeftWidth = 1;
      this.groupPanelParameters.Style.BorderRight = eStyleBorderType.Solid;
      this.groupPanelParameters.Style.BorderRightWidth = 1;
      this.groupPanelParameters.Style.BorderTop = eStyleBorderType.Solid;
      this.groupPanelParameters.Style.BorderTopWidth = 1;
      this.groupPanelParameters.Style.CornerDiameter = 4;
      this.groupPanelParameters.Style.CornerType = eCornerType.Rounded;
      this.groupPanelParameters.Style.TextAlignment = eStyleTextAlignment.Center;
      this.groupPanelParameters.Style.TextColorSchemePart = eColorSchemePart.PanelText;
      this.groupPanelParameters.Style.TextLineAlignment = eStyleTextAlignment.Near;
      this.groupPanelParameters.StyleMouseDown.CornerType = eCornerType.Square;
      this.groupPanelParameters.StyleMouseOver.CornerType = eCornerType.Square;
      this.groupPanelParameters.TabIndex = 2;
      this.groupPanelParameters.Text = EncryptedStrings.Get(269372);
      this.tableLayoutPanelParameters.ColumnCount = 2;
      this.tableLayoutPanelParameters.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38f));
      this.tableLayoutPanelParameters.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
      this.tableLayoutPanelParameters.Controls.Add(this.pictureBoxWidthMale, 0, 4);
      this.tableLayoutPanelParameters.Controls.Add(this.numericWidthMale, 1, 4);
      this.tableLayoutPanelParameters.Controls.Add(this.pictureBoxNumberMale, 0, 3);
      this.tableLayoutPanelParameters.Controls.Add(this.numericNumberMale, 1, 3);
      this.tableLayoutPanelParameters.Controls.Add(this.pictureBoxTolerance, 0, 2);
      this.tableLayoutPanelParameters.Controls.Add(this.numericTolerance, 1, 2);
      this.tableLayoutPanelParameters.Controls.Add(this.pictureBoxExternalDiameter, 0, 1);
      this.tableLayoutPanelParameters.Controls.Add(this.numericExternalDiameter, 1, 1);
      this.tableLayoutPanelParameters.Controls.Add(this.numericInternalDiameter, 1, 0);
      this.tableLayoutPanelParameters.Controls.Add(this.pictureBoxInternalDiameter, 0, 0);
      this.tableLayoutPanelParameters.Dock = DockStyle.Fill;
      this.tableLayoutPanelParameters.Location = new Point(0, 0);
      this.tableLayoutPanelParameters.Name = EncryptedStrings.Get(256309);
      this.tableLayoutPanelParameters.RowCount = 6;
      this.tableLayoutPanelParameters.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
      this.tableLayoutPanelParameters.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
      this.tableLayoutPanelParameters.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
      this.tableLayoutPanelParameters.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
      this.tableLayoutPanelParameters.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
      this.tableLayoutPanelParameters.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
      this.tableLayoutPanelParameters.Size = new Size(1387, 190);
      this.tableLayoutPanelParameters.TabIndex = 0;
      this.pictureBoxWidthMale.Dock = DockStyle.Fill;
      this.pictureBoxWidthMale.Image = (Image)componentResourceManager.GetObject(EncryptedStrings.Get(350374));
      this.pictureBoxWidthMale.Location = new Point(3, 155);
      this.pictureBoxWidthMale.Name = EncryptedStrings.Get(350417);
      this.pictureBoxWidthMale.Size = new Size(32, 32);
      this.pictureBoxWidthMale.TabIndex = 171;
      this.pictureBoxWidthMale.TabStop = false;
      this.numericWidthMale.DecimalPlaces = 2;
      this.numericWidthMale.Dock = DockStyle.Fill;
      this.numericWidthMale.Increment = new decimal(new int[]
      {
        1,
        0,
        0,
        65536
      });
      this.numericWidthMale.Location = new Point(41, 162);
      this.numericWidthMale.Margin = new Padding(3, 10, 3, 3);
      this.numericWidthMale.Maximum = new decimal(new int[]
      {
        5000,
        0,
        0,
        0
      });
      this.numericWidthMale.Name = EncryptedStrings.Get(350448);
      this.numericWidthMale.Size = new Size(1343, 20);
      this.numericWidthMale.TabIndex = 15;
      this.numericWidthMale.TextAlign = HorizontalAlignment.Center;
      this.numericWidthMale.Value = new decimal(new int[]
      {
        8,
        0,
        0,
        65536
      });
      this.numericWidthMale.ValueChanged += this.Parameter_ValueChanged;
      this.pictureBoxNumberMale.Dock = DockStyle.Fill;
      this.pictureBoxNumberMale.Image = (Image)componentResourceManager.GetObject(EncryptedStrings.Get(350481));
      this.pictureBoxNumberMale.Location = new Point(3, 117);
      this.pictureBoxNumberMale.Name = EncryptedStrings.Get(350522);
      this.pictureBoxNumberMale.Size = new Size(32, 32);
      this.pictureBoxNumberMale.TabIndex = 170;
      this.pictureBoxNumberMale.TabStop = false;
      this.numericNumberMale.Dock = DockStyle.Fill;
      this.numericNumberMale.Location = new Point(41, 124);
      this.numericNumberMale.Margin = new Padding(3, 10, 3, 3);
      this.numericNumberMale.Maximum = new decimal(new int[]
      {
        5000,
        0,
        0,
        0
      });
      this.numericNumberMale.Name = EncryptedStrings.Get(350551);
      this.numericNumberMale.Size = new Size(1343, 20);
      this.numericNumberMale.TabIndex = 14;
      this.numericNumberMale.TextAlign = HorizontalAlignment.Center;
      this.numericNumberMale.Value = new decimal(new int[]
      {
        1,
        0,
        0,
        0
      });
      this.numericNumberMale.ValueChanged += this.Parameter_ValueChanged;
      this.pictureBoxTolerance.Dock = DockStyle.Fill;
      this.pictureBoxTolerance.Image = (Image)componentResourceManager.GetObject(EncryptedStrings.Get(350576));
      this.pictureBoxTolerance.Location = new Point(3, 79);
      this.pictureBoxTolerance.Name = EncryptedStrings.Get(350627);
      this.pictureBoxTolerance.Size = new Size(32, 32);
      this.pictureBoxTolerance.TabIndex = 169;
      this.pictureBoxTolerance.TabStop = false;
      this.numericTolerance.DecimalPlaces = 3;
      this.numericTolerance.Dock = DockStyle.Fill;
      this.numericTolerance.Increment = new decimal(new int[]
      {
        1,
        0,
        0,
        196608
      });
      this.numericTolerance.Location = new Point(41, 86);
      this.numericTolerance.Margin = new Padding(3, 10, 3, 3);
      this.numericTolerance.Name = EncryptedStrings.Get(350666);
      this.numericTolerance.Size = new Size(1343, 20);
      this.numericTolerance.TabIndex = 13;
      this.numericTolerance.TextAlign = HorizontalAlignment.Center;
      this.numericTolerance.Value = new decimal(new int[]
      {
        1,
        0,
        0,
        131072
      });
      this.numericTolerance.ValueChanged += this.Parameter_ValueChanged;
      this.pictureBoxExternalDiameter.Dock = DockStyle.Fill;
      this.pictureBoxExternalDiameter.Image = (Image)componentResourceManager.GetObject(EncryptedStrings.Get(350699));
      this.pictureBoxExternalDiameter.Location = new Point(3, 41);
      this.pictureBoxExternalDiameter.Name = EncryptedStrings.Get(350756);
      this.pictureBoxExternalDiameter.Size = new Size(32, 32);
      this.pictureBoxExternalDiameter.TabIndex = 8;
      this.pictureBoxExternalDiameter.TabStop = false;
      this.numericExternalDiameter.DecimalPlaces = 2;
      this.numericExternalDiameter.Dock = DockStyle.Fill;
      this.numericExternalDiameter.Font = new Font(EncryptedStrings.Get(51062), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.numericExternalDiameter.ForeColor = Color.Blue;
      this.numericExternalDiameter.Increment = new decimal(new int[]
      {
        1,
        0,
        0,
        65536
      });
      this.numericExternalDiameter.Location = new Point(41, 48);
      this.numericExternalDiameter.Margin = new Padding(3, 10, 3, 3);
      this.numericExternalDiameter.Maximum = new decimal(new int[]
      {
        5000,
        0,
        0,
        0
      });
      this.numericExternalDiameter.Name = EncryptedStrings.Get(350801);
      this.numericExternalDiameter.Size = new Size(1343, 20);
      this.numericExternalDiameter.TabIndex = 12;
      this.numericExternalDiameter.TextAlign = HorizontalAlignment.Center;
      this.numericExternalDiameter.Value = new decimal(new int[]
      {
        2,
        0,
        0,
        0
      });
      this.numericExternalDiameter.ValueChanged += this.Parameter_ValueChanged;
      this.numericInternalDiameter.DecimalPlaces = 2;
      this.numericInternalDiameter.Dock = DockStyle.Fill;
      this.numericInternalDiameter.Font = new Font(EncryptedStrings.Get(51062), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.numericInternalDiameter.ForeColor = Color.Red;
      this.numericInternalDiameter.Increment = new decimal(new int[]
      {
        1,
        0,
        0,
        65536
      });
      this.numericInternalDiameter.Location = new Point(41, 10);
      this.numericInternalDiameter.Margin = new Padding(3, 10, 3, 3);
      this.numericInternalDiameter.Maximum = new decimal(new int[]
      {
        5000,
        0,
        0,
        0
      });
      this.numericInternalDiameter.Name = EncryptedStrings.Get(350840);
      this.numericInternalDiameter.Size = new Size(1343, 20);
      this.numericInternalDiameter.TabIndex = 11;
      this.numericInternalDiameter.TextAlign = HorizontalAlignment.Center;
      this.numericInternalDiameter.Value = new decimal(new int[]
      {
        8,
        0,
        0,
        65536
      });
      this.numericInternalDiameter.ValueChanged += this.Parameter_ValueChanged;
      this.pictureBoxInternalDiameter.Dock = DockStyle.Fill;
      this.pictureBoxInternalDiameter.Image = (Image)componentResourceManager.GetObject(EncryptedStrings.Get(350879));
      this.pictureBoxInternalDiameter.Location = new Point(3, 3);
      this.pictureBoxInternalDiameter.Name = EncryptedStrings.Get(350936);
      this.pictureBoxInternalDiameter.Size = new Size(32, 32);
      this.pictureBoxInternalDiameter.TabIndex = 7;
      this.pictureBoxInternalDiameter.TabStop = false;
      this.groupPanelSelect.CanvasColor = SystemColors.Control;
      this.groupPanelSelect.ColorSchemeStyle = eDotNetBarStyle.Office2007;
      this.groupPanelSelect.Controls.Add(this.selectGeometry);
      this.groupPanelSelect.DisabledBackColor = Color.Empty;
      this.groupPanelSelect.Dock = DockStyle.Fill;
      this.groupPanelSelect.Location = new Point(3, 3);
      this.groupPanelSelect.Name = EncryptedStrings.Get(350981);
      this.groupPanelSelect.Size = new Size(1393, 96);
      this.groupPanelSelect.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
      this.groupPanelSelect.Style.BackColorGradientAngle = 90;
      this.groupPanelSelect.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
      this.groupPanelSelect.Style.BorderBottom = eStyleBorderType.Solid;
      this.groupPanelSelect.Style.BorderBottomWidth = 1;
      this.groupPanelSelect.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
      this.groupPanelSelect.Style.BorderLeft = eStyleBorderType.Solid;
      this.groupPanelSelect.Style.BorderLeftWidth = 1;
      this.groupPanelSelect.Style.BorderRight = eStyleBorderType.Solid;
      this.groupPanelSelect.Style.BorderRightWidth = 1;
      this.groupPanelSelect.Style.BorderTop = eStyleBorderType.Solid;
      this.groupPanelSelect.Style.BorderTopWidth = 1;
      this.groupPanelSelect.Style.CornerDiameter = 4;
      this.groupPanelSelect.Style.CornerType = eCornerType.Rounded;
      this.groupPanelSelect.Style.TextAlignment = eStyleTextAlignment.Center;
      this.groupPanelSelect.Style.TextColorSchemePart = eColorSchemePart.PanelText;
      this.groupPanelSelect.Style.TextLineAlignment = eStyleTextAlignment.Near;
      this.groupPanelSelect.StyleMouseDown.CornerType = eCornerType.Square;
      this.groupPanelSelect.StyleMouseOver.CornerType = eCornerType.Square;
      this.groupPanelSelect.TabIndex = 0;
      this.groupPanelSelect.Text = EncryptedStrings.Get(351014);
      this.selectGeometry.BackColor = Color.Transparent;
      this.selectGeometry.BackgroundImage = (Image)componentResourceManager.GetObject(EncryptedStrings.Get(261220));
      this.selectGeometry.BailCurve = null;
      this.selectGeometry.BaseCurve = null;
      this.selectGeometry.ChannelProfile = null;
      this.selectGeometry.CurveType = CurveType.Any;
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
      this.selectGeometry.GeometryType = GeometryType.Brep;
      this.selectGeometry.HideElements = false;
      this.selectGeometry.HideMainButton = false;
      this.selectGeometry.ImagePath = null;
      this.selectGeometry.IsSelecting = false;
      this.selectGeometry.LoadDefaultElement = true;
      this.selectGeometry.Location = new Point(0, 0);
      this.selectGeometry.LockElements = true;
      this.selectGeometry.Margin = new Padding(4);
      this.selectGeometry.Material = null;
      this.selectGeometry.Name = EncryptedStrings.Get(261283);
      this.selectGeometry.Profile = null;
      this.selectGeometry.QuantityInterval = false;
      this.selectGeometry.QuantityToSelect = 0U;
      this.selectGeometry.Required = true;
      this.selectGeometry.RhinoMold = false;
      this.selectGeometry.SecondRing = null;
      this.selectGeometry.ShankCurve = null;
      this.selectGeometry.ShowFlipButton = false;
      this.selectGeometry.ShowTextInViewport = true;
      this.selectGeometry.SideCurve = null;
      this.selectGeometry.SignetTopCurve = null;
      this.selectGeometry.Size = new Size(1387, 75);
      this.selectGeometry.SubObjectSelection = false;
      this.selectGeometry.TabIndex = 113;
      this.selectGeometry.Texture = null;
      this.selectGeometry.WorkAsButton = false;
      this.selectGeometry.SelectedGeometry += this.SelectGeometry_SelectedGeometry;
      this.selectGeometry.StartSelecting += this.SelectGeometry_StartSelecting;
      this.selectGeometry.FinishSelecting += this.SelectGeometry_FinishSelecting;
      this.groupPanelViews.CanvasColor = SystemColors.Control;
      this.groupPanelViews.ColorSchemeStyle = eDotNetBarStyle.Office2007;
      this.groupPanelViews.Controls.Add(this.panelViews);
      this.groupPanelViews.DisabledBackColor = Color.Empty;
      this.groupPanelViews.Dock = DockStyle.Fill;
      this.groupPanelViews.Location = new Point(3, 105);
      this.groupPanelViews.Name = EncryptedStrings.Get(351051);
      this.groupPanelViews.Size = new Size(1393, 74);
      this.groupPanelViews.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
      this.groupPanelViews.Style.BackColorGradientAngle = 90;
      this.groupPanelViews.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
      this.groupPanelViews.Style.BorderBottom = eStyleBorderType.Solid;
      this.groupPanelViews.Style.BorderBottomWidth = 1;
      this.groupPanelViews.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
      this.groupPanelViews.Style.BorderLeft = eStyleBorderType.Solid;
      this.groupPanelViews.Style.BorderLeftWidth = 1;
      this.groupPanelViews.Style.BorderRight = eStyleBorderType.Solid;
      this.groupPanelViews.Style.BorderRightWidth = 1;
      this.groupPanelViews.Style.BorderTop = eStyleBorderType.Solid;
      this.groupPanelViews.Style.BorderTopWidth = 1;
      this.groupPanelViews.Style.CornerDiameter = 4;
      this.groupPanelViews.Style.CornerType = eCornerType.Rounded;
      this.groupPanelViews.Style.TextAlignment = eStyleTextAlignment.Center;
      this.groupPanelViews.Style.TextColorSchemePart = eColorSchemePart.PanelText;
      this.groupPanelViews.Style.TextLineAlignment = eStyleTextAlignment.Near;
      this.groupPanelViews.StyleMouseDown.CornerType = eCornerType.Square;
      this.groupPanelViews.StyleMouseOver.CornerType = eCornerType.Square;
      this.groupPanelViews.TabIndex = 1;
      this.groupPanelViews.Text = EncryptedStrings.Get(351080);
      this.panelViews.Controls.Add(this.tableLayoutPanelViews);
      this.panelViews.Dock = DockStyle.Fill;
      this.panelViews.Location = new Point(0, 0);
      this.panelViews.Margin = new Padding(0);
      this.panelViews.Name = EncryptedStrings.Get(49500);
      this.panelViews.Size = new Size(1387, 53);
      this.panelViews.TabIndex = 0;
      this.tableLayoutPanelViews.ColumnCount = 3;
      this.tableLayoutPanelViews.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
      this.tableLayoutPanelViews.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
      this.tableLayoutPanelViews.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
      this.tableLayoutPanelViews.Controls.Add(this.radioButtonSide, 2, 0);
      this.tableLayoutPanelViews.Controls.Add(this.radioButtonTop, 1, 0);
      this.tableLayoutPanelViews.Controls.Add(this.radioButtonFront, 0, 0);
      this.tableLayoutPanelViews.Dock = DockStyle.Fill;
      this.tableLayoutPanelViews.Location = new Point(0, 0);
      this.tableLayoutPanelViews.Name = EncryptedStrings.Get(258806);
      this.tableLayoutPanelViews.RowCount = 1;
      this.tableLayoutPanelViews.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
      this.tableLayoutPanelViews.RowStyles.Add(new RowStyle(SizeType.Absolute, 74f));
      this.tableLayoutPanelViews.Size = new Size(1387, 53);
      this.tableLayoutPanelViews.TabIndex = 0;
      this.radioButtonSide.Appearance = Appearance.Button;
      this.radioButtonSide.AutoSize = true;
      this.radioButtonSide.CheckAlign = ContentAlignment.MiddleCenter;
      this.radioButtonSide.Dock = DockStyle.Fill;
      this.radioButtonSide.FlatStyle = FlatStyle.Popup;
      this.radioButtonSide.Image = (Image)componentResourceManager.GetObject(EncryptedStrings.Get(351091));
      this.radioButtonSide.Location = new Point(927, 3);
      this.radioButtonSide.Name = EncryptedStrings.Get(351134);
      this.radioButtonSide.Size = new Size(457, 47);
      this.radioButtonSide.TabIndex = 2;
      this.radioButtonSide.TabStop = true;
      this.radioButtonSide.TextAlign = ContentAlignment.MiddleCenter;
      this.radioButtonSide.UseVisualStyleBackColor = true;
      this.radioButtonSide.CheckedChanged += this.RadioButtonSide_CheckedChanged;
      this.radioButtonTop.Appearance = Appearance.Button;
      this.radioButtonTop.AutoSize = true;
      this.radioButtonTop.CheckAlign = ContentAlignment.MiddleCenter;
      this.radioButtonTop.Dock = DockStyle.Fill;
      this.radioButtonTop.FlatStyle = FlatStyle.Popup;
      this.radioButtonTop.Image = (Image)componentResourceManager.GetObject(EncryptedStrings.Get(351165));
      this.radioButtonTop.Location = new Point(465, 3);
      this.radioButtonTop.Name = EncryptedStrings.Get(351206);
      this.radioButtonTop.Size = new Size(456, 47);
      this.radioButtonTop.TabIndex = 1;
      this.radioButtonTop.TabStop = true;
      this.radioButtonTop.TextAlign = ContentAlignment.MiddleCenter;
      this.radioButtonTop.UseVisualStyleBackColor = true;
      this.radioButtonTop.CheckedChanged += this.RadioButtonTop_CheckedChanged;
      this.radioButtonFront.Appearance = Appearance.Button;
      this.radioButtonFront.AutoSize = true;
      this.radioButtonFront.CheckAlign = ContentAlignment.MiddleCenter;
      this.radioButtonFront.Dock = DockStyle.Fill;
      this.radioButtonFront.FlatStyle = FlatStyle.Popup;
      this.radioButtonFront.Image = (Image)componentResourceManager.GetObject(EncryptedStrings.Get(351235));
      this.radioButtonFront.Location = new Point(3, 3);
      this.radioButtonFront.Name = EncryptedStrings.Get(351280);
      this.radioButtonFront.Size = new Size(456, 47);
      this.radioButtonFront.TabIndex = 0;
      this.radioButtonFront.TabStop = true;
      this.radioButtonFront.TextAlign = ContentAlignment.MiddleCenter;
      this.radioButtonFront.UseVisualStyleBackColor = true;
      this.radioButtonFront.CheckedChanged += this.RadioButtonFront_CheckedChanged;
      this.progressBar.BackgroundStyle.CornerType = eCornerType.Square;
      this.progressBar.Dock = DockStyle.Fill;
      this.progressBar.Location = new Point(3, 434);
      this.progressBar.Name = EncryptedStrings.Get(71052);
      this.progressBar.Size = new Size(1393, 20);
      this.progressBar.TabIndex = 4;
      this.progressBar.Text = EncryptedStrings.Get(71052);
      this.panelButtons.BackColor = Color.Transparent;
      this.panelButtons.Controls.Add(this.buttonPresets);
      this.panelButtons.Controls.Add(this.lineSeparator2);
      this.panelButtons.Controls.Add(this.buttonXPlay);
      this.panelButtons.Controls.Add(this.ButtonPreview);
      this.panelButtons.Controls.Add(this.lineSeparator1);
      this.panelButtons.Controls.Add(this.buttonHelp);
      this.panelButtons.Controls.Add(this.buttonCancel);
      this.panelButtons.Controls.Add(this.buttonAccept);
      this.panelButtons.Dock = DockStyle.Fill;
      this.panelButtons.Location = new Point(3, 460);
      this.panelButtons.Name = EncryptedStrings.Get(49470);
      this.panelButtons.Size = new Size(1393, 31);
      this.panelButtons.TabIndex = 5;
      this.buttonPresets.AccessibleRole = AccessibleRole.PushButton;
      this.buttonPresets.ColorTable = eButtonColor.OrangeWithBackground;
      this.buttonPresets.Dock = DockStyle.Left;
      this.buttonPresets.Image = (Image)componentResourceManager.GetObject(EncryptedStrings.Get(317914));
      this.buttonPresets.Location = new Point(164, 0);
      this.buttonPresets.Margin = new Padding(2);
      this.buttonPresets.Name = EncryptedStrings.Get(317985);
      this.buttonPresets.Size = new Size(46, 31);
      this.buttonPresets.Style = eDotNetBarStyle.StyleManagerControlled;
      this.buttonPresets.SubItems.AddRange(new BaseItem[]
      {
        this.buttonItemSavePreset
      });
      this.buttonPresets.TabIndex = 160;
      this.buttonPresets.Click += this.ButtonPresets_Click;
      this.buttonItemSavePreset.GlobalItem = false;
      this.buttonItemSavePreset.Name = EncryptedStrings.Get(318044);
      this.buttonItemSavePreset.Text = EncryptedStrings.Get(199744);
      this.buttonItemSavePreset.Click += this.ButtonItemSavePreset_Click;
      this.lineSeparator2.Dock = DockStyle.Left;
      this.lineSeparator2.ForeColor = Color.Silver;
      this.lineSeparator2.Location = new Point(156, 0);
      this.lineSeparator2.Name = EncryptedStrings.Get(252534);
      this.lineSeparator2.Size = new Size(8, 31);
      this.lineSeparator2.TabIndex = 168;
      this.lineSeparator2.Text = EncryptedStrings.Get(252534);
      this.lineSeparator2.VerticalLine = true;
      this.buttonXPlay.AccessibleRole = AccessibleRole.PushButton;
      this.buttonXPlay.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.buttonXPlay.ColorTable = eButtonColor.GreenWithBackground;
      this.buttonXPlay.Dock = DockStyle.Left;
      this.buttonXPlay.Image = (Image)componentResourceManager.GetObject(EncryptedStrings.Get(351313));
      this.buttonXPlay.Location = new Point(127, 0);
      this.buttonXPlay.Name = EncryptedStrings.Get(351348);
      this.buttonXPlay.Size = new Size(29, 31);
      this.buttonXPlay.Style = eDotNetBarStyle.StyleManagerControlled;
      this.buttonXPlay.TabIndex = 168;
      this.buttonXPlay.Click += this.ButtonXPlay_Click;
      this.ButtonPreview.AccessibleRole = AccessibleRole.PushButton;
      this.ButtonPreview.ColorTable = eButtonColor.GreenWithBackground;
      this.ButtonPreview.Dock = DockStyle.Left;
      this.ButtonPreview.Image = ImageResources.preview;
      this.ButtonPreview.Location = new Point(98, 0);
      this.ButtonPreview.Name = EncryptedStrings.Get(252438);
      this.ButtonPreview.Size = new Size(29, 31);
      this.ButtonPreview.Style = eDotNetBarStyle.StyleManagerControlled;
      this.ButtonPreview.TabIndex = 167;
      this.ButtonPreview.Click += this.ButtonPreview_Click;
      this.lineSeparator1.Dock = DockStyle.Left;
      this.lineSeparator1.ForeColor = Color.Silver;
      this.lineSeparator1.Location = new Point(90, 0);
      this.lineSeparator1.Name = EncryptedStrings.Get(252636);
      this.lineSeparator1.Size = new Size(8, 31);
      this.lineSeparator1.TabIndex = 166;
      this.lineSeparator1.Text = EncryptedStrings.Get(252636);
      this.lineSeparator1.VerticalLine = true;
      this.buttonHelp.AccessibleRole = AccessibleRole.PushButton;
      this.buttonHelp.ColorTable = eButtonColor.GreenWithBackground;
      this.buttonHelp.Dock = DockStyle.Left;
      this.buttonHelp.FocusCuesEnabled = false;
      this.buttonHelp.Image = ImageResources.help;
      this.buttonHelp.Location = new Point(60, 0);
      this.buttonHelp.Name = EncryptedStrings.Get(272102);
      this.buttonHelp.Size = new Size(30, 31);
      this.buttonHelp.Style = eDotNetBarStyle.StyleManagerControlled;
      this.buttonHelp.TabIndex = 165;
      this.buttonHelp.Click += this.ButtonHelp_Click;
      this.buttonCancel.AccessibleRole = AccessibleRole.PushButton;
      this.buttonCancel.ColorTable = eButtonColor.GreenWithBackground;
      this.buttonCancel.Dock = DockStyle.Left;
      this.buttonCancel.FocusCuesEnabled = false;
      this.buttonCancel.Image = ImageResources.delete;
      this.buttonCancel.Location = new Point(30, 0);
      this.buttonCancel.Name = EncryptedStrings.Get(74854);
      this.buttonCancel.Size = new Size(30, 31);
      this.buttonCancel.Style = eDotNetBarStyle.StyleManagerControlled;
      this.buttonCancel.TabIndex = 164;
      this.buttonCancel.Click += this.ButtonCancel_Click;
      this.buttonAccept.AccessibleRole = AccessibleRole.PushButton;
      this.buttonAccept.ColorTable = eButtonColor.GreenWithBackground;
      this.buttonAccept.Dock = DockStyle.Left;
      this.buttonAccept.FocusCuesEnabled = false;
      this.buttonAccept.Image = ImageResources.ICO_ACCEPT;
      this.buttonAccept.Location = new Point(0, 0);
      this.buttonAccept.Name = EncryptedStrings.Get(74908);
      this.buttonAccept.Size = new Size(30, 31);
      this.buttonAccept.Style = eDotNetBarStyle.StyleManagerControlled;
      this.buttonAccept.TabIndex = 163;
      this.buttonAccept.Click += this.ButtonAccept_Click;
      this.tableLayoutPanelAnimation.ColumnCount = 2;
      this.tableLayoutPanelAnimation.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80f));
      this.tableLayoutPanelAnimation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
      this.tableLayoutPanelAnimation.Controls.Add(this.sliderAngle, 1, 0);
      this.tableLayoutPanelAnimation.Controls.Add(this.switchButtonDirection, 0, 0);
      this.tableLayoutPanelAnimation.Dock = DockStyle.Fill;
      this.tableLayoutPanelAnimation.Location = new Point(3, 402);
      this.tableLayoutPanelAnimation.Name = EncryptedStrings.Get(80920);
      this.tableLayoutPanelAnimation.RowCount = 1;
      this.tableLayoutPanelAnimation.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
      this.tableLayoutPanelAnimation.Size = new Size(1393, 26);
      this.tableLayoutPanelAnimation.TabIndex = 6;
      this.sliderAngle.BackColor = Color.Transparent;
      this.sliderAngle.BackgroundStyle.CornerType = eCornerType.Square;
      this.sliderAngle.Dock = DockStyle.Fill;
      this.sliderAngle.LabelVisible = false;
      this.sliderAngle.Location = new Point(83, 3);
      this.sliderAngle.Name = EncryptedStrings.Get(351371);
      this.sliderAngle.Size = new Size(1307, 20);
      this.sliderAngle.Style = eDotNetBarStyle.StyleManagerControlled;
      this.sliderAngle.TabIndex = 3;
      this.sliderAngle.Value = 0;
      this.sliderAngle.ValueChanged += this.SliderAngle_ValueChanged;
      this.switchButtonDirection.BackgroundStyle.CornerType = eCornerType.Square;
      this.switchButtonDirection.Location = new Point(3, 3);
      this.switchButtonDirection.Name = EncryptedStrings.Get(351392);
      this.switchButtonDirection.Size = new Size(65, 20);
      this.switchButtonDirection.Style = eDotNetBarStyle.StyleManagerControlled;
      this.switchButtonDirection.TabIndex = 4;
      this.switchButtonDirection.ValueChanged += this.SliderAngle_ValueChanged;
      this.timerAnimation.Tick += this.TimerAnimation_Tick;
      base.AutoScaleDimensions = new SizeF(6f, 13f);
      base.AutoScaleMode = AutoScaleMode.Font;
      base.Controls.Add(this.tableLayoutPanelMain);
      base.Name = EncryptedStrings.Get(351427);
      base.Size = new Size(1399, 598);
      base.Load += this.UserControlHinge_Load;
      base.Controls.SetChildIndex(this.tableLayoutPanelMain, 0);
      this.tableLayoutPanelMain.ResumeLayout(false);
      this.groupPanelParameters.ResumeLayout(false);
      this.tableLayoutPanelParameters.ResumeLayout(false);
      ((ISupportInitialize)this.pictureBoxWidthMale).EndInit();
      ((ISupportInitialize)this.numericWidthMale).EndInit();
      ((ISupportInitialize)this.pictureBoxNumberMale).EndInit();
      ((ISupportInitialize)this.numericNumberMale).EndInit();
      ((ISupportInitialize)this.pictureBoxTolerance).EndInit();
      ((ISupportInitialize)this.numericTolerance).EndInit();
      ((ISupportInitialize)this.pictureBoxExternalDiameter).EndInit();
      ((ISupportInitialize)this.numericExternalDiameter).EndInit();
      ((ISupportInitialize)this.numericInternalDiameter).EndInit();
      ((ISupportInitialize)this.pictureBoxInternalDiameter).EndInit();
      this.groupPanelSelect.ResumeLayout(false);
      this.groupPanelViews.ResumeLayout(false);
      this.panelViews.ResumeLayout(false);
      this.tableLayoutPanelViews.ResumeLayout(false);
      this.tableLayoutPanelViews.PerformLayout();
      this.panelButtons.ResumeLayout(false);
      this.tableLayoutPanelAnimation.ResumeLayout(false);
      base.ResumeLayout(false);
    }

    private const double RadiansToDegrees = 57.29577951308232;

    /// <summary>
    /// Plane gumball. It is null until a view is chosen, and most handlers check it first.
    /// </summary>
    private GumballOnPlane _gumball;

    /// <summary>
    /// Hinge worker, created on load. It holds the generated Breps, the Error result and the last
    /// Parameters.
    /// </summary>
    private MgoHinge _mgoHinge;

    /// <summary>
    /// True from a successful completion until the next StartHinge call or selection. It switches
    /// drawing between the source brep and the result.
    /// </summary>
    private bool _previewReady;

    /// <summary>
    /// Ids of the adopted hinge halves, which stay hidden while editing.
    /// </summary>
    private List<Guid> _existingHingeIds;

    private RhinoGoldMaterial _material;

    /// <summary>
    /// One rotation per half, indexed like the worker's Breps.
    /// </summary>
    private List<Transform> _transforms;

    /// <summary>
    /// Internal radius handle, drawn with the red circle.
    /// </summary>
    private Gumball1D _gumball1;

    /// <summary>
    /// External radius handle, drawn with the blue circle.
    /// </summary>
    private Gumball1D _gumball2;

    private Circle _circle;

    private Circle _circleBail2;

    /// <summary>
    /// Rotation of each half in radians. The direction switch sets its sign.
    /// </summary>
    private double _angle;

    private IContainer components;

    private TableLayoutPanel tableLayoutPanelMain;

    private GroupPanel groupPanelParameters;

    private GroupPanel groupPanelSelect;

    private GroupPanel groupPanelViews;

    private ProgressBarX progressBar;

    private Panel panelButtons;

    private TableLayoutPanel tableLayoutPanelAnimation;

    private Slider sliderAngle;

    private DevComponents.DotNetBar.Controls.Line lineSeparator1;

    private ButtonX buttonHelp;

    private ButtonX buttonCancel;

    private ButtonX buttonAccept;

    private SelectGeometry selectGeometry;

    private TableLayoutPanel tableLayoutPanelParameters;

    internal NumericUpDownNoWheel numericWidthMale;

    internal NumericUpDownNoWheel numericNumberMale;

    internal NumericUpDownNoWheel numericTolerance;

    internal NumericUpDownNoWheel numericExternalDiameter;

    internal NumericUpDownNoWheel numericInternalDiameter;

    private TableLayoutPanel tableLayoutPanelViews;

    private RadioButton radioButtonSide;

    private RadioButton radioButtonTop;

    private RadioButton radioButtonFront;

    protected ButtonX ButtonPreview;

    private DevComponents.DotNetBar.Controls.Line lineSeparator2;

    private Panel panelViews;

    private ButtonX buttonPresets;

    private ButtonItem buttonItemSavePreset;

    protected ButtonX buttonXPlay;

    private System.Windows.Forms.Timer timerAnimation;

    private PictureBox pictureBoxWidthMale;

    private PictureBox pictureBoxNumberMale;

    private PictureBox pictureBoxTolerance;

    private PictureBox pictureBoxExternalDiameter;

    private PictureBox pictureBoxInternalDiameter;

    private SwitchButton switchButtonDirection;
  }
}
