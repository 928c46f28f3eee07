/*
 * Helpers in the partial bezel panel that copy one input control's current value onto a BezelUI
 * per call. The numeric helpers convert the control's Value to double before calling the matching
 * height or width setter. The switch helpers pass a boolean that turns one IntermediatePoint on or
 * off or sets DrawCutters. IsGemObject tests whether an object is among the gems held by the
 * geometry selector.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold;
using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.UI.Geometry;
using Rhino.DocObjects;
using Rhino.Collections;
using System.Resources;
using DevComponents.DotNetBar.Controls;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.Properties;

namespace RhinoGold.Comandos.Jewellery.BezelStudio
{
    public partial class UserControlBezelStudio : RhinoGoldPresetsUserControl
    {

        private bool IsGemObject(RhinoObject rhinoObject)
        {
            // Membership is tested by object Id against geometrySelector.IGemsID, so a gem counts
            // only if its Id is in that collection.
            return geometrySelector.IGemsID.Contains(rhinoObject.Id);
        }

        void ApplyBottomMiddleHeight(BezelUI bezel)
        {
            // The cast turns the control's Value into the double that the bezel's height setters
            // take.
            bezel.SetNewBottomMiddleHeight((double) BottomMiddleHeightNumeric.Value);
        }
        void ApplyHeight(BezelUI bezel)
        {
            bezel.SetNewHeight((double) HeightNumeric.Value);
        }
        void ApplyTopMiddleHeight(BezelUI bezel)
        {
            bezel.SetNewTopMiddleHeight((double) TopMiddleHeightNumeric.Value);
        }
        void ApplyBottomWidth(BezelUI bezel)
        {
            // The width is read from bottomWidthNumeric at the moment of the call, so it reflects
            // whatever the control shows then.
            bezel.SetWidthBottom((double) bottomWidthNumeric.Value);
        }
        void ApplyIntermediatePoint1(BezelUI bezel)
        {
            bezel.EnableIntermediatePoint(IntermediatePoint.BottomRef, intermediatePoint1Switch.Value);
        }
        void ApplyDrawCutters(BezelUI bezel)
        {
            // DrawCutters follows cabochonSwitch: when that switch is on, the bezel is told to
            // draw cutters.
            bezel.DrawCutters = cabochonSwitch.Value;
        }
        void ApplyIntermediatePoint3(BezelUI bezel)
        {
            // The TopCorner point is driven by autoSizeSwitch, unlike the other intermediate
            // points, which each have their own intermediatePointNSwitch.
            bezel.EnableIntermediatePoint(IntermediatePoint.TopCorner, autoSizeSwitch.Value);
        }
        void ApplyIntermediatePoint2(BezelUI bezel)
        {
            bezel.EnableIntermediatePoint(IntermediatePoint.BottomCorner, intermediatePoint2Switch.Value);
        }
        void ApplyIntermediatePoint0(BezelUI bezel)
        {
            bezel.EnableIntermediatePoint(IntermediatePoint.MiddlePoint, intermediatePoint0Switch.Value);
        }
    }
}
