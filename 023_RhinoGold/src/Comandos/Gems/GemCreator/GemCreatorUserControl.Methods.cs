/*
 * Keeps a gem creator panel's numeric inputs and integer sliders in step, and loads a
 * CustomGemParameters2 container into them. LoadGemParameters copies sizes, radian angles
 * converted to degrees, counts and the side curve into the inputs, then calls
 * SyncSlidersFromInputs to mirror them onto the sliders, while SyncInputsFromSliders works the
 * other way. All three raise the shared isUpdating flag while writing. The nested sync clears that
 * flag on return, so the sync call must stay last in LoadGemParameters. Smaller helpers theme the
 * panels, show the weight and release designer components.
 */
using Icons;
using Rhino;
using RhinoGold.UI.Controls;
using RGLocalization;
using EvroTra.Geometry.Gems;
using System;
using System.Globalization;

namespace RhinoGold.Comandos.Gems.GemCreator
{
  /// <summary>
  /// Gem creator user interface
  /// </summary>
  public partial class GemCreatorUserControl : MainRhinoGoldUserControl
  {
    #region Private methods

    #region Events

    /// <summary>
    /// Event called when any paremeter is modified
    /// </summary>
    private void SyncSlidersFromInputs()
    {
      // Reentrance flag raised
      isUpdating = true;
      // Size sliders updated
      Extension_Library.Controls.EnsureInterval(culetTableSlider, (int)(tableXInput.Value * 10));
      // Size sliders hold tenths as integers, and the cast truncates. For example, 2.35 becomes
      // (int)23.5, which is 23, and that reads back as 2.3.
      Extension_Library.Controls.EnsureInterval(tableYSlider, (int)(tableYInput.Value * 10));
      Extension_Library.Controls.EnsureInterval(crownHeightSlider, (int)(crownHeightInput.Value * 10));
      Extension_Library.Controls.EnsureInterval(girdleLengthSlider, (int)(girdleLengthInput.Value * 10));
      Extension_Library.Controls.EnsureInterval(girdleSlider, (int)(girdleWidthInput.Value * 10));
      Extension_Library.Controls.EnsureInterval(girdleThicknessSlider, (int)(girdleThicknessInput.Value * 10));
      // The crownSlider pairs with pavilionHeightInput, and that pairing is mirrored in
      // SyncInputsFromSliders, so both must change together.
      Extension_Library.Controls.EnsureInterval(crownSlider, (int)(pavilionHeightInput.Value * 10));
      // Angle sliders updated
      Extension_Library.Controls.EnsureInterval(culetAngleSlider, (int)culetAngleInput.Value);
      // Culet length and offset use the same tenths scaling as the sizes. Only the culet angle,
      // pavilion divisions and split angle above and below are used as whole values.
      Extension_Library.Controls.EnsureInterval(culetLengthSlider, (int)(culetLengthInput.Value * 10));
      Extension_Library.Controls.EnsureInterval(culetOffsetSlider, (int)(culetOffsetInput.Value * 10));
      Extension_Library.Controls.EnsureInterval(pavilionDivisionsSlider, (int)pavilionDivisionsInput.Value);
      // The split angle is already in degrees here, because LoadGemParameters converts it from
      // radians.
      Extension_Library.Controls.EnsureInterval(splitAngleSlider, (int)pavilionAngleNumeric.Value);
      // Reentrance flag disabled
      isUpdating = false;
    }

    /// <summary>
    /// Event called when a new parameters container is set
    /// </summary>
    /// <param name="pGemParameters">Gem parameters container</param>
    private void LoadGemParameters(CustomGemParameters2 pGemParameters)
    {
      // Reentrance flag raised
      isUpdating = true;
      // Sizes
      if (pGemParameters.GemSizes != null)
      {
        // Each value is rounded to the control's own DecimalPlaces, so it matches what the control
        // shows. For example, an XGirdle of 5.1234 with two places becomes 5.12.
        girdleLengthInput.Value = (decimal)Math.Round(pGemParameters.GemSizes.XGirdle, girdleLengthInput.DecimalPlaces);
        girdleWidthInput.Value = (decimal)Math.Round(pGemParameters.GemSizes.YGirdle, girdleWidthInput.DecimalPlaces);
        crownHeightInput.Value = (decimal)Math.Round(pGemParameters.GemSizes.ZCrown, crownHeightInput.DecimalPlaces);
        girdleThicknessInput.Value = (decimal)Math.Round(pGemParameters.GemSizes.ZGirdle, girdleThicknessInput.DecimalPlaces);
        tableXInput.Value = (decimal)Math.Round(pGemParameters.GemSizes.XTable, tableXInput.DecimalPlaces);
        tableYInput.Value = (decimal)Math.Round(pGemParameters.GemSizes.YTable, tableYInput.DecimalPlaces);
        pavilionHeightInput.Value = (decimal)Math.Round(pGemParameters.GemSizes.ZPavillion, pavilionHeightInput.DecimalPlaces);
      }
      // Angles/distance/count
      culetOffsetInput.Value = (decimal)pGemParameters.CuletOffsetX;
      // The container stores angles in radians, and the inputs show degrees. For example, π/4
      // becomes 45.
      culetAngleInput.Value = (decimal)RhinoMath.ToDegrees(pGemParameters.CuletAngle);
      culetLengthInput.Value = (decimal)pGemParameters.CuletLength;
      pavilionAngleNumeric.Value = (decimal)RhinoMath.ToDegrees(pGemParameters.SplitAngle);
      // Unlike the sizes, these values are cast straight to decimal without rounding to
      // DecimalPlaces.
      pavilionDivisionsInput.Value = (decimal)pGemParameters.FacetPavillionDivisions;
      // SideCurve
      sideCurveSelector.SideCurve = pGemParameters.SideCurve;
      // Parameter changed event called
      SyncSlidersFromInputs();
      // Reentrance flag disabled
      isUpdating = false;
    }

    /// <summary>
    /// Event called when any slider value is changed
    /// </summary>
    private void SyncInputsFromSliders()
    {
      // Reentrance flag raised
      isUpdating = true;
      // Sizes updated
      tableXInput.Value = (decimal)(culetTableSlider.Value / 10d);
      // Dividing by 10d undoes the tenths scaling used in SyncSlidersFromInputs. For example, a
      // slider value of 23 gives 2.3.
      tableYInput.Value = (decimal)(tableYSlider.Value / 10d);
      crownHeightInput.Value = (decimal)(crownHeightSlider.Value / 10d);
      girdleLengthInput.Value = (decimal)(girdleLengthSlider.Value / 10d);
      girdleWidthInput.Value = (decimal)(girdleSlider.Value / 10d);
      girdleThicknessInput.Value = (decimal)(girdleThicknessSlider.Value / 10d);
      pavilionHeightInput.Value = (decimal)(crownSlider.Value / 10d);
      // Angles/distance/count updated
      Extension_Library.Controls.EnsureValue(culetAngleInput, (decimal)culetAngleSlider.Value);
      // The angle, distance and count inputs go through EnsureValue, while the sizes above are
      // assigned directly.
      Extension_Library.Controls.EnsureValue(culetLengthInput, (decimal)(culetLengthSlider.Value / 10d));
      Extension_Library.Controls.EnsureValue(culetOffsetInput, (decimal)(culetOffsetSlider.Value / 10d));
      Extension_Library.Controls.EnsureValue(pavilionDivisionsInput, (decimal)pavilionDivisionsSlider.Value);
      Extension_Library.Controls.EnsureValue(pavilionAngleNumeric, (decimal)splitAngleSlider.Value);
      // Reentrance flag disabled
      isUpdating = false;
    }

    #endregion

    /// <summary>
    /// Method to change color border of group panels
    /// </summary>
    private void StyleGroupPanels()
    {
      // The status label gets the same theme foreground as the six group panels.
      ThemeColors.SetForegroundColor(statusLabel);
      ThemeColors.SetForegroundColor(culetGroupPanel);
      ThemeColors.SetForegroundColor(groupPanelFour);
      ThemeColors.SetForegroundColor(groupPanelTwo);
      ThemeColors.SetForegroundColor(crownGroupPanel);
      ThemeColors.SetForegroundColor(groupPanelFive);
      ThemeColors.SetForegroundColor(groupPanelSix);
    }

    /// <summary>
    /// Method to update carats value
    /// </summary>
    private void UpdateWeightLabel()
    {
      double depth, XSize;
      // If no weight can be computed, the method returns early and the label keeps its previous
      // text.
      if (!TryGetGemWeights(out depth, out XSize))
        return;
      // The second out value is shown, rounded to two places with the invariant culture, so the
      // decimal separator is always a dot. For example, 1.2345 is shown as "1.23" followed by the
      // localized carats word.
      statusLabel.Text = Math.Round(XSize, 2).ToString(CultureInfo.InvariantCulture) + " " + Localize.sCarats;
    }
    #endregion

    #region Overrided methods

    /// <summary>
    /// Clean memory resources
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Designer components are released only on explicit disposal, and only when the designer
      // created a container.
      if (disposing && components != null)
        components.Dispose();
      // The base control is disposed in every case, after the components.
      base.Dispose(disposing);
    }

    #endregion
  }
}
