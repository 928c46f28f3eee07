/*
 * Lays a typed string along a picked curve as letter geometry, shows it live in the Rhino
 * viewports and, on OK, adds it to the document as one undoable group. Picking a curve puts two
 * GumballOnCurve handles at its ends. Most input changes, and gumball drags, go through
 * GumballsOnChange to CreateText. CreateText trims the curve between the gumballs, gathers the
 * panel values into TextOnCurveParameters and recomputes the shared mTextCurve. The
 * display-pipeline handlers hooked in the Load handler draw and size the preview from that same
 * object, and KillControl unhooks them and disposes the gumballs.
 */
using DevComponents.DotNetBar;
using Icons;
using RGLocalization;
using RhinoGold.Properties;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra.Geometry.Text;
using EvroTra.Gumballs;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Runtime;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Drawing.TextOnCurve
{
    public sealed class UserControlTextOnCurve : MainRhinoGoldUserControl
    {

        /// <summary>
        /// The text curve
        /// </summary>
        private readonly EvroTra.Geometry.Text.TextOnCurve mTextCurve;

		/// <summary>
		/// The begin gumball
		/// </summary>
		private EvroTra.Gumballs.GumballOnCurve mBeginGumball;

		/// <summary>
		/// The end gumball
		/// </summary>
		private EvroTra.Gumballs.GumballOnCurve mEndGumball;

		#region Control Declarations

		/// <summary>
		/// Curve selector whose first curve becomes the rail for the text; the gumballs are placed
		/// on that same curve.
		/// </summary>
		private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry SGeometries;

        /// <summary>
        /// Vertical alignment buttons; AlignVerticalChanged keeps only the clicked one checked.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX BAlignTop;
        private DevComponents.DotNetBar.ButtonX BAlignMiddle;
        private DevComponents.DotNetBar.ButtonX BAlignBottom;
        /// <summary>
        /// Horizontal alignment buttons; AlignChanged keeps only the clicked one checked, and
        /// GetTextParameters reads which one is on.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX BAlignLeft;
        private DevComponents.DotNetBar.ButtonX BAlignJustify;
        private DevComponents.DotNetBar.ButtonX BAlignCenter;
        private DevComponents.DotNetBar.ButtonX BAlignRight;

        private System.Windows.Forms.TextBox TBText;
        private System.Windows.Forms.ComboBox CBFonts;
        /// <summary>
        /// Each numeric input's ValueChanged and its Enter key both lead to a recompute through
        /// GumballsOnChange.
        /// </summary>
        internal System.Windows.Forms.NumericUpDown LetterSpacingInput;
        internal System.Windows.Forms.NumericUpDown FontSizeInput;
        private System.Windows.Forms.PictureBox PictureBox16;
        private System.Windows.Forms.PictureBox PictureBox17;
        private DevComponents.DotNetBar.Controls.GroupPanel GPParameters;
        private DevComponents.DotNetBar.Controls.GroupPanel GPText;
        private System.Windows.Forms.PictureBox PictureBox18;
        internal System.Windows.Forms.NumericUpDown ExtrusionLengthInput;
        internal System.Windows.Forms.NumericUpDown RotationInput;
        private DevComponents.DotNetBar.Controls.SwitchButton SBBothSides;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel12;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel10;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel4;
        private System.Windows.Forms.PictureBox PictureBox5;
        private System.Windows.Forms.PictureBox PictureBox11;
        private System.Windows.Forms.Panel PNButtons;
        private DevComponents.DotNetBar.ButtonX BOk;
        private DevComponents.DotNetBar.ButtonX BHelp;
        private DevComponents.DotNetBar.ButtonX BCancel;
        private TableCustomLayout TableLayoutPanel13;
        /// <summary>
        /// Optional Brep selector; when it holds a Brep, the first one becomes OrientSurface in
        /// GetTextParameters.
        /// </summary>
        private IXVANOR.Controls.SelectGeometry.SelectGeometry SGeometryRail;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        private TableCustomLayout TableLayoutPanel3;
        private System.Windows.Forms.PictureBox PictureBox1;
        private DevComponents.DotNetBar.Controls.SwitchButton SBOrientDirection;
        private DevComponents.DotNetBar.Controls.SwitchButton SBMirrorHorizontal;
        private DevComponents.DotNetBar.Controls.SwitchButton SBMirrorVertical;
        private System.Windows.Forms.PictureBox PictureBoxCentered;
        private System.Windows.Forms.PictureBox PictureBoxVerticalMiddle;
        private System.Windows.Forms.PictureBox PictureBoxBold;
        private System.Windows.Forms.PictureBox PictureBoxHorizontalMiddle;
        private DevComponents.DotNetBar.Controls.SwitchButton SBItalic;
        private System.Windows.Forms.Panel pnMainPanel;
        private System.ComponentModel.IContainer components = null;

        #endregion

		/// <summary>
		/// Constructor por defecto.
		/// </summary>
		public UserControlTextOnCurve()
	            : base(Common.comTextOnCurve)
        {
            // Assigned here because the field is readonly; the preview handlers and KillControl
            // read it from then on.
            mTextCurve = new EvroTra.Geometry.Text.TextOnCurve();
            InitializeComponent();

            // Runs after InitializeComponent because it writes captions and tooltips onto the
            // controls created there.
            UpdateLanguage();
            // Colors the two group panel captions to match the active skin.
            UpdateTextboxWithMirror();

        }

        /// <summary>
        /// Quits the control.
        /// </summary>
        /// <param name="addToDoc"></param>
        public override void KillControl(bool addToDoc = true)
        {
            //Early Unlock of the control.
            SGeometries.UnlockObjects();

		    // Geometry is committed only on the OK path (addToDoc true) and only when Compute
		    // produced something; Cancel passes false, so the preview is simply dropped.
		    if (addToDoc && mTextCurve.Geometry != null && mTextCurve.Geometry.Any())
			{
				// All additions sit inside one undo record, so a single undo removes the whole
				// text.
				var recordId = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.comTextOnCurve);
				var objList = new List<Guid>();
				// Each entry holds the pieces of one letter; null or empty entries, as for spaces,
				// are skipped.
				foreach (GeometryBase[] letters in mTextCurve.Geometry)
				{
					//Skip Spaces...
					if (letters == null || letters.Length < 1)
						continue;
					for (var i = 0; i < letters.Length; i++)
					{
						if (letters[i] == null)
							continue;

						if (letters[i].HasBrepForm)
						{
							var brepOut = Brep.TryConvertBrep(letters[i]);
							// An inward-facing solid is flipped so it is added facing outward, and
							// the array slot is replaced so the flipped Brep is the one that gets
							// added.
							if (brepOut != null && brepOut.SolidOrientation == BrepSolidOrientation.Inward)
							{
								brepOut.Flip();
								letters[i] = brepOut;
							}
						}
						// Objects.Add returns the new object's id, which is collected for the
						// group.
						objList.Add(RhinoDoc.ActiveDoc.Objects.Add(letters[i]));
					}
				}
				// Groups every added letter so they select and move together.
				var groupId = RhinoDoc.ActiveDoc.Groups.Add(objList);

				var result = RhinoDoc.ActiveDoc.EndUndoRecord(recordId);
			}

	        // The pipeline events are static, so without unhooking they would keep calling into
	        // this control and drawing the old preview after it closes.
	        DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnCalculateBoundingZoomExtents;
            DisplayPipeline.DrawOverlay -= OverlayDisplay;
            // Null-conditional because the gumballs exist only once a curve has been picked.
            mBeginGumball?.Dispose();
            mEndGumball?.Dispose();           
            RhinoDoc.ActiveDoc?.Views?.Redraw();
            // The base teardown runs last, after the preview is gone and the viewports are
            // redrawn.
            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Creates the text along the selected curve.
        /// </summary>
        private void CreateText()
        {
            // Rail is assigned before the guard, so it is refreshed even when the method then
            // returns early.
            mTextCurve.Rail = GetCurveFromSelection();

	        // With no text or no usable rail nothing is recomputed.
	        if (string.IsNullOrEmpty(this.TBText?.Text) || mTextCurve?.Rail == null)
		        return;
	        
	        mTextCurve.Parameters = GetTextParameters();
	        // Compute fills mTextCurve.Geometry, which the draw and bounding-box handlers read;
	        // the redraw makes them run.
	        mTextCurve.Compute(this.TBText.Text);
			RhinoDoc.ActiveDoc?.Views?.Redraw();
        }

        /// <summary>
        /// Gets the curve from selection.
        /// </summary>
        /// <returns></returns>
        private Curve GetCurveFromSelection()
        {
            // Returns null with no curve. If Curves itself is null, the first test lifts to null <
            // 1, which is false, but the second gives null == null, so it still returns null.
            if (SGeometries?.Curves?.Count < 1 || SGeometries?.Curves?[0] == null)
                return null;


            var tmpCurve = SGeometries.Curves[0];

            // On a closed curve the seam is moved to the begin gumball, so the full domain starts
            // where that gumball sits; this changes tmpCurve in place.
            if (tmpCurve.IsClosed)
                tmpCurve.ChangeClosedCurveSeam(mBeginGumball.T);

	        // Example for an open curve with domain [0,10], begin at 7 and end at 2: Interval(7,2)
	        // becomes [2,7] after MakeIncreasing, so gumballs dragged past each other still give a
	        // valid trim.
	        var subCurveDomain = tmpCurve.IsClosed
                ? tmpCurve.Domain
                : new Interval(mBeginGumball.T, mEndGumball.T);

            subCurveDomain.MakeIncreasing();

            // Rhino's Trim returns a new curve, or null when it cannot trim.
            return tmpCurve.Trim(subCurveDomain);

        }

        /// <summary>
        /// Gets the text parameters from the controls.
        /// </summary>
        private TextOnCurveParameters GetTextParameters()
        {
            TextOnCurveParameters Params = new TextOnCurveParameters();
            // The first selected Brep is used, or null when none is picked.
            Params.OrientSurface = SGeometryRail.Breps.Any() ? SGeometryRail.Breps[0] : null;
            // Tested in order Left, Center, Right; if none of those is checked the result is
            // Justify.
            Params.AlignHorizontal =
                BAlignLeft.Checked
                ? AlignHorizontal.Left
                : BAlignCenter.Checked
                ? AlignHorizontal.Center
                : BAlignRight.Checked
                ? AlignHorizontal.Right
                : AlignHorizontal.Justify;
            Params.AlignVertical =
                BAlignTop.Checked
                ? AlignVertical.Top
                : BAlignBottom.Checked
                ? AlignVertical.Middle
                : AlignVertical.Bottom;

            // The decimal values of the numeric inputs are converted to double for the geometry
            // code.
            Params.FontSize = (double)FontSizeInput.Value;
	        Params.MirrorHorizontal = this.SBMirrorHorizontal.Value;
	        Params.MirrorVertical = this.SBMirrorVertical.Value;
            Params.Italic = SBItalic.Value;
            Params.Bold = SBOrientDirection.Value;
            Params.DistanceBetweenLetters = (double)LetterSpacingInput.Value;
            Params.ExtrusionLength = (double)ExtrusionLengthInput.Value;
            Params.ExtrusionBothSides = SBBothSides.Value;
            // The combo text is the family name added in the Load handler.
            Params.FontName = CBFonts.Text;
			Params.RotationAngle = (double)RotationInput.Value;

			return Params;
        }

		private void UpdateTextboxWithMirror()
		{
			// Falls back to the Light scheme when the setting is absent; light gives black
			// captions, anything else white.
			RhinoGoldSkin.SkinSchemes CurrentSkin = Skin.ActiveSkin.Settings.GetEnumValue("skinScheme", RhinoGoldSkin.SkinSchemes.Light);
			var foreColor = CurrentSkin == RhinoGoldSkin.SkinSchemes.Light ? Color.Black : Color.White;
			GPParameters.Style.TextColor = foreColor;
			GPText.Style.TextColor = foreColor;

		}

		/// <summary>
		/// Creates or updates the gumballs on the selected curve.
		/// </summary>
		private void UpdateGumballs()
		{
			// Without a curve the gumballs are left as they are.
			if (SGeometries.Curves.Count < 1)
				return;

			var tempCurve = SGeometries.Curves[0];

			if (mBeginGumball == null)
			{
				// Each gumball is created and subscribed once; later selections reuse it through
				// SetCurve and reset it to the curve ends, so OnChange is never subscribed twice.
				mBeginGumball = new GumballOnCurve(tempCurve, tempCurve.Domain.Min) { Enabled = true };
				mBeginGumball.OnChange += GumballsOnChange;
			}
			else
			{
				mBeginGumball.SetCurve(tempCurve, tempCurve.Domain.Min);
			}

			if (mEndGumball == null)
			{
				mEndGumball = new GumballOnCurve(tempCurve, tempCurve.Domain.Max) { Enabled = true };
				mEndGumball.OnChange += GumballsOnChange;
			}
			else
			{
				mEndGumball.SetCurve(tempCurve, tempCurve.Domain.Max);
			}
			// On a closed curve only the begin gumball is active, because GetCurveFromSelection
			// then uses the whole domain from the moved seam.
			mEndGumball.Enabled = !tempCurve.IsClosed;

		}

		/// <summary>
		/// Updates all the language on the control.
		/// </summary>
		private void UpdateLanguage()
        {
            this.GPParameters.Text = Localize.sParameters;
            this.GPText.Text = Localize.sText;
            this.SetTopic(Localize.sTextOnCurve);
            // One ToolTip serves every control; delays are in milliseconds, so a tip shows after
            // 0.5 s and hides after 5 s.
            System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip()
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            System.Windows.Forms.ToolTip toolTipControl = toolTip;
            toolTipControl.SetToolTip(BOk, Localize.sOK);
            toolTipControl.SetToolTip(BHelp, Localize.sHelp);
            toolTipControl.SetToolTip(BCancel, Localize.sCancel);
            toolTipControl.SetToolTip(PictureBoxCentered, Localize.sMirrorH);
            toolTipControl.SetToolTip(SBMirrorHorizontal, Localize.sMirrorH);
            toolTipControl.SetToolTip(PictureBox11, Localize.sRotation);
            toolTipControl.SetToolTip(RotationInput, Localize.sRotation);
            toolTipControl.SetToolTip(PictureBoxVerticalMiddle, Localize.sMirrorV);
            toolTipControl.SetToolTip(SBMirrorVertical, Localize.sMirrorV);
            toolTipControl.SetToolTip(PictureBox1, Localize.toolbuttonTextItalic);
            toolTipControl.SetToolTip(SBItalic, Localize.toolbuttonTextItalic);
            toolTipControl.SetToolTip(PictureBoxBold, Localize.toolbuttonTextBold);
            toolTipControl.SetToolTip(SBOrientDirection, Localize.toolbuttonTextBold);
            toolTipControl.SetToolTip(SBBothSides, Localize.sBoth_Sides);
            toolTipControl.SetToolTip(PictureBoxHorizontalMiddle, Localize.sBoth_Sides);
            toolTipControl.SetToolTip(BAlignCenter, Localize.toolbuttonJustCenter);
            toolTipControl.SetToolTip(BAlignLeft, Localize.toolbuttonJustLeft);
            toolTipControl.SetToolTip(BAlignRight, Localize.toolbuttonJustRight);
            toolTipControl.SetToolTip(BAlignJustify, Localize.toolbuttonJustJustify);
            toolTipControl.SetToolTip(BAlignMiddle, Localize.toolbuttonTextBottom);
            toolTipControl.SetToolTip(BAlignBottom, Localize.toolbuttonTextMiddle);
            toolTipControl.SetToolTip(BAlignTop, Localize.toolbuttonTextTop);

        }

        #region General Event Handlers
        /// <summary>
        /// Handles the Click event of the AlignChanged control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void AlignChanged(object sender, EventArgs e)
        {
            // Clicks from anything other than a ButtonX are ignored.
            var tmpSender = sender as ButtonX;
            if (tmpSender == null)
                return;

            // Radio-style: only the sender ends up checked, then the text is rebuilt with the new
            // alignment.
            BAlignLeft.Checked = (tmpSender == BAlignLeft);
            BAlignJustify.Checked = (tmpSender == BAlignJustify);
            BAlignCenter.Checked = (tmpSender == BAlignCenter);
            BAlignRight.Checked = (tmpSender == BAlignRight);
            CreateText();
        }

        /// <summary>
        /// Handles the Click event of the vertical alignment buttons.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void AlignVerticalChanged(object sender, EventArgs e)
        {
            var tmpSender = sender as ButtonX;
            if (tmpSender == null)
                return;

            // Same radio-style handling for the vertical buttons before the rebuild.
            BAlignTop.Checked = (tmpSender == BAlignTop);
            BAlignMiddle.Checked = (tmpSender == BAlignMiddle);
            BAlignBottom.Checked = (tmpSender == BAlignBottom);
            CreateText();
        }


		/// <summary>
		/// Closes the control without adding the text to the document.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void Close(object sender, EventArgs e)
        {
            // Cancel path: passing false discards the preview instead of adding it.
            KillControl(false);
        }
		/// <summary>
		/// Opens the help.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void Help(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("Gumballs1");
        }

		/// <summary>
		/// Kills the context of the control as OK.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void KillControl(object sender, EventArgs e)
        {
            // OK path: the default addToDoc of true commits the text.
            KillControl();
        }

        /// <summary>
        /// Draws each font item with its own font.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DrawItemEventArgs"/> instance containing the event data.</param>
        private void ItemSelected(object sender, DrawItemEventArgs e)
        {
            var tmpSenderSender = sender as ComboBox;
            if (tmpSenderSender == null)
                return;

            // The background is painted before the index test, so the edit area is cleared even
            // when no item is drawn (index -1).
            e.DrawBackground();

            if (e.Index < 0)
                return;

            StringFormat stringFormat = new StringFormat
            {
                LineAlignment = StringAlignment.Center,
                Alignment = StringAlignment.Center
            };

            // Unselected items use the combo's fore color; the highlighted item uses the system
            // highlight text color and bold.
            Brush elementBrush = new SolidBrush(tmpSenderSender.ForeColor);
            FontStyle fontStyle = FontStyle.Regular;

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                elementBrush = SystemBrushes.HighlightText;
                fontStyle = FontStyle.Bold;
            }
            try
            {
                // Each family name is drawn in its own font; constructing the family or font
                // throws ArgumentException when the family is not installed or lacks the requested
                // style.
                var fontElement =
                    new Font(
                        new FontFamily(
                            tmpSenderSender.Items[e.Index].ToString()),
                        tmpSenderSender.Font.Size, fontStyle);
                e.Graphics.DrawString(tmpSenderSender.Items[e.Index].ToString(), fontElement,
                    elementBrush, e.Bounds, stringFormat);
            }
            catch (ArgumentException)
            {
                try
                {
                    // Fallback draws the name in the combo's own font, without centering.
                    e.Graphics.DrawString(tmpSenderSender.Items[e.Index].ToString(), tmpSenderSender.Font,
                                                elementBrush, e.Bounds);
                }
                catch
                {
                    // If even the fallback fails, the item keeps only its background.
                    return;
                }
            }
        }

        /// <summary>
        /// Called when any parameter changes.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void GumballsOnChange(object sender, EventArgs e)
        {
            // Shared handler for nearly every input: refresh the text box font first, then
            // recompute the curve text.
            UpdateFont2();
            CreateText();
        }

        /// <summary>
        /// Handles the KeyUp event of the TextBoxParameter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
        private void TextBoxParameter_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in a numeric input forces a recompute; the null event args are fine because
            // the handler does not read them.
            if (e.KeyCode == Keys.Return)
                this.GumballsOnChange(sender, null);
        }

        /// <summary>
        /// Handles the selection of the geometry.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="geometryArgs">The <see cref="GeometryArgs"/> instance containing the event data.</param>
        private void SelectorGeometry(object sender, GeometryArgs geometryArgs)
        {
            // Acts only when exactly one curve is picked. The Brep selector is also wired here, so
            // picking a Brep resets both gumballs to the curve ends.
            if (SGeometries?.Curves?.Count != 1)
            {
                return;
            }

            UpdateGumballs();
            CreateText();
        }

        /// <summary>
        /// Updates the text box font with the selected font and style.
        /// </summary>
        private void UpdateFont2()
        {
            // Nothing changes while the text box already uses the selected family.
            if (CBFonts.SelectedItem.ToString() == TBText.Font.Name)
            {
                return;
            }
            // Bold comes from SBOrientDirection and italic from SBItalic; with both on the style
            // is Bold | Italic.
            var newStyle =
                SBOrientDirection.Value && SBItalic.Value
                    ? FontStyle.Bold | FontStyle.Italic
                    : SBOrientDirection.Value
                        ? FontStyle.Bold
                        : SBItalic.Value ? FontStyle.Italic : FontStyle.Regular;

            // Linear search of installed families by name; on a match it tries the styled font,
            // then the family's default style.
            foreach (var fontFamilyIterator in FontFamily.Families)
            {
                if (fontFamilyIterator.Name != CBFonts.SelectedItem.ToString())
                {
                    continue;
                }

                try
                {
                    TBText.Font = new Font(fontFamilyIterator, CBFonts.Font.Size, newStyle);
                }
                catch (ArgumentException)
                {
                    try
                    {
                        TBText.Font = new Font(fontFamilyIterator, CBFonts.Font.Size);
                    }
                    catch (ArgumentException)
                    {
                        // If neither font can be built, the text box keeps its current font.
                        continue;
                    }
                }
            }

        }

        /// <summary>
        /// Handles the Load event of the UserControlText control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void UserControlText_Load(object sender, EventArgs e)
        {
            // Fills the combo with every installed family name and selects the first.
            foreach (var iterator in FontFamily.Families)
                CBFonts.Items.Add(iterator.Name);

            if (CBFonts.Items.Count > 0)
                CBFonts.SelectedIndex = 0;

            var index = CBFonts.FindString(Localize.sDefault);

            // Switches to the localized default font when found; a match at index 0 is already
            // selected.
            if (index > 0)
                CBFonts.SelectedIndex = index;

            // Hooked here and unhooked in KillControl.
            DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += OnCalculateBoundingZoomExtents;
            DisplayPipeline.DrawOverlay += OverlayDisplay;

            // Loads geometry already selected in Rhino into each selector, with a different flag
            // for each.
            SGeometries.LoadRhinoPreSelectedGeometry(null, true);
            SGeometryRail.LoadRhinoPreSelectedGeometry(null, false);

        }

        #endregion

        #region Display Event Handlers

        /// <summary>
        /// Called when [calculate bounding box].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="calculateBoundingBoxEventArgs">
        /// The
        /// <see cref="CalculateBoundingBoxEventArgs" />
        /// instance containing the event data.
        /// </param>
        private void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs calculateBoundingBoxEventArgs)
        {


	        // Expands the view bounds by every letter's geometry so the preview is not clipped by
	        // the viewport's clipping planes.
	        if (this.mTextCurve?.Geometry == null)
		        return;
	        
	        foreach (var geoms in mTextCurve.Geometry)
		        GeometryDrawer.CalculateBoundingBox(geoms, calculateBoundingBoxEventArgs);
            
        }

        /// <summary>
        /// Called when [calculate bounding zoom extents].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="calculateBoundingBoxZoomExtents">The <see cref="CalculateBoundingBoxEventArgs"/> instance containing the event data.</param>
        private void OnCalculateBoundingZoomExtents(object sender, CalculateBoundingBoxEventArgs calculateBoundingBoxZoomExtents)
        {
	       

			// Includes the preview in zoom extents as well.
			if (this.mTextCurve?.Geometry == null)
				return;

			foreach (var geoms in this.mTextCurve.Geometry)
				GeometryDrawer.CalculateBoundingBox(geoms, calculateBoundingBoxZoomExtents);
			
		}

        /// <summary>
        /// Overlay the element on the screen
        /// </summary>
        /// <param name="sender">
        /// Overlay object
        /// </param>
        /// <param name="e">
        /// Arguments of the drawer element.
        /// </param>
        private void OverlayDisplay(object sender, DrawEventArgs e)
        {
            // Redraws every letter's pieces as an overlay on each viewport redraw.
            if (mTextCurve?.Geometry == null)
                return;

            foreach (var geoms in mTextCurve.Geometry)
                GeometryDrawer.DrawGeometry(geoms, e);
        }
        #endregion

        #region Control Designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components only on explicit disposal, then the base
            // control.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

		/// <summary>
		/// This function initialize all controls on the forms with the proper values and declarations.
		/// </summary>
		private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserControlTextOnCurve));
            this.SGeometries = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.TBText = new System.Windows.Forms.TextBox();
            this.CBFonts = new System.Windows.Forms.ComboBox();
            this.LetterSpacingInput = new System.Windows.Forms.NumericUpDown();
            this.FontSizeInput = new System.Windows.Forms.NumericUpDown();
            this.PictureBox16 = new System.Windows.Forms.PictureBox();
            this.PictureBox17 = new System.Windows.Forms.PictureBox();
            this.BAlignTop = new DevComponents.DotNetBar.ButtonX();
            this.BAlignMiddle = new DevComponents.DotNetBar.ButtonX();
            this.BAlignBottom = new DevComponents.DotNetBar.ButtonX();
            this.BAlignLeft = new DevComponents.DotNetBar.ButtonX();
            this.BAlignJustify = new DevComponents.DotNetBar.ButtonX();
            this.BAlignCenter = new DevComponents.DotNetBar.ButtonX();
            this.BAlignRight = new DevComponents.DotNetBar.ButtonX();
            this.GPParameters = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.TableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.TableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.TableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.SBBothSides = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.PictureBoxHorizontalMiddle = new System.Windows.Forms.PictureBox();
            this.RotationInput = new System.Windows.Forms.NumericUpDown();
            this.ExtrusionLengthInput = new System.Windows.Forms.NumericUpDown();
            this.PictureBox18 = new System.Windows.Forms.PictureBox();
            this.PictureBox11 = new System.Windows.Forms.PictureBox();
            this.TableLayoutPanel13 = new RhinoGold.UI.Controls.TableCustomLayout();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.SBMirrorHorizontal = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.SBItalic = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.SBOrientDirection = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.PictureBoxCentered = new System.Windows.Forms.PictureBox();
            this.PictureBoxVerticalMiddle = new System.Windows.Forms.PictureBox();
            this.PictureBoxBold = new System.Windows.Forms.PictureBox();
            this.SBMirrorVertical = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.GPText = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.TableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.TableLayoutPanel3 = new RhinoGold.UI.Controls.TableCustomLayout();
            this.SGeometryRail = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.PNButtons = new System.Windows.Forms.Panel();
            this.BOk = new DevComponents.DotNetBar.ButtonX();
            this.BHelp = new DevComponents.DotNetBar.ButtonX();
            this.BCancel = new DevComponents.DotNetBar.ButtonX();
            this.pnMainPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.LetterSpacingInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontSizeInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox17)).BeginInit();
            this.GPParameters.SuspendLayout();
            this.TableLayoutPanel2.SuspendLayout();
            this.TableLayoutPanel4.SuspendLayout();
            this.TableLayoutPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxHorizontalMiddle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RotationInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExtrusionLengthInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox11)).BeginInit();
            this.TableLayoutPanel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxCentered)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxVerticalMiddle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxBold)).BeginInit();
            this.GPText.SuspendLayout();
            this.TableLayoutPanel10.SuspendLayout();
            this.TableLayoutPanel1.SuspendLayout();
            this.TableLayoutPanel3.SuspendLayout();
            this.PNButtons.SuspendLayout();
            this.pnMainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // SGeometries
            // 
            this.SGeometries.BackColor = System.Drawing.Color.Transparent;
            this.SGeometries.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SGeometries.BackgroundImage")));
            this.SGeometries.BailCurve = null;
            this.SGeometries.BaseCurve = null;
            this.SGeometries.ChannelProfile = null;
            this.SGeometries.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.SGeometries.CustomDisplayText = null;
            this.SGeometries.CustomToolTipBottomLeftText = null;
            this.SGeometries.CustomToolTipBottomRightText = null;
            this.SGeometries.CustomToolTipMainText = null;
            this.SGeometries.CustomToolTipTopLeftText = null;
            this.SGeometries.CustomToolTipTopRightText = null;
            this.SGeometries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SGeometries.Flash = true;
            this.SGeometries.Flip = false;
            this.SGeometries.GemTemplate = null;
            this.SGeometries.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
            this.SGeometries.HideElements = false;
            this.SGeometries.HideMainButton = false;
            this.SGeometries.ImagePath = null;
            this.SGeometries.IsSelecting = false;
            this.SGeometries.LoadDefaultElement = true;
            this.SGeometries.Location = new System.Drawing.Point(3, 3);
            this.SGeometries.LockElements = true;
            this.SGeometries.Material = null;
            this.SGeometries.Name = "SGeometries";
            this.SGeometries.Profile = null;
            this.SGeometries.QuantityInterval = false;
            this.SGeometries.QuantityToSelect = ((uint)(1u));
            this.SGeometries.Required = true;
            this.SGeometries.RhinoMold = false;
            this.SGeometries.SecondRing = null;
            this.SGeometries.ShankCurve = null;
            this.SGeometries.ShowAddButton = false;
            this.SGeometries.ShowFlipButton = false;
            this.SGeometries.ShowTextInViewport = true;
            this.SGeometries.SideCurve = null;
            this.SGeometries.SignetTopCurve = null;
            this.SGeometries.Size = new System.Drawing.Size(563, 69);
            this.SGeometries.SubObjectSelection = false;
            this.SGeometries.TabIndex = 85;
            this.SGeometries.Texture = null;
            this.SGeometries.WorkAsButton = false;
            this.SGeometries.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectorGeometry);
            // 
            // TBText
            // 
            this.TBText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBText.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBText.Location = new System.Drawing.Point(3, 3);
            this.TBText.Multiline = true;
            this.TBText.Name = "TBText";
            this.TBText.Size = new System.Drawing.Size(1127, 48);
            this.TBText.TabIndex = 66;
            this.TBText.Text = "Text";
            this.TBText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TBText.TextChanged += new System.EventHandler(this.GumballsOnChange);
            // 
            // CBFonts
            // 
            this.CBFonts.DisplayMember = "Local";
            this.CBFonts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CBFonts.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CBFonts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBFonts.FormattingEnabled = true;
            this.CBFonts.ItemHeight = 14;
            this.CBFonts.Location = new System.Drawing.Point(3, 57);
            this.CBFonts.Name = "CBFonts";
            this.CBFonts.Size = new System.Drawing.Size(1127, 20);
            this.CBFonts.TabIndex = 72;
            this.CBFonts.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ItemSelected);
            this.CBFonts.SelectedIndexChanged += new System.EventHandler(this.GumballsOnChange);
            // 
            // LetterSpacingInput
            // 
            this.LetterSpacingInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LetterSpacingInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LetterSpacingInput.DecimalPlaces = 2;
            this.LetterSpacingInput.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.LetterSpacingInput.Location = new System.Drawing.Point(42, 30);
            this.LetterSpacingInput.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.LetterSpacingInput.Name = "NUDLetterDistance";
            this.LetterSpacingInput.Size = new System.Drawing.Size(1082, 20);
            this.LetterSpacingInput.TabIndex = 68;
            this.LetterSpacingInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.LetterSpacingInput.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.LetterSpacingInput.ValueChanged += new System.EventHandler(this.GumballsOnChange);
            this.LetterSpacingInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBoxParameter_KeyUp);
            // 
            // FontSizeInput
            // 
            this.FontSizeInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.FontSizeInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FontSizeInput.DecimalPlaces = 2;
            this.FontSizeInput.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.FontSizeInput.Location = new System.Drawing.Point(42, 3);
            this.FontSizeInput.Name = "NUDFontSize";
            this.FontSizeInput.Size = new System.Drawing.Size(1082, 20);
            this.FontSizeInput.TabIndex = 67;
            this.FontSizeInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FontSizeInput.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.FontSizeInput.ValueChanged += new System.EventHandler(this.GumballsOnChange);
            this.FontSizeInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBoxParameter_KeyUp);
            // 
            // PictureBox16
            // 
            this.PictureBox16.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.PictureBox16.BackColor = System.Drawing.Color.Transparent;
            this.PictureBox16.Image = global::RhinoGold.Properties.Resources.ICO_LETTER_DISTANCE1;
            this.PictureBox16.Location = new System.Drawing.Point(3, 30);
            this.PictureBox16.Name = "PictureBox16";
            this.PictureBox16.Size = new System.Drawing.Size(33, 21);
            this.PictureBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBox16.TabIndex = 87;
            this.PictureBox16.TabStop = false;
            // 
            // PictureBox17
            // 
            this.PictureBox17.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.PictureBox17.BackColor = System.Drawing.Color.Transparent;
            this.PictureBox17.Image = global::RhinoGold.Properties.Resources.ICO_TEXTSIZE;
            this.PictureBox17.Location = new System.Drawing.Point(14, 3);
            this.PictureBox17.Name = "PictureBox17";
            this.PictureBox17.Size = new System.Drawing.Size(22, 21);
            this.PictureBox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBox17.TabIndex = 86;
            this.PictureBox17.TabStop = false;
            // 
            // BAlignTop
            // 
            this.BAlignTop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BAlignTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.BAlignTop.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.BAlignTop.Image = ((System.Drawing.Image)(resources.GetObject("BAlignTop.Image")));
            this.BAlignTop.Location = new System.Drawing.Point(569, 27);
            this.BAlignTop.Name = "BAlignTop";
            this.BAlignTop.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.BAlignTop.Size = new System.Drawing.Size(277, 18);
            this.BAlignTop.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BAlignTop.TabIndex = 78;
            this.BAlignTop.Click += new System.EventHandler(this.AlignVerticalChanged);
            // 
            // BAlignMiddle
            // 
            this.BAlignMiddle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BAlignMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.BAlignMiddle.Checked = true;
            this.BAlignMiddle.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.BAlignMiddle.Image = ((System.Drawing.Image)(resources.GetObject("BAlignMiddle.Image")));
            this.BAlignMiddle.Location = new System.Drawing.Point(3, 27);
            this.BAlignMiddle.Name = "BAlignMiddle";
            this.BAlignMiddle.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.BAlignMiddle.Size = new System.Drawing.Size(277, 18);
            this.BAlignMiddle.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BAlignMiddle.TabIndex = 80;
            this.BAlignMiddle.Click += new System.EventHandler(this.AlignVerticalChanged);
            // 
            // BAlignBottom
            // 
            this.BAlignBottom.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BAlignBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.BAlignBottom.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.BAlignBottom.Image = ((System.Drawing.Image)(resources.GetObject("BAlignBottom.Image")));
            this.BAlignBottom.Location = new System.Drawing.Point(286, 27);
            this.BAlignBottom.Name = "BAlignBottom";
            this.BAlignBottom.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.BAlignBottom.Size = new System.Drawing.Size(277, 18);
            this.BAlignBottom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BAlignBottom.TabIndex = 79;
            this.BAlignBottom.Click += new System.EventHandler(this.AlignVerticalChanged);
            // 
            // BAlignLeft
            // 
            this.BAlignLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BAlignLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.BAlignLeft.Checked = true;
            this.BAlignLeft.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.BAlignLeft.Image = ((System.Drawing.Image)(resources.GetObject("BAlignLeft.Image")));
            this.BAlignLeft.Location = new System.Drawing.Point(3, 3);
            this.BAlignLeft.Name = "BAlignLeft";
            this.BAlignLeft.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.BAlignLeft.Size = new System.Drawing.Size(277, 18);
            this.BAlignLeft.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BAlignLeft.TabIndex = 74;
            this.BAlignLeft.Click += new System.EventHandler(this.AlignChanged);
            // 
            // BAlignJustify
            // 
            this.BAlignJustify.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BAlignJustify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.BAlignJustify.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.BAlignJustify.Image = ((System.Drawing.Image)(resources.GetObject("BAlignJustify.Image")));
            this.BAlignJustify.Location = new System.Drawing.Point(852, 3);
            this.BAlignJustify.Name = "BAlignJustify";
            this.BAlignJustify.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.BAlignJustify.Size = new System.Drawing.Size(278, 18);
            this.BAlignJustify.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BAlignJustify.TabIndex = 77;
            this.BAlignJustify.Click += new System.EventHandler(this.AlignChanged);
            // 
            // BAlignCenter
            // 
            this.BAlignCenter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BAlignCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.BAlignCenter.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.BAlignCenter.Image = ((System.Drawing.Image)(resources.GetObject("BAlignCenter.Image")));
            this.BAlignCenter.Location = new System.Drawing.Point(286, 3);
            this.BAlignCenter.Name = "BAlignCenter";
            this.BAlignCenter.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.BAlignCenter.Size = new System.Drawing.Size(277, 18);
            this.BAlignCenter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BAlignCenter.TabIndex = 75;
            this.BAlignCenter.Click += new System.EventHandler(this.AlignChanged);
            // 
            // BAlignRight
            // 
            this.BAlignRight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BAlignRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.BAlignRight.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.BAlignRight.Image = ((System.Drawing.Image)(resources.GetObject("BAlignRight.Image")));
            this.BAlignRight.Location = new System.Drawing.Point(569, 3);
            this.BAlignRight.Name = "BAlignRight";
            this.BAlignRight.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.BAlignRight.Size = new System.Drawing.Size(277, 18);
            this.BAlignRight.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BAlignRight.TabIndex = 76;
            this.BAlignRight.Click += new System.EventHandler(this.AlignChanged);
            // 
            // GPParameters
            // 
            this.GPParameters.CanvasColor = System.Drawing.SystemColors.Control;
            this.GPParameters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GPParameters.Controls.Add(this.TableLayoutPanel2);
            this.GPParameters.DisabledBackColor = System.Drawing.Color.Empty;
            this.GPParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GPParameters.Location = new System.Drawing.Point(3, 193);
            this.GPParameters.Name = "GPParameters";
            this.GPParameters.Size = new System.Drawing.Size(1139, 298);
            // 
            // 
            // 
            this.GPParameters.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GPParameters.Style.BackColorGradientAngle = 90;
            this.GPParameters.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GPParameters.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GPParameters.Style.BorderBottomWidth = 1;
            this.GPParameters.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GPParameters.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GPParameters.Style.BorderLeftWidth = 1;
            this.GPParameters.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GPParameters.Style.BorderRightWidth = 1;
            this.GPParameters.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GPParameters.Style.BorderTopWidth = 1;
            this.GPParameters.Style.CornerDiameter = 4;
            this.GPParameters.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GPParameters.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GPParameters.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GPParameters.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.GPParameters.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.GPParameters.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GPParameters.TabIndex = 88;
            this.GPParameters.Text = "Parameters";
            // 
            // TableLayoutPanel2
            // 
            this.TableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.TableLayoutPanel2.ColumnCount = 1;
            this.TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel2.Controls.Add(this.TableLayoutPanel4, 0, 0);
            this.TableLayoutPanel2.Controls.Add(this.TableLayoutPanel12, 0, 1);
            this.TableLayoutPanel2.Controls.Add(this.TableLayoutPanel13, 0, 2);
            this.TableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.TableLayoutPanel2.Name = "TableLayoutPanel2";
            this.TableLayoutPanel2.RowCount = 3;
            this.TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 57F));
            this.TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 73F));
            this.TableLayoutPanel2.Size = new System.Drawing.Size(1133, 277);
            this.TableLayoutPanel2.TabIndex = 95;
            // 
            // TableLayoutPanel4
            // 
            this.TableLayoutPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TableLayoutPanel4.ColumnCount = 4;
            this.TableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TableLayoutPanel4.Controls.Add(this.BAlignJustify, 3, 0);
            this.TableLayoutPanel4.Controls.Add(this.BAlignRight, 2, 0);
            this.TableLayoutPanel4.Controls.Add(this.BAlignCenter, 1, 0);
            this.TableLayoutPanel4.Controls.Add(this.BAlignLeft, 0, 0);
            this.TableLayoutPanel4.Controls.Add(this.BAlignMiddle, 0, 1);
            this.TableLayoutPanel4.Controls.Add(this.BAlignBottom, 1, 1);
            this.TableLayoutPanel4.Controls.Add(this.BAlignTop, 2, 1);
            this.TableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.TableLayoutPanel4.Name = "TableLayoutPanel4";
            this.TableLayoutPanel4.RowCount = 2;
            this.TableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.TableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.TableLayoutPanel4.Size = new System.Drawing.Size(1133, 48);
            this.TableLayoutPanel4.TabIndex = 1;
            // 
            // TableLayoutPanel12
            // 
            this.TableLayoutPanel12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TableLayoutPanel12.ColumnCount = 2;
            this.TableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.TableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.TableLayoutPanel12.Controls.Add(this.FontSizeInput, 1, 0);
            this.TableLayoutPanel12.Controls.Add(this.PictureBox17, 0, 0);
            this.TableLayoutPanel12.Controls.Add(this.SBBothSides, 1, 4);
            this.TableLayoutPanel12.Controls.Add(this.PictureBox16, 0, 1);
            this.TableLayoutPanel12.Controls.Add(this.PictureBoxHorizontalMiddle, 0, 4);
            this.TableLayoutPanel12.Controls.Add(this.RotationInput, 1, 2);
            this.TableLayoutPanel12.Controls.Add(this.LetterSpacingInput, 1, 1);
            this.TableLayoutPanel12.Controls.Add(this.ExtrusionLengthInput, 1, 3);
            this.TableLayoutPanel12.Controls.Add(this.PictureBox18, 0, 3);
            this.TableLayoutPanel12.Controls.Add(this.PictureBox11, 0, 2);
            this.TableLayoutPanel12.Location = new System.Drawing.Point(3, 60);
            this.TableLayoutPanel12.Name = "TableLayoutPanel12";
            this.TableLayoutPanel12.RowCount = 5;
            this.TableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TableLayoutPanel12.Size = new System.Drawing.Size(1127, 137);
            this.TableLayoutPanel12.TabIndex = 2;
            // 
            // SBBothSides
            // 
            this.SBBothSides.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.SBBothSides.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SBBothSides.Location = new System.Drawing.Point(42, 112);
            this.SBBothSides.Name = "SBBothSides";
            this.SBBothSides.Size = new System.Drawing.Size(65, 20);
            this.SBBothSides.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SBBothSides.TabIndex = 93;
            this.SBBothSides.ValueChanged += new System.EventHandler(this.GumballsOnChange);
            // 
            // PictureBoxHorizontalMiddle
            // 
            this.PictureBoxHorizontalMiddle.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.PictureBoxHorizontalMiddle.BackColor = System.Drawing.Color.Transparent;
            this.PictureBoxHorizontalMiddle.Image = ((System.Drawing.Image)(resources.GetObject("PictureBoxHorizontalMiddle.Image")));
            this.PictureBoxHorizontalMiddle.Location = new System.Drawing.Point(3, 111);
            this.PictureBoxHorizontalMiddle.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.PictureBoxHorizontalMiddle.Name = "PictureBoxHorizontalMiddle";
            this.PictureBoxHorizontalMiddle.Size = new System.Drawing.Size(33, 23);
            this.PictureBoxHorizontalMiddle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBoxHorizontalMiddle.TabIndex = 89;
            this.PictureBoxHorizontalMiddle.TabStop = false;
            // 
            // RotationInput
            // 
            this.RotationInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.RotationInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RotationInput.Increment = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.RotationInput.Location = new System.Drawing.Point(42, 57);
            this.RotationInput.Maximum = new decimal(new int[] {
            720,
            0,
            0,
            0});
            this.RotationInput.Minimum = new decimal(new int[] {
            720,
            0,
            0,
            -2147483648});
            this.RotationInput.Name = "NUDRotation";
            this.RotationInput.Size = new System.Drawing.Size(1082, 20);
            this.RotationInput.TabIndex = 91;
            this.RotationInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.RotationInput.ValueChanged += new System.EventHandler(this.GumballsOnChange);
            this.RotationInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBoxParameter_KeyUp);
            // 
            // ExtrusionLengthInput
            // 
            this.ExtrusionLengthInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ExtrusionLengthInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExtrusionLengthInput.DecimalPlaces = 2;
            this.ExtrusionLengthInput.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.ExtrusionLengthInput.Location = new System.Drawing.Point(42, 84);
            this.ExtrusionLengthInput.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.ExtrusionLengthInput.Name = "NUDExtrusion";
            this.ExtrusionLengthInput.Size = new System.Drawing.Size(1082, 20);
            this.ExtrusionLengthInput.TabIndex = 88;
            this.ExtrusionLengthInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ExtrusionLengthInput.ValueChanged += new System.EventHandler(this.GumballsOnChange);
            this.ExtrusionLengthInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBoxParameter_KeyUp);
            // 
            // PictureBox18
            // 
            this.PictureBox18.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.PictureBox18.BackColor = System.Drawing.Color.Transparent;
            this.PictureBox18.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox18.Image")));
            this.PictureBox18.Location = new System.Drawing.Point(3, 83);
            this.PictureBox18.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.PictureBox18.Name = "PictureBox18";
            this.PictureBox18.Size = new System.Drawing.Size(33, 23);
            this.PictureBox18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBox18.TabIndex = 89;
            this.PictureBox18.TabStop = false;
            // 
            // PictureBox11
            // 
            this.PictureBox11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.PictureBox11.BackColor = System.Drawing.Color.Transparent;
            this.PictureBox11.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox11.Image")));
            this.PictureBox11.Location = new System.Drawing.Point(4, 54);
            this.PictureBox11.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.PictureBox11.Name = "PictureBox11";
            this.PictureBox11.Size = new System.Drawing.Size(32, 27);
            this.PictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox11.TabIndex = 89;
            this.PictureBox11.TabStop = false;
            // 
            // TableLayoutPanel13
            // 
            this.TableLayoutPanel13.ColumnCount = 4;
            this.TableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.TableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.TableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel13.Controls.Add(this.PictureBox1, 2, 1);
            this.TableLayoutPanel13.Controls.Add(this.SBMirrorHorizontal, 3, 0);
            this.TableLayoutPanel13.Controls.Add(this.SBItalic, 3, 1);
            this.TableLayoutPanel13.Controls.Add(this.SBOrientDirection, 1, 1);
            this.TableLayoutPanel13.Controls.Add(this.PictureBoxCentered, 2, 0);
            this.TableLayoutPanel13.Controls.Add(this.PictureBoxVerticalMiddle, 0, 0);
            this.TableLayoutPanel13.Controls.Add(this.PictureBoxBold, 0, 1);
            this.TableLayoutPanel13.Controls.Add(this.SBMirrorVertical, 1, 0);
            this.TableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel13.Location = new System.Drawing.Point(3, 207);
            this.TableLayoutPanel13.Name = "TableLayoutPanel13";
            this.TableLayoutPanel13.RowCount = 2;
            this.TableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel13.Size = new System.Drawing.Size(1127, 67);
            this.TableLayoutPanel13.TabIndex = 94;
            // 
            // PictureBox1
            // 
            this.PictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.PictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.PictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox1.Image")));
            this.PictureBox1.Location = new System.Drawing.Point(567, 39);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(31, 22);
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBox1.TabIndex = 96;
            this.PictureBox1.TabStop = false;
            // 
            // SBMirrorHorizontal
            // 
            this.SBMirrorHorizontal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.SBMirrorHorizontal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SBMirrorHorizontal.Location = new System.Drawing.Point(604, 8);
            this.SBMirrorHorizontal.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.SBMirrorHorizontal.Name = "SBMirrorHorizontal";
            this.SBMirrorHorizontal.Size = new System.Drawing.Size(65, 20);
            this.SBMirrorHorizontal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SBMirrorHorizontal.TabIndex = 94;
            this.SBMirrorHorizontal.ValueChanged += new System.EventHandler(this.GumballsOnChange);
            // 
            // SBItalic
            // 
            this.SBItalic.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.SBItalic.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SBItalic.Location = new System.Drawing.Point(604, 41);
            this.SBItalic.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.SBItalic.Name = "SBItalic";
            this.SBItalic.Size = new System.Drawing.Size(65, 20);
            this.SBItalic.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SBItalic.TabIndex = 95;
            this.SBItalic.ValueChanged += new System.EventHandler(this.GumballsOnChange);
            // 
            // SBOrientDirection
            // 
            this.SBOrientDirection.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.SBOrientDirection.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SBOrientDirection.Location = new System.Drawing.Point(42, 41);
            this.SBOrientDirection.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.SBOrientDirection.Name = "SBOrientDirection";
            this.SBOrientDirection.Size = new System.Drawing.Size(65, 20);
            this.SBOrientDirection.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SBOrientDirection.TabIndex = 96;
            this.SBOrientDirection.ValueChanged += new System.EventHandler(this.GumballsOnChange);
            // 
            // PictureBoxCentered
            // 
            this.PictureBoxCentered.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.PictureBoxCentered.BackColor = System.Drawing.Color.Transparent;
            this.PictureBoxCentered.Image = ((System.Drawing.Image)(resources.GetObject("PictureBoxCentered.Image")));
            this.PictureBoxCentered.Location = new System.Drawing.Point(567, 5);
            this.PictureBoxCentered.Name = "PictureBoxCentered";
            this.PictureBoxCentered.Size = new System.Drawing.Size(31, 22);
            this.PictureBoxCentered.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBoxCentered.TabIndex = 97;
            this.PictureBoxCentered.TabStop = false;
            // 
            // PictureBoxVerticalMiddle
            // 
            this.PictureBoxVerticalMiddle.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.PictureBoxVerticalMiddle.BackColor = System.Drawing.Color.Transparent;
            this.PictureBoxVerticalMiddle.Image = ((System.Drawing.Image)(resources.GetObject("PictureBoxVerticalMiddle.Image")));
            this.PictureBoxVerticalMiddle.Location = new System.Drawing.Point(3, 5);
            this.PictureBoxVerticalMiddle.Name = "PictureBoxVerticalMiddle";
            this.PictureBoxVerticalMiddle.Size = new System.Drawing.Size(33, 22);
            this.PictureBoxVerticalMiddle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBoxVerticalMiddle.TabIndex = 98;
            this.PictureBoxVerticalMiddle.TabStop = false;
            // 
            // PictureBoxBold
            // 
            this.PictureBoxBold.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.PictureBoxBold.BackColor = System.Drawing.Color.Transparent;
            this.PictureBoxBold.Image = ((System.Drawing.Image)(resources.GetObject("PictureBoxBold.Image")));
            this.PictureBoxBold.Location = new System.Drawing.Point(3, 39);
            this.PictureBoxBold.Name = "PictureBoxBold";
            this.PictureBoxBold.Size = new System.Drawing.Size(33, 22);
            this.PictureBoxBold.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBoxBold.TabIndex = 98;
            this.PictureBoxBold.TabStop = false;
            // 
            // SBMirrorVertical
            // 
            this.SBMirrorVertical.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.SBMirrorVertical.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SBMirrorVertical.Location = new System.Drawing.Point(42, 8);
            this.SBMirrorVertical.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.SBMirrorVertical.Name = "SBMirrorVertical";
            this.SBMirrorVertical.Size = new System.Drawing.Size(65, 20);
            this.SBMirrorVertical.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SBMirrorVertical.TabIndex = 96;
            this.SBMirrorVertical.ValueChanged += new System.EventHandler(this.GumballsOnChange);
            // 
            // GPText
            // 
            this.GPText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.GPText.CanvasColor = System.Drawing.SystemColors.Control;
            this.GPText.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GPText.Controls.Add(this.TableLayoutPanel10);
            this.GPText.DisabledBackColor = System.Drawing.Color.Empty;
            this.GPText.Location = new System.Drawing.Point(3, 84);
            this.GPText.Name = "GPText";
            this.GPText.Size = new System.Drawing.Size(1139, 100);
            // 
            // 
            // 
            this.GPText.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GPText.Style.BackColorGradientAngle = 90;
            this.GPText.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GPText.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GPText.Style.BorderBottomWidth = 1;
            this.GPText.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GPText.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GPText.Style.BorderLeftWidth = 1;
            this.GPText.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GPText.Style.BorderRightWidth = 1;
            this.GPText.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GPText.Style.BorderTopWidth = 1;
            this.GPText.Style.CornerDiameter = 4;
            this.GPText.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GPText.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GPText.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GPText.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.GPText.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.GPText.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GPText.TabIndex = 89;
            this.GPText.Text = "groupPanelEx1";
            // 
            // TableLayoutPanel10
            // 
            this.TableLayoutPanel10.BackColor = System.Drawing.Color.Transparent;
            this.TableLayoutPanel10.ColumnCount = 1;
            this.TableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel10.Controls.Add(this.CBFonts, 0, 1);
            this.TableLayoutPanel10.Controls.Add(this.TBText, 0, 0);
            this.TableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel10.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanel10.Name = "TableLayoutPanel10";
            this.TableLayoutPanel10.RowCount = 2;
            this.TableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 69.62025F));
            this.TableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30.37975F));
            this.TableLayoutPanel10.Size = new System.Drawing.Size(1133, 79);
            this.TableLayoutPanel10.TabIndex = 91;
            // 
            // TableLayoutPanel1
            // 
            this.TableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TableLayoutPanel1.AutoScroll = true;
            this.TableLayoutPanel1.ColumnCount = 1;
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel1.Controls.Add(this.GPParameters, 0, 2);
            this.TableLayoutPanel1.Controls.Add(this.GPText, 0, 1);
            this.TableLayoutPanel1.Controls.Add(this.TableLayoutPanel3, 0, 0);
            this.TableLayoutPanel1.Location = new System.Drawing.Point(2, 1);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 3;
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 109F));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 301F));
            this.TableLayoutPanel1.Size = new System.Drawing.Size(1145, 494);
            this.TableLayoutPanel1.TabIndex = 90;
            // 
            // TableLayoutPanel3
            // 
            this.TableLayoutPanel3.ColumnCount = 2;
            this.TableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel3.Controls.Add(this.SGeometries, 0, 0);
            this.TableLayoutPanel3.Controls.Add(this.SGeometryRail, 1, 0);
            this.TableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.TableLayoutPanel3.Name = "TableLayoutPanel3";
            this.TableLayoutPanel3.RowCount = 1;
            this.TableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel3.Size = new System.Drawing.Size(1139, 75);
            this.TableLayoutPanel3.TabIndex = 91;
            // 
            // SGeometryRail
            // 
            this.SGeometryRail.BackColor = System.Drawing.Color.Transparent;
            this.SGeometryRail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SGeometryRail.BackgroundImage")));
            this.SGeometryRail.BailCurve = null;
            this.SGeometryRail.BaseCurve = null;
            this.SGeometryRail.ChannelProfile = null;
            this.SGeometryRail.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.SGeometryRail.CustomDisplayText = null;
            this.SGeometryRail.CustomToolTipBottomLeftText = null;
            this.SGeometryRail.CustomToolTipBottomRightText = null;
            this.SGeometryRail.CustomToolTipMainText = null;
            this.SGeometryRail.CustomToolTipTopLeftText = null;
            this.SGeometryRail.CustomToolTipTopRightText = null;
            this.SGeometryRail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SGeometryRail.Flash = true;
            this.SGeometryRail.Flip = false;
            this.SGeometryRail.GemTemplate = null;
            this.SGeometryRail.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Brep;
            this.SGeometryRail.HideElements = false;
            this.SGeometryRail.HideMainButton = false;
            this.SGeometryRail.ImagePath = null;
            this.SGeometryRail.IsSelecting = false;
            this.SGeometryRail.LoadDefaultElement = true;
            this.SGeometryRail.Location = new System.Drawing.Point(572, 3);
            this.SGeometryRail.LockElements = true;
            this.SGeometryRail.Material = null;
            this.SGeometryRail.Name = "SGeometryRail";
            this.SGeometryRail.Profile = null;
            this.SGeometryRail.QuantityInterval = false;
            this.SGeometryRail.QuantityToSelect = ((uint)(1u));
            this.SGeometryRail.Required = false;
            this.SGeometryRail.RhinoMold = false;
            this.SGeometryRail.SecondRing = null;
            this.SGeometryRail.ShankCurve = null;
            this.SGeometryRail.ShowAddButton = false;
            this.SGeometryRail.ShowFlipButton = false;
            this.SGeometryRail.ShowTextInViewport = true;
            this.SGeometryRail.SideCurve = null;
            this.SGeometryRail.SignetTopCurve = null;
            this.SGeometryRail.Size = new System.Drawing.Size(564, 69);
            this.SGeometryRail.SubObjectSelection = false;
            this.SGeometryRail.TabIndex = 85;
            this.SGeometryRail.Texture = null;
            this.SGeometryRail.WorkAsButton = false;
            this.SGeometryRail.DeletedGeometry += new System.EventHandler(this.GumballsOnChange);
            this.SGeometryRail.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectorGeometry);
            // 
            // PNButtons
            // 
            this.PNButtons.Controls.Add(this.BOk);
            this.PNButtons.Controls.Add(this.BHelp);
            this.PNButtons.Controls.Add(this.BCancel);
            this.PNButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PNButtons.Location = new System.Drawing.Point(0, 767);
            this.PNButtons.Name = "PNButtons";
            this.PNButtons.Size = new System.Drawing.Size(1153, 30);
            this.PNButtons.TabIndex = 90;
            // 
            // BOk
            // 
            this.BOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BOk.Image = global::RhinoGold.Properties.Resources.ICO_ACCEPT;
            this.BOk.Location = new System.Drawing.Point(6, 3);
            this.BOk.Name = "BOk";
            this.BOk.Size = new System.Drawing.Size(30, 25);
            this.BOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BOk.TabIndex = 66;
            this.BOk.Click += new System.EventHandler(this.KillControl);
            // 
            // BHelp
            // 
            this.BHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BHelp.Image = global::RhinoGold.Properties.Resources.help;
            this.BHelp.Location = new System.Drawing.Point(83, 3);
            this.BHelp.Name = "BHelp";
            this.BHelp.Size = new System.Drawing.Size(30, 25);
            this.BHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BHelp.TabIndex = 68;
            this.BHelp.Click += new System.EventHandler(this.Help);
            // 
            // BCancel
            // 
            this.BCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BCancel.Image = global::RhinoGold.Properties.Resources.delete;
            this.BCancel.Location = new System.Drawing.Point(45, 3);
            this.BCancel.Name = "BCancel";
            this.BCancel.Size = new System.Drawing.Size(30, 25);
            this.BCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BCancel.TabIndex = 67;
            this.BCancel.Click += new System.EventHandler(this.Close);
            // 
            // pnMainPanel
            // 
            this.pnMainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnMainPanel.AutoScroll = true;
            this.pnMainPanel.Controls.Add(this.TableLayoutPanel1);
            this.pnMainPanel.Location = new System.Drawing.Point(3, 22);
            this.pnMainPanel.Name = "pnMainPanel";
            this.pnMainPanel.Size = new System.Drawing.Size(1147, 744);
            this.pnMainPanel.TabIndex = 91;
            // 
            // UserControlTextOnCurve
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnMainPanel);
            this.Controls.Add(this.PNButtons);
            this.Name = "UserControlTextOnCurve";
            this.Size = new System.Drawing.Size(1153, 797);
            this.Load += new System.EventHandler(this.UserControlText_Load);
            this.Controls.SetChildIndex(this.PNButtons, 0);
            this.Controls.SetChildIndex(this.pnMainPanel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.LetterSpacingInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontSizeInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox17)).EndInit();
            this.GPParameters.ResumeLayout(false);
            this.TableLayoutPanel2.ResumeLayout(false);
            this.TableLayoutPanel4.ResumeLayout(false);
            this.TableLayoutPanel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxHorizontalMiddle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RotationInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExtrusionLengthInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox11)).EndInit();
            this.TableLayoutPanel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxCentered)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxVerticalMiddle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxBold)).EndInit();
            this.GPText.ResumeLayout(false);
            this.TableLayoutPanel10.ResumeLayout(false);
            this.TableLayoutPanel10.PerformLayout();
            this.TableLayoutPanel1.ResumeLayout(false);
            this.TableLayoutPanel3.ResumeLayout(false);
            this.PNButtons.ResumeLayout(false);
            this.pnMainPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion



    }
}
