/*
 * Moves a signet ring's settings between the dialog's input controls and a
 * SignetRingAdvancedParameters object, in both directions. CreateParameters reads every control
 * into a new parameter set and converts the angle boxes from degrees to radians. ApplyParameters
 * writes a set back into the same controls, converting radians to degrees, and holds the
 * isApplyingParameters flag up for the whole write-back. The two methods are a matched pair, so a
 * field added to one must be added to the other with the same conversion, or a saved set will not
 * reload as it was saved. The remaining helpers set theme colours on the nine caption labels and
 * collapse or restore one layout row.
 */
using RhinoGold.IXVANOR.Controls.RingSelector;
using RhinoGold.IXVANOR.Controls;
using RhinoGold.UI.Controls;
using Icons;

namespace RhinoGold.Comandos.Jewellery.RingSignetAdvanced {
    public partial class SignetRingAdvancedUserCtrl : RhinoGoldPresetsUserControl {
        /// <summary>
        /// Builds one parameter set from the current inputs. Angle inputs are shown in degrees and
        /// stored in radians, so 90 in a rotation box becomes about 1.5708. Each control must feed
        /// the same field that ApplyParameters writes it back to.
        /// </summary>
        EvroTra.Geometry.SignetRingAdvanced.SignetRingAdvancedParameters CreateParameters() {
            return new EvroTra.Geometry.SignetRingAdvanced.SignetRingAdvancedParameters() {
                Radius = ringSelector.GetRadius(),

                // top
                TopProfile = selectGeometryTopProfile.SignetTopCurve,
                TopDistanceToFinger = System.Convert.ToDouble(numericTopDistanceToFinger.Value),
                TopWidth = System.Convert.ToDouble(numericTopWidth.Value),
                TopHeight = System.Convert.ToDouble(numericTopHeight.Value),
                TopOffsetX = System.Convert.ToDouble(numericTopOffsetX.Value),
                TopOffsetY = System.Convert.ToDouble(numericTopOffsetY.Value),
                TopRotation = Rhino.RhinoMath.ToRadians(System.Convert.ToDouble(numericTopRotation.Value)),
                TopCurvatureHeight = System.Convert.ToDouble(numericTopCurvatureHeight.Value),

                // points
                VerticalPointsFront = gridVerticalFront.Distances,
                VerticalPointsRear  = gridVerticalRear.Distances,
                VerticalPointsLeft  = gridVerticalLeft.Distances,
                VerticalPointsRight = gridVerticalRight.Distances,

                // mid left
                SideProfileMidLeft = selectGeometrySideMidLeft.Profile,
                SideProfileMidLeftWidth = System.Convert.ToDouble(numericSideMidWidthLeft.Value),
                SideProfileMidLeftHeight = System.Convert.ToDouble(numericSideMidHeightLeft.Value),
                SideProfileMidAngleLeft = Rhino.RhinoMath.ToRadians(System.Convert.ToDouble(numericSideMidAngleLeft.Value)),
                SideProfileMidAngleLocalLeft = Rhino.RhinoMath.ToRadians(System.Convert.ToDouble(numericSideMidAngleLocalLeft.Value)),

                // mid right
                SideProfileMidRight = selectGeometrySideMidRight.Profile,
                SideProfileMidRightWidth = System.Convert.ToDouble(numericSideMidWidthRight.Value),
                SideProfileMidRightHeight = System.Convert.ToDouble(numericSideMidHeightRight.Value),
                SideProfileMidAngleRight = Rhino.RhinoMath.ToRadians(System.Convert.ToDouble(numericSideMidAngleRight.Value)),
                SideProfileMidAngleLocalRight = Rhino.RhinoMath.ToRadians(System.Convert.ToDouble(numericSideMidAngleLocalRight.Value)),

                // botton left
                SideProfileBottomLeft = selectGeometrySideBottomLeft.Profile,
                SideProfileBottomHeightLeft = System.Convert.ToDouble(numericSideBottomHeightLeft.Value),
                SideProfileBottomWidthLeft = System.Convert.ToDouble(numericSideBottomWidthLeft.Value),
                SideProfilBottomAngleLeft = Rhino.RhinoMath.ToRadians(System.Convert.ToDouble(numericSideBottomAngleLeft.Value)),

                // bottom right
                SideProfileBottomRight = selectGeometrySideBottomRight.Profile,
                SideProfileBottomHeightRight = System.Convert.ToDouble(numericSideBottomHeightRight.Value),
                SideProfileBottomWidthRight = System.Convert.ToDouble(numericSideBottomWidthRight.Value),
                SideProfileBottomAngleRight = Rhino.RhinoMath.ToRadians(System.Convert.ToDouble(numericSideBottomAngleRight.Value)),

                //bottom
                BottomProfile = selectGeometryBottomProfile.Profile,
                BottomProfileHeight = System.Convert.ToDouble(numericBottomProfileHeight.Value),
                BottomProfileWidth = System.Convert.ToDouble(numericBottomProfileWidth.Value),

                // pullpush
                PullPushTopEnabled = switchPullPushTop.Value,
                PullPushTophDepth = System.Convert.ToDouble(numericPullPushTopDepth.Value),
                PullPushTopOffset = System.Convert.ToDouble(numericPullPushTopOffset.Value),

                PullPushSideEnabled = switchPullPushSide.Value,
                PullPushSideCurve = selectPullPushSide.SignetTopCurve,
                PullPushSideWidth = System.Convert.ToDouble(numericPullPushSideWidth.Value),

                PullPushCustomOffset = System.Convert.ToDouble(numericPullPushCustomOffset.Value),
                PullPushCustomZPosition = System.Convert.ToDouble(numericPullPushCustomZPosition.Value),
                PullPushCustomHeight = System.Convert.ToDouble(numericPullPushCustomHeight.Value),
                PullPushCustomDepth = System.Convert.ToDouble(numericPullPushCustomDepth.Value)
            };
        }
        /// <summary>
        /// Reverses CreateParameters one control at a time: lengths pass through Convert.ToDecimal,
        /// and angles pass through ToDegrees first, so a stored TopRotation of about 1.5708 shows
        /// as 90 again. Convert.ToDecimal throws OverflowException for NaN, infinity or a magnitude
        /// beyond the range of decimal, and that stops the write-back at that field.
        /// </summary>
        void ApplyParameters(EvroTra.Geometry.SignetRingAdvanced.SignetRingAdvancedParameters parameters) {
            // The flag is raised before the first control is touched and cleared only at the end.
            // Any code that reads it therefore sees every assignment below, the radius included,
            // as part of one apply rather than as separate edits.
            isApplyingParameters = true;
            ringSelector.SetRadius(parameters.Radius, false);

            // top
            selectGeometryTopProfile.SignetTopCurve = parameters.TopProfile;
            // This value is assigned straight to Value, unlike the neighbouring boxes that go
            // through EnsureValue; numericTopCurvatureHeight further down is written the same way.
            numericTopDistanceToFinger.Value = System.Convert.ToDecimal(parameters.TopDistanceToFinger);
            Extension_Library.Controls.EnsureValue(numericTopWidth, System.Convert.ToDecimal(parameters.TopWidth));
            Extension_Library.Controls.EnsureValue(numericTopHeight, System.Convert.ToDecimal(parameters.TopHeight));
            Extension_Library.Controls.EnsureValue(numericTopOffsetX, System.Convert.ToDecimal(parameters.TopOffsetX));
            Extension_Library.Controls.EnsureValue(numericTopOffsetY, System.Convert.ToDecimal(parameters.TopOffsetY));
            // A double converts to decimal with at most 15 significant digits, so an angle that
            // picked up noise in the radian round trip settles again; for example
            // 30.000000000000004 degrees becomes 30 in the box.
            Extension_Library.Controls.EnsureValue(numericTopRotation, System.Convert.ToDecimal(Rhino.RhinoMath.ToDegrees(parameters.TopRotation)));

            //points
            gridVerticalFront.Enable = parameters.VerticalPointsFront?.Count > 0;
            // The Enable test above is false for a null list, because ?.Count gives null and null
            // > 0 is false, and it is also false for an empty list. A grid is therefore switched
            // on only when its side has at least one distance, and SetDistances still receives the
            // list either way.
            gridVerticalFront.SetDistances(parameters.VerticalPointsFront);
            gridVerticalRear.Enable = parameters.VerticalPointsRear?.Count > 0;
            gridVerticalRear.SetDistances(parameters.VerticalPointsRear);
            gridVerticalLeft.Enable = parameters.VerticalPointsLeft?.Count > 0;
            gridVerticalLeft.SetDistances(parameters.VerticalPointsLeft);
            gridVerticalRight.Enable = parameters.VerticalPointsRight?.Count > 0;
            gridVerticalRight.SetDistances(parameters.VerticalPointsRight);

            // mid left
            selectGeometrySideMidLeft.Profile = parameters.SideProfileMidLeft;
            // The mid profiles carry two separate angles, a global one and a local one, and each
            // goes through ToDegrees to match the two radian fields that CreateParameters fills.
            Extension_Library.Controls.EnsureValue(numericSideMidWidthLeft, System.Convert.ToDecimal(parameters.SideProfileMidLeftWidth));
            Extension_Library.Controls.EnsureValue(numericSideMidHeightLeft, System.Convert.ToDecimal(parameters.SideProfileMidLeftHeight));
            Extension_Library.Controls.EnsureValue(numericSideMidAngleLeft, System.Convert.ToDecimal(Rhino.RhinoMath.ToDegrees(parameters.SideProfileMidAngleLeft)));
            Extension_Library.Controls.EnsureValue(numericSideMidAngleLocalLeft, System.Convert.ToDecimal(Rhino.RhinoMath.ToDegrees(parameters.SideProfileMidAngleLocalLeft)));

            // mid right
            selectGeometrySideMidRight.Profile = parameters.SideProfileMidRight;
            // This block mirrors the left side field for field; pairing a right control with a
            // left field here would swap the ring's sides on reload.
            Extension_Library.Controls.EnsureValue(numericSideMidWidthRight, System.Convert.ToDecimal(parameters.SideProfileMidRightWidth));
            Extension_Library.Controls.EnsureValue(numericSideMidHeightRight, System.Convert.ToDecimal(parameters.SideProfileMidRightHeight));
            Extension_Library.Controls.EnsureValue(numericSideMidAngleRight, System.Convert.ToDecimal(Rhino.RhinoMath.ToDegrees(parameters.SideProfileMidAngleRight)));
            Extension_Library.Controls.EnsureValue(numericSideMidAngleLocalRight, System.Convert.ToDecimal(Rhino.RhinoMath.ToDegrees(parameters.SideProfileMidAngleLocalRight)));
            // bottom left
            selectGeometrySideBottomLeft.Profile = parameters.SideProfileBottomLeft;
            // The bottom side profiles have a single angle each, unlike the mid profiles; the
            // height, width and angle controls are the same ones CreateParameters reads for this
            // side.
            Extension_Library.Controls.EnsureValue(numericSideBottomHeightLeft, System.Convert.ToDecimal(parameters.SideProfileBottomHeightLeft));
            Extension_Library.Controls.EnsureValue(numericSideBottomWidthLeft, System.Convert.ToDecimal(parameters.SideProfileBottomWidthLeft));
            Extension_Library.Controls.EnsureValue(numericSideBottomAngleLeft, System.Convert.ToDecimal(Rhino.RhinoMath.ToDegrees(parameters.SideProfilBottomAngleLeft)));

            // bottom right
            selectGeometrySideBottomRight.Profile = parameters.SideProfileBottomRight;
            // Mirror of the bottom-left block, with each right control taking its right-hand
            // field.
            Extension_Library.Controls.EnsureValue(numericSideBottomHeightRight, System.Convert.ToDecimal(parameters.SideProfileBottomHeightRight));
            Extension_Library.Controls.EnsureValue(numericSideBottomWidthRight, System.Convert.ToDecimal(parameters.SideProfileBottomWidthRight));
            Extension_Library.Controls.EnsureValue(numericSideBottomAngleRight, System.Convert.ToDecimal(Rhino.RhinoMath.ToDegrees(parameters.SideProfileBottomAngleRight)));

            //bottom
            selectGeometryBottomProfile.Profile = parameters.BottomProfile;
            // The bottom profile has no angle, so both of its sizes convert directly with no
            // degree step.
            Extension_Library.Controls.EnsureValue(numericBottomProfileHeight, System.Convert.ToDecimal(parameters.BottomProfileHeight));
            Extension_Library.Controls.EnsureValue(numericBottomProfileWidth, System.Convert.ToDecimal(parameters.BottomProfileWidth));

            // pullpush
            switchPullPushTop.Value = parameters.PullPushTopEnabled;
            // The pull-push values are written in a different order than CreateParameters reads
            // them. This is harmless because each line names its own control and field; what must
            // hold is that each control meets the same field in both methods, for example
            // numericPullPushTopDepth with PullPushTophDepth.
            Extension_Library.Controls.EnsureValue(numericPullPushTopOffset, System.Convert.ToDecimal(parameters.PullPushTopOffset));
            switchPullPushSide.Value = parameters.PullPushSideEnabled;
            Extension_Library.Controls.EnsureValue(numericPullPushCustomDepth, System.Convert.ToDecimal(parameters.PullPushCustomDepth));
            Extension_Library.Controls.EnsureValue(numericPullPushCustomHeight, System.Convert.ToDecimal(parameters.PullPushCustomHeight));
            Extension_Library.Controls.EnsureValue(numericPullPushCustomOffset, System.Convert.ToDecimal(parameters.PullPushCustomOffset));
            Extension_Library.Controls.EnsureValue(numericPullPushTopDepth, System.Convert.ToDecimal(parameters.PullPushTophDepth));
            Extension_Library.Controls.EnsureValue(numericPullPushCustomZPosition, System.Convert.ToDecimal(parameters.PullPushCustomZPosition));
            Extension_Library.Controls.EnsureValue(numericPullPushSideWidth, System.Convert.ToDecimal(parameters.PullPushSideWidth));
            // The side curve selection is restored after its switch and width, and it reuses the
            // same SignetTopCurve property that the top profile selector uses.
            selectPullPushSide.SignetTopCurve = parameters.PullPushSideCurve;

            // upper curvature
            numericTopCurvatureHeight.Value = System.Convert.ToDecimal(parameters.TopCurvatureHeight);

            // The flag is cleared only after the curvature height, so that last assignment also
            // falls inside the apply.
            isApplyingParameters = false;
        }
        /// <summary>
        /// Gives each of the nine caption labels the theme's background and foreground colours, one
        /// pair of calls per label. The order of the labels carries no meaning, and a new caption
        /// label needs its own pair of calls here.
        /// </summary>
        void InitializeCaptionLabels() {
            ThemeColors.SetBackgroundColor(captionLabel1);
            ThemeColors.SetForegroundColor(captionLabel1);
            ThemeColors.SetBackgroundColor(captionLabel7);
            ThemeColors.SetForegroundColor(captionLabel7);
            ThemeColors.SetBackgroundColor(captionLabel6);
            ThemeColors.SetForegroundColor(captionLabel6);
            ThemeColors.SetBackgroundColor(captionLabel5);
            ThemeColors.SetForegroundColor(captionLabel5);
            ThemeColors.SetBackgroundColor(captionLabel4);
            ThemeColors.SetForegroundColor(captionLabel4);
            ThemeColors.SetBackgroundColor(captionLabel2);
            ThemeColors.SetForegroundColor(captionLabel2);
            ThemeColors.SetBackgroundColor(captionLabel8);
            ThemeColors.SetForegroundColor(captionLabel8);
            ThemeColors.SetBackgroundColor(captionLabel9);
            ThemeColors.SetForegroundColor(captionLabel9);
            ThemeColors.SetBackgroundColor(captionLabel3);
            ThemeColors.SetForegroundColor(captionLabel3);
        }
        /// <summary>
        /// Row 1 of layoutPanel gets DefaultRingSize as its height when visible is true and 0
        /// otherwise, so SetRowHeight(false) collapses that row without removing its controls. The
        /// panel needs at least two row styles for index 1 to exist.
        /// </summary>
        void SetRowHeight(bool visible) =>
            layoutPanel.RowStyles[1].Height = visible ? DefaultRingSize : 0;
    }
}
