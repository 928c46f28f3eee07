/*
 * Previews text laid along one picked curve inside Rhino and adds it to the active document when
 * OK is clicked. Every input handler stores a value in a field and calls CurveStartCreate.
 * CurveStartCreate rebuilds the curves or shapes list from the guide curve, trimmed between two
 * point pickers, and redraws. The display pipeline handlers draw those lists and add their
 * bounding boxes. OnLoad must run first: it sets display and hooks the pipeline events.
 * KillControl unhooks them, commits the lists inside one undo record when asked, and disposes the
 * pickers.
 */
namespace RhinoEmboss.Commands.TextOnCurve
{
  using System;
  using System.Collections.Generic;
  using System.Drawing;
  using System.Drawing.Drawing2D;
  using System.Drawing.Text;
  using System.Windows.Forms;

  using DevComponents.DotNetBar.Controls;

  using LocalizationGlobal.Localization;
  using Rhino;
  using Rhino.Display;
  using Rhino.DocObjects;
  using Rhino.Geometry;

  using RhinoEmboss.Kernel.Tools;
  using RhinoEmboss.UI.Controls;

  using Resources;
  using Utils;

  public partial class UserControlTextOnCurve : RhinoEmbossUserControl
  {
    #region Constants And Fields

    /// <summary>
    /// Offset taken off the domain end when both trim parameters coincide, so the span never has
    /// zero length; for example, with domain [0,10] and both trims at 10, lowerTrim becomes 9.999.
    /// </summary>
    private  const double       TOLERANCE              = 0.001;

    private        bool         italic;
    private        bool         bold;

    /// <summary>
    /// Preview results. Each rebuild replaces both lists and then fills only one of them: shapes
    /// when depth is nonzero, curves otherwise. The draw and bounding-box handlers read them, and
    /// KillControl commits them.
    /// </summary>
    private        List<Brep>   shapes;
    private        List<Curve>  curves;

    /// <summary>
    /// Stays false until OnLoad has hooked the display events, so CurveStartCreate returns at once
    /// for any handler that fires before then.
    /// </summary>
    private        bool         display;

    /// <summary>
    /// Domain of the selected curve. When it is a singleton, CurveStartCreate duplicates the whole
    /// guide curve instead of trimming it.
    /// </summary>
    private        Interval     curveInterval;

    /// <summary>
    /// Zero means outline curves are built; any other value means breps of this depth are built.
    /// Picker drags set it to zero, and releasing a picker reads it back from depthInput.
    /// </summary>
    private        double       depth;

    private        string       family;

    /// <summary>
    /// Points on the guide curve whose parameters become upperTrim and lowerTrim; upperInterval
    /// starts at the domain minimum and lowerInterval at the maximum.
    /// </summary>
    CurvePointPicker         upperInterval;
    CurvePointPicker         lowerInterval;

    /// <summary>
    /// Start values match the designer defaults of angleInput (0), textScaleInput (1) and
    /// letterSpacingInput (0.2), so early previews use the numbers shown.
    /// </summary>
    private        double       orientation            = 0;
    private        double       heightText             = 1.0;
    private        double       widthText              = 0.2;


    TextTools.HorizontalAlign  alignHorizontal;

    private        bool         flip;
    /// <summary>
    /// Set from checkBoxBothSides and passed only to the brep path of CurveStartCreate.
    /// </summary>
    private        bool         flipTransform;

    /// <summary>
    /// Curve parameters that bound the text span; CurveStartCreate pulls values outside the guide
    /// curve's domain back to its ends.
    /// </summary>
    private        double       upperTrim;
    private        double       lowerTrim;

    TextTools.VerticalAlign    alignVertical;

    private        bool         capitalize;

    /// <summary>
    /// Id of the guide curve, looked up in the active document on every rebuild so the preview
    /// follows the current object.
    /// </summary>
    private Guid CurveId { get; set; }

    #endregion

    #region Constructor

    public UserControlTextOnCurve ()
    {
      InitializeComponent ();

      groupPanelParameters.Text  = Localize.sParameters;
      labelAngle.Text            = Localize.sAngle;
      checkBoxBothSides.Text     = Localize.sBothSides;
      groupPanelText.Text        = Localize.sText;
      selectGeometry.CustomDisplayText = Localize.sDeleteOriginal;
      
      SetTopic (Localize.sEmboss + UtilRhinoEmboss.NameProgram);

      // shapes stays null until the first rebuild, and every reader checks it for null.
      curves  = new List<Curve> ();

      groupPanelParameters.SetStyleColor ();
      groupPanelText.SetStyleColor ();
      comboBoxExFonts.SetStyleColor ();
    }

    #endregion

    #region Methods: Contol

    private void ButtonOkClick (object sender, EventArgs e)
    {
      KillControl (true);
    }

    private void ButtonCancelClick (object sender, EventArgs e)
    {
      KillControl (false);
    }

    private void ButtonHelpClick (object sender, EventArgs e)
    {
      HelpLauncher.OpenHelpPage (Localize._5D14832929527E9DEBE4FFD1DB23DE5B);
    }

    public override void KillControl (bool addToDoc)
    {
      // Unhooked first so the preview stops drawing and no longer widens the viewport extents once
      // this control closes.
      DisplayPipeline.CalculateBoundingBox -= new EventHandler<CalculateBoundingBoxEventArgs> (DisplayPipeline_CalculateBoundingBox);
      DisplayPipeline.CalculateBoundingBoxZoomExtents -= new EventHandler<CalculateBoundingBoxEventArgs> (DisplayPipeline_CalculateBoundingBoxZoomExtents);
      DisplayPipeline.PostDrawObjects -= new EventHandler<DrawEventArgs> (DisplayPipeline_PostDrawObjects);
      RhinoDoc.AddRhinoObject         -= new EventHandler<RhinoObjectEventArgs> (RhinoDoc_AddRhinoObject);

      if (addToDoc)
      {
        // All adds share one undo record, so a single undo removes everything committed here.
        uint sn = RhinoDoc.ActiveDoc.BeginUndoRecord (Localize._ClayEmbossTextOnCurve);

        if (curves != null)
        {
          ObjectAttributes attribs = RhinoDoc.ActiveDoc.CreateDefaultAttributes ();
          // Each list gets its own new group on the current layer.
          attribs.AddToGroup (RhinoDoc.ActiveDoc.Groups.Add ());
          attribs.LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;

          foreach (Curve curve in curves)
          {
            Guid id = RhinoDoc.ActiveDoc.Objects.AddCurve (curve, attribs);
          }
        }

        if (shapes != null)
        {
          ObjectAttributes attribs = RhinoDoc.ActiveDoc.CreateDefaultAttributes ();
          attribs.AddToGroup (RhinoDoc.ActiveDoc.Groups.Add ());
          attribs.LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;

          foreach (Brep brep in shapes)
            RhinoDoc.ActiveDoc.Objects.AddBrep (brep, attribs);
        }

        RhinoDoc.ActiveDoc.EndUndoRecord (sn);
      }

      // Pickers are disposed and nulled, so a later SubCurveIntervalCreate would build fresh ones.
      if (upperInterval != null)
      {
        upperInterval.Dispose ();
        upperInterval = null;
      }

      if (lowerInterval != null)
      {
        lowerInterval.Dispose ();
        lowerInterval = null;
      }

      RhinoDoc.ActiveDoc.Views.Redraw ();

      base.KillControl (addToDoc);
    }

    #endregion

    #region Methods: SubCurveInterval

    /// <summary>
    /// Creates both pickers on first use and sets curveInterval's ends to the curve's domain ends;
    /// later calls move the existing pickers to curveInterval's ends on the current curve. The
    /// exact type check skips any object that is not exactly a CurveObject.
    /// </summary>
    private void SubCurveIntervalCreate ()
    {
      RhinoObject rhinoObject = RhinoDoc.ActiveDoc.Objects.Find (CurveId);
      if (rhinoObject == null)
        return;

      if (rhinoObject.GetType () != typeof (CurveObject))
        return;

      Curve curve = ((CurveObject)rhinoObject).CurveGeometry;
      if (curve == null)
        return;

      if (upperInterval == null)
      {
        upperInterval = new CurvePointPicker (curve, curve.Domain.Min) { IsActive = true };
        // Dragging rebuilds through SubCurveInterval_ChangedByControl. Finishing a pick goes to
        // LowerInterval_Trim here and to Trim for the other picker; both do the same work.
        upperInterval.PointMoved += new EventHandler (SubCurveInterval_ChangedByControl);
        upperInterval.PickCompleted += new EventHandler (LowerInterval_Trim);
        curveInterval.T0 = curve.Domain.Min;
      }
      else
      {
        upperInterval.Setup (curve, curveInterval.T0);
      }

      if (lowerInterval == null)
      {
        lowerInterval = new CurvePointPicker (curve, curve.Domain.Max) { IsActive = true };
        lowerInterval.PointMoved += new EventHandler (SubCurveInterval_ChangedByControl);
        lowerInterval.PickCompleted += new EventHandler (Trim);
        curveInterval.T1 = curve.Domain.Max;
      }
      else
      {
        lowerInterval.Setup (curve, curveInterval.T1);
      }
    }

    /// <summary>
    /// Runs when a pick completes. Restores depth from depthInput, which a drag had set to zero, so
    /// the final preview is solid again when depth is nonzero.
    /// </summary>
    private void Trim (object sender, EventArgs e)
    {
      depth              = (double)depthInput.Value;

      CurveStartCreate ();
    }

    private void LowerInterval_Trim (object sender, EventArgs e)
    {
      depth              = (double)depthInput.Value;

      CurveStartCreate();
    }

    /// <summary>
    /// Copies both picker parameters into the trims and sets depth to zero, so the live preview
    /// during a drag builds outline curves only.
    /// </summary>
    private void SubCurveInterval_ChangedByControl (object sender, EventArgs e)
    {
      upperTrim          = upperInterval.CurveParameter;
      lowerTrim          = lowerInterval.CurveParameter;
      depth              = 0;

      CurveStartCreate ();
    }

    #endregion

    #region Methods: Rhino

    /// <summary>
    /// Rebuilds pickers and preview whenever an object with the guide curve's id is added to the
    /// document.
    /// </summary>
    private void RhinoDoc_AddRhinoObject (object sender, RhinoObjectEventArgs e)
    {
      if (e.ObjectId == CurveId)
      {
        SubCurveIntervalCreate ();
        CurveStartCreate ();
      }
    }

    #endregion

    #region Methods: TextOnCurve

    private void CurveStartCreate ()
    {
      if (!display)
        return;

      string text = textBoxText.Text;
      if (string.IsNullOrEmpty (text))
        return;

      // Lists are replaced before the curve lookup, so any later early return leaves the preview
      // empty.
      shapes = new List<Brep> ();
      curves = new List<Curve> ();

      family = comboBoxExFonts.Text;

      // Italic is checked after bold and overwrites it, so with both toggled on only italic is
      // used.
      System.Drawing.FontStyle fontStyle = FontStyle.Regular;
      if (bold)
        fontStyle = FontStyle.Bold;
      if (italic)
        fontStyle = FontStyle.Italic;

      RhinoObject rhinoObject = RhinoDoc.ActiveDoc.Objects.Find (CurveId);
      if (rhinoObject == null)
        return;

      Curve guideline = ((CurveObject)rhinoObject).CurveGeometry;
      if (guideline == null)
        return;

      // Example: with domain [0,5], an upperTrim of 7 is reset to 0 and a lowerTrim of -1 is reset
      // to 5.
      if (upperTrim < guideline.Domain.Min || upperTrim > guideline.Domain.Max)
        upperTrim = guideline.Domain.Min;
      if (lowerTrim < guideline.Domain.Min || lowerTrim > guideline.Domain.Max)
        lowerTrim = guideline.Domain.Max;

      if (Math.Abs (lowerTrim - upperTrim) < double.Epsilon)
      {
        lowerTrim = guideline.Domain.Max - TOLERANCE;
      }

      // Curve.Trim returns null when it fails, and the method then returns with the preview left
      // empty.
      Curve curve = curveInterval.IsSingleton ? guideline.DuplicateCurve () : guideline.Trim (upperTrim, lowerTrim);
      if (curve == null)
        return;

      // The returned ok flags are not checked; whatever each call placed in its list is what gets
      // drawn.
      if (Math.Abs (depth) < double.Epsilon)
      {
        bool ok = TextTools.GetTextCurveByCurve (text, curve, family, heightText, widthText,
          fontStyle, alignVertical, alignHorizontal,
          flip, capitalize, true, null, orientation, ref curves);
      }
      else
      {
        bool ok = TextTools.GetTextBrepByCurve (text, curve, family, heightText, depth, widthText,
          fontStyle, alignVertical, alignHorizontal, flip, capitalize,
          true, null, flipTransform, orientation, ref shapes);
      }
      RhinoDoc.ActiveDoc.Views.Redraw ();
    }

    #endregion

    #region Methods: Control

    /// <summary>
    /// Checks exactly the button matching alignHorizontal and unchecks the rest;
    /// SetControlAlignVertical does the same for alignVertical.
    /// </summary>
    private void SetControlAlignHorizontal ()
    {
      buttonAlignHorizontalCenter.Checked  = alignHorizontal == TextTools.HorizontalAlign.Center;
      buttonAlignHorizontalLeft.Checked    = alignHorizontal == TextTools.HorizontalAlign.Left;
      buttonAlignHorizontalRight.Checked   = alignHorizontal == TextTools.HorizontalAlign.Right;
      buttonAlignHorizontalJustify.Checked = alignHorizontal == TextTools.HorizontalAlign.Justify;
    }

    private void SetControlAlignVertical ()
    {
      buttonAlignVerticalBottom.Checked = alignVertical == TextTools.VerticalAlign.Bottom;
      buttonAlignVerticalCenter.Checked = alignVertical == TextTools.VerticalAlign.Center;
      buttonAlignVerticalTop.Checked    = alignVertical == TextTools.VerticalAlign.Top;
    }

    private void SetControlStyles ()
    {
      buttonCapitalize.Checked = capitalize;
      buttonFlip.Checked       = flip;
    }

    /// <summary>
    /// displays the loaded fonts in a ComboBox
    /// </summary>
    private void OnLoad (object sender, EventArgs e)
    {
      // Selects the first font, then switches to Arial when FindString finds it at an index above
      // 0, since index 0 is already selected.
      comboBoxExFonts.LoadFonts ();

      if (comboBoxExFonts.Items.Count > 0)
        comboBoxExFonts.SelectedIndex = 0;

      int index = comboBoxExFonts.FindString ("Arial");
      if (index > 0)
        comboBoxExFonts.SelectedIndex = index;

      DisplayPipeline.CalculateBoundingBox += new EventHandler<CalculateBoundingBoxEventArgs> (DisplayPipeline_CalculateBoundingBox);
      DisplayPipeline.CalculateBoundingBoxZoomExtents += new EventHandler<CalculateBoundingBoxEventArgs> (DisplayPipeline_CalculateBoundingBoxZoomExtents);

      DisplayPipeline.PostDrawObjects += new EventHandler<DrawEventArgs> (DisplayPipeline_PostDrawObjects);

      // display is enabled before LoadRhinoPreSelectedGeometry, so if that raises SelectedGeometry
      // the preview builds at once; alignHorizontal keeps its enum default.
      display            = true;
      alignVertical      = TextTools.VerticalAlign.Center;

      SetControlAlignHorizontal ();
      SetControlAlignVertical ();
      SetControlStyles ();

      selectGeometry.LoadRhinoPreSelectedGeometry (null, true);
    }

    private void ButtonBoldClick (object sender, EventArgs e)
    {
      bold = !bold;
      buttonBold.Checked = bold;

      CurveStartCreate ();
    }

    private void ButtonItalicClick (object sender, EventArgs e)
    {
      italic = !italic;
      buttonItalic.Checked = italic;

      CurveStartCreate ();
    }

    private void ButtonCapitalizeClick (object sender, EventArgs e)
    {
      capitalize = !capitalize;
      SetControlStyles();

      CurveStartCreate ();
    }

    private void ButtonFlipClick (object sender, EventArgs e)
    {
      flip = !flip;
      SetControlStyles ();

      CurveStartCreate ();
    }

    private void ButtonAlignHorizontalLeftClick (object sender, EventArgs e)
    {
      alignHorizontal = TextTools.HorizontalAlign.Left;
      SetControlAlignHorizontal ();

      CurveStartCreate ();
    }

    private void ButtonAlignHorizontalCenterClick (object sender, EventArgs e)
    {
      alignHorizontal = TextTools.HorizontalAlign.Center;
      SetControlAlignHorizontal();

      CurveStartCreate ();
    }

    private void ButtonAlignHorizontalRightClick (object sender, EventArgs e)
    {
      alignHorizontal = TextTools.HorizontalAlign.Right;
      SetControlAlignHorizontal();

      CurveStartCreate ();
    }

    private void ButtonAlignHorizontalJustifyClick (object sender, EventArgs e)
    {
      alignHorizontal = TextTools.HorizontalAlign.Justify;
      SetControlAlignHorizontal();

      CurveStartCreate ();
    }

    private void ButtonAlignVerticalTopClick (object sender, EventArgs e)
    {
      alignVertical = TextTools.VerticalAlign.Top;
      SetControlAlignVertical();

      CurveStartCreate ();
    }

    private void ButtonAlignVerticalCenterClick (object sender, EventArgs e)
    {
      alignVertical = TextTools.VerticalAlign.Center;
      SetControlAlignVertical();

      CurveStartCreate ();
    }

    private void ButtonAlignVerticalBottomClick (object sender, EventArgs e)
    {
      alignVertical = TextTools.VerticalAlign.Bottom;
      SetControlAlignVertical();

      CurveStartCreate ();
    }

    private void NumericUpDownHeightValueChanged (object sender, EventArgs e)
    {
      heightText = (double)textScaleInput.Value;

      CurveStartCreate ();
    }

    private void NumericUpDownWidthValueChanged (object sender, EventArgs e)
    {
      widthText = (double)letterSpacingInput.Value;

      CurveStartCreate ();
    }

    #endregion

    #region Methods: SelectGeometry

    /// <summary>
    /// Acts only when exactly one curve is selected. CurveId is stored before the Curves count
    /// check.
    /// </summary>
    private void SelectGeometrySelectedGeometry (object sender, GeometryArgs e)
    {
      if (selectGeometry.CurvesId.Count != 1)
        return;

      CurveId = selectGeometry.CurvesId[0];

      if (selectGeometry.Curves.Count != 1)
        return;

      // Trims are reset to the new curve's domain ends, so values from an earlier curve do not
      // carry over.
      curveInterval         = selectGeometry.Curves[0].Domain;
      upperTrim             = curveInterval.T0;
      lowerTrim             = curveInterval.T1;

      SubCurveIntervalCreate ();
      CurveStartCreate ();
    }

    #endregion

    #region Methods: ComboBox 

    /// <summary>
    /// Wired to textBoxText.TextChanged, so every text edit rebuilds the preview.
    /// </summary>
    private void ComboBoxExFontsSelectedIndexChanged (object sender, EventArgs e)
    {
      CurveStartCreate ();
    }

    /// <summary>
    /// Wired to the combo box's SelectedIndexChanged. CurveStartCreate reads family again from
    /// comboBoxExFonts.Text, and that value is what the rebuild uses.
    /// </summary>
    private void ComboBoxExFontDropDown (object sender, EventArgs e)
    {
      family = comboBoxExFonts.Font.Name;
      CurveStartCreate();
    }

    #endregion

    #region Methods: Numeric

    private void NumericUpDownOrientationValueChanged (object sender, EventArgs e)
    {
      orientation = (double)angleInput.Value;

      CurveStartCreate ();
    }

    /// <summary>
    /// Return re-runs the value handler so the preview rebuilds even when the value has not
    /// changed; the null event args are never read.
    /// </summary>
    private void NumericUpDownOrientationKeyUp (object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
        NumericUpDownOrientationValueChanged(sender, null);
    }

    private void NumericUpDownHeightKeyUp (object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
        NumericUpDownHeightValueChanged(sender, null);
    }

    private void NumericUpDownWidthKeyUp (object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
        NumericUpDownWidthValueChanged (sender, null);
    }

    private void NumericDepthKeyUp (object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
        NumericDepth_ValueChanged (sender, null);
    }

    private void NumericDepth_ValueChanged (object sender, EventArgs e)
    {
      depth = (double)depthInput.Value;

      CurveStartCreate ();
    }

    /// <summary>
    /// Affects only the brep path, so with zero depth toggling it changes nothing visible.
    /// </summary>
    void CheckBoxBothSides_CheckedChanged(object sender, EventArgs e)
    {
      flipTransform = checkBoxBothSides.Checked;

      CurveStartCreate();
    }

    #endregion

    #region Methods: DisplayPipeline

    /// <summary>
    /// Outlines are drawn black at width 1, and breps are shaded with a new default DisplayMaterial
    /// on every draw.
    /// </summary>
    private void DisplayPipeline_PostDrawObjects (object sender, DrawEventArgs e)
    {
      if (curves != null)
      {
        foreach (Curve curve in curves)
          e.Display.DrawCurve (curve, Color.Black, 1);
      }

      if (shapes != null)
      {
        foreach (Brep brep in shapes)
          e.Display.DrawBrepShaded (brep, new DisplayMaterial ());
      }
    }

    /// <summary>
    /// Adds the preview geometry to zoom-extents, so zooming covers text not yet in the document.
    /// </summary>
    private void DisplayPipeline_CalculateBoundingBoxZoomExtents (object sender, CalculateBoundingBoxEventArgs e)
    {
      if (curves != null)
      {
        foreach (Curve curve in curves)
          e.IncludeBoundingBox (curve.GetBoundingBox (false));
      }

      if (shapes != null)
      {
        foreach (Brep brep in shapes)
          e.IncludeBoundingBox (brep.GetBoundingBox (false));
      }
    }

    /// <summary>
    /// Same boxes as the zoom-extents handler, so the viewport's bounds cover the preview during
    /// normal drawing as well.
    /// </summary>
    private void DisplayPipeline_CalculateBoundingBox (object sender, CalculateBoundingBoxEventArgs e)
    {
      if (curves != null)
      {
        foreach (Curve curve in curves)
          e.IncludeBoundingBox (curve.GetBoundingBox (false));
      }

      if (shapes != null)
      {
        foreach (Brep brep in shapes)
          e.IncludeBoundingBox (brep.GetBoundingBox (false));
      }
    }

    #endregion
  }
}
