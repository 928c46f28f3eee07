using RhinoGold.IXVANOR.Controls.SelectGeometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.BezelStudio
{
    public partial class UserControlBezelStudio : RhinoGold.UI.Controls.RhinoGoldPresetsUserControl
    {
        private void OnBottomWidthChanged(object sender, EventArgs e)
        {
            if (isUpdating || bezelUIs == null || bezelUIs.Count == 0 || allBezelsSwitch == null)
            {
                return;
            }

            if (allBezelsSwitch.Value)
            {
                foreach (var item in bezelUIs)
                {
                    item.SetWidthBottom((Double)bottomWidthNumeric.Value);
                }
            }
            else
            {
                if (bezelUIs.Count <= currentBezelIndex)
                {
                    currentBezelIndex = 0;
                }

                bezelUIs[currentBezelIndex].SetWidthBottom((Double)bottomWidthNumeric.Value);
            }

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnTopWidthKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                OnTopWidthChanged(sender, null);
            }
        }

        private void OnTopWidthChanged(object sender, EventArgs e)
        {
            if (isUpdating || bezelUIs == null || bezelUIs.Count == 0 || allBezelsSwitch == null)
            {
                return;
            }

            if (allBezelsSwitch.Value)
            {
                foreach (var item in bezelUIs)
                {
                    item.SetWidthTop((Double)offsetInput.Value);
                }
            }
            else
            {
                if (bezelUIs.Count <= currentBezelIndex)
                {
                    currentBezelIndex = 0;
                }

                bezelUIs[currentBezelIndex].SetWidthTop((Double)offsetInput.Value);
            }

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnGeometrySelectionChanged(object sender, GeometryArgs e)
        {
            if (bezelUIs == null)
            {
                return;
            }

            OnCutterParametersChanged(null, null);
        }

        private void RebuildBezels(object sender, GeometryArgs e)
        {
            gemsCreatedByPreset = false;
            bezelMaterials.Clear();
            EvroTra.Geometry.NewBezelParameters lastParam = EvroTra.Geometry.NewBezelParameters.Default;

            if (bezelUIs != null && bezelUIs.Count > 0)
            {
                if (bezelUIs[0].Bezel != null && bezelUIs[0].Bezel.Parameters != null)
                {
                    lastParam = new EvroTra.Geometry.NewBezelParameters(bezelUIs[0].Bezel.Parameters);
                }

                foreach (var item in bezelUIs)
                {
                    item.Dispose();
                }
            }

            bezelUIs = new List<EvroTra.UI.Geometry.BezelUI>();
            gemIds = new List<Guid>();
            gemIds.AddRange(geometrySelector.IGemsID);
            if (gemIds.Count > 0)
            {
                foreach (var item in gemIds)
                {
                    var rhinoobj = Rhino.RhinoDoc.ActiveDoc.Objects.Find(item);
                    if (rhinoobj is EvroTra.Objects.IGem g)
                    {
                        try
                        {
                            var par = new EvroTra.Geometry.NewBezelParameters(lastParam);
                            var n = new EvroTra.Geometry.NewBezel(g, par);
                            var bez = new EvroTra.UI.Geometry.BezelUI(n);

                            if (!bezelUIs.Contains(bez))
                            {

                                bezelUIs.Add(bez);
                                bezelParameterHistory.Add(new List<EvroTra.Geometry.NewBezelParameters> { par });
                            }
                        }
                        catch
                        {
                            bezelUIs.Add(new EvroTra.UI.Geometry.BezelUI());
                        }
                    }

                    if (bezelUIs.Any() && !bezelMaterials.ContainsKey(bezelUIs.Last()))
                    {
                        bezelMaterials.Add(bezelUIs.Last(), EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial.GetDisplayMaterial());
                    }
                }

                if (bezelUIs != null && bezelUIs.Count > 0)
                {
                    EvroTra.Geometry.NewBezelParametersArgs args;
                    if (bezelUIs[0].Empty)
                    {
                        args = new EvroTra.Geometry.NewBezelParametersArgs { Parameters = EvroTra.Geometry.NewBezelParameters.Default, XFactor = 1 };
                    }
                    else
                    {
                        args = new EvroTra.Geometry.NewBezelParametersArgs { Parameters = bezelUIs[0].Bezel.Parameters, XFactor = bezelUIs[0].Bezel.Gem.GetX() };
                    }

                    isUpdating = true;
                    UpdateControlsFromParameters(args);
                    isUpdating = false;
                    foreach (var item in bezelUIs)
                    {
                        if (item.Empty)
                        {
                            continue;
                        }

                        if (tabControl.SelectedPanel == tabControlPanelAdvanced)
                        {
                            SetBezelsDrawState(true);
                        }
                    }
                }
            }

            bezelParameterHistory = new List<List<EvroTra.Geometry.NewBezelParameters>>();
            for (int i = 0; i < bezelUIs.Count; i++)
            {
                bezelParameterHistory.Add(new List<EvroTra.Geometry.NewBezelParameters> { EvroTra.Geometry.NewBezelParameters.Empty });
            }

            Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
        }

        private void RemoveCreatedBezels(object sender, EventArgs e)
        {
            if (gemsCreatedByPreset)
            {
                foreach (var item in gems)
                {
                    Rhino.RhinoDoc.ActiveDoc.Objects.Delete(item.GetId(), true);
                }

                geometrySelector.SetObjectsIDs(new List<Guid>());
                gemsCreatedByPreset = false;
                SetBezelsDrawState(false);
                bezelUIs = new List<EvroTra.UI.Geometry.BezelUI>();
            }
        }

        private void OnDrawCuttersChanged(object sender, EventArgs e)
        {
            if (isUpdating || bezelUIs == null || bezelUIs.Count == 0 || allBezelsSwitch == null)
            {
                return;
            }

            if (allBezelsSwitch.Value)
            {
                bezelUIs.ForEach(x => { x.DrawCutters = cabochonSwitch.Value; });
            }
            else
            {
                if (bezelUIs.Count <= currentBezelIndex)
                {
                    currentBezelIndex = 0;
                }

                bezelUIs[currentBezelIndex].DrawCutters = cabochonSwitch.Value;
            }

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnBottomBumpChanged(object sender, EventArgs e)
        {
            if (isUpdating || bezelUIs == null || bezelUIs.Count == 0 || allBezelsSwitch == null)
            {
                return;
            }

            if (allBezelsSwitch.Value)
            {
                bezelUIs.ForEach(x => { x.EnableIntermediatePoint(EvroTra.UI.Geometry.IntermediatePoint.Bottom, intermediatePoint1Switch.Value); });
            }
            else
            {
                if (bezelUIs.Count <= currentBezelIndex)
                {
                    currentBezelIndex = 0;
                }

                bezelUIs[currentBezelIndex].EnableIntermediatePoint(EvroTra.UI.Geometry.IntermediatePoint.Bottom, intermediatePoint1Switch.Value);
            }

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnOutsideBumpChanged(object sender, EventArgs e)
        {
            if (isUpdating || bezelUIs == null || bezelUIs.Count == 0 || allBezelsSwitch == null)
            {
                return;
            }

            if (allBezelsSwitch.Value)
            {
                bezelUIs.ForEach(x => { x.EnableIntermediatePoint(EvroTra.UI.Geometry.IntermediatePoint.Out, intermediatePoint2Switch.Value); });
            }
            else
            {
                if (bezelUIs.Count <= currentBezelIndex)
                {
                    currentBezelIndex = 0;
                }

                bezelUIs[currentBezelIndex].EnableIntermediatePoint(EvroTra.UI.Geometry.IntermediatePoint.Out, intermediatePoint2Switch.Value);
            }

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnInsideBumpChanged(object sender, EventArgs e)
        {
            if (isUpdating || bezelUIs == null || bezelUIs.Count == 0 || allBezelsSwitch == null)
            {
                return;
            }

            if (allBezelsSwitch.Value)
            {
                bezelUIs.ForEach(x => { x.EnableIntermediatePoint(EvroTra.UI.Geometry.IntermediatePoint.In, autoSizeSwitch.Value); });
            }
            else
            {
                if (bezelUIs.Count <= currentBezelIndex)
                {
                    currentBezelIndex = 0;
                }

                bezelUIs[currentBezelIndex].EnableIntermediatePoint(EvroTra.UI.Geometry.IntermediatePoint.In, autoSizeSwitch.Value);
            }

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnTopBumpChanged(object sender, EventArgs e)
        {
            if (isUpdating || bezelUIs == null || bezelUIs.Count == 0 || allBezelsSwitch == null)
            {
                return;
            }

            if (allBezelsSwitch.Value)
            {
                bezelUIs.ForEach(x => { x.EnableIntermediatePoint(EvroTra.UI.Geometry.IntermediatePoint.Top, intermediatePoint0Switch.Value); });
            }
            else
            {
                if (bezelUIs.Count <= currentBezelIndex)
                {
                    currentBezelIndex = 0;
                }

                bezelUIs[currentBezelIndex].EnableIntermediatePoint(EvroTra.UI.Geometry.IntermediatePoint.Top, intermediatePoint0Switch.Value);
            }

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnCutterParametersChanged(object sender, EventArgs e)
        {
            if (bezelUIs.Count == 0)
            {
                return;
            }

            if (isUpdating)
            {
                return;
            }

            var cutterNew = new EvroTra.Geometry.NewCutterParameters
            {
                ToCenter = !uniformSizeSwitch.Value,
                Shape = baseCurveSelector.BaseCurve,
                Num = (Int32)prongSizeInput.Value
            };
            cutterNew.Rotate = Rhino.RhinoMath.ToRadians((Int32)prongCountInput.Value);
            cutterNew.RotatePos = Rhino.RhinoMath.ToRadians((Int32)bezelWidthInput.Value);
            cutterNew.Position.Y = Convert.ToDouble(bezelHeightInput.Value);
            cutterNew.Heigth = Convert.ToDouble(gemSpacingInput.Value);
            cutterNew.Width = Convert.ToDouble(cutterDepthInput.Value);

            if (allBezelsSwitch.Value)
            {
                foreach (var item in bezelUIs)
                {
                    if (item.OnGumball)
                    {
                        continue;
                    }

                    item.UIParametersChange(cutterNew);
                }
            }
            else
            {
                if (bezelUIs.Count <= currentBezelIndex)
                {
                    currentBezelIndex = 0;
                }

                bezelUIs[currentBezelIndex].UIParametersChange(cutterNew);
            }

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void SetBezelsDrawState(bool draw)
        {
            if (bezelUIs == null)
            {
                return;
            }

            foreach (var item in bezelUIs)
            {
                if (item == null)
                {
                    continue;
                }

                item.Draw = draw;
                if (prongSizeInput.Value > 1)
                {
                    item.EnableCutterGumballs(draw);
                }
                else
                {
                    item.EnableCutterGumballs(false);
                }

                item.EnableProfileGumballs(draw);
            }

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void UpdateControlsFromParameters(EvroTra.Geometry.NewBezelParametersArgs args)
        {
            if (bezelUIs.Count < 1)
            {
                return;
            }

            isUpdating = true;
            try
            {
                Decimal val = (Decimal)(args.Parameters.Cutters.Position.Y * args.XFactor);
                if (val >= bezelHeightInput.Minimum && val <= bezelHeightInput.Maximum)
                {
                    bezelHeightInput.Value = val;
                }

                val = (Decimal)(args.Parameters.Cutters.Heigth * args.XFactor);
                if (val >= gemSpacingInput.Minimum && val <= gemSpacingInput.Maximum)
                {
                    gemSpacingInput.Value = val;
                }

                val = (Decimal)Rhino.RhinoMath.ToDegrees(args.Parameters.Cutters.RotatePos);
                if (val >= bezelWidthInput.Minimum && val <= bezelWidthInput.Maximum)
                {
                    bezelWidthInput.Value = val;
                }

                val = (Decimal)args.Parameters.Cutters.Num;
                if (val >= prongSizeInput.Minimum && val <= prongSizeInput.Maximum)
                {
                    prongSizeInput.Value = val;
                }

                val = (Decimal)Rhino.RhinoMath.ToDegrees(args.Parameters.Cutters.Rotate);
                if (val >= prongCountInput.Minimum && val <= prongCountInput.Maximum)
                {
                    prongCountInput.Value = val;
                }

                val = (Decimal)(args.Parameters.Cutters.Width * args.XFactor);
                if (val >= cutterDepthInput.Minimum && val <= cutterDepthInput.Maximum)
                {
                    cutterDepthInput.Value = val;
                }

                val = (Decimal)((args.Parameters.P1.Y - args.Parameters.P6.Y) * args.XFactor);
                if (val >= BottomMiddleHeightNumeric.Minimum && val <= BottomMiddleHeightNumeric.Maximum)
                {
                    BottomMiddleHeightNumeric.Value = val;
                }

                val = (Decimal)((args.Parameters.P2.Y - args.Parameters.P1.Y) * args.XFactor);
                if (val >= TopMiddleHeightNumeric.Minimum && val <= TopMiddleHeightNumeric.Maximum)
                {
                    TopMiddleHeightNumeric.Value = val;
                }

                Double total = Math.Max(args.Parameters.P2.Y, args.Parameters.P3.Y) + Math.Abs(Math.Min(args.Parameters.P4.Y, args.Parameters.P5.Y));
                val = (Decimal)(total * args.XFactor);
                if (val >= HeightNumeric.Minimum && val <= HeightNumeric.Maximum)
                {
                    HeightNumeric.Value = val;
                }

                val = (Decimal)((args.Parameters.P4.X - args.Parameters.P5.X) * args.XFactor);
                if (val >= bottomWidthNumeric.Minimum && val <= bottomWidthNumeric.Maximum)
                {
                    bottomWidthNumeric.Value = val;
                }

                val = (Decimal)((args.Parameters.P3.X - args.Parameters.P2.X) * args.XFactor);
                if (val >= offsetInput.Minimum && val <= offsetInput.Maximum)
                {
                    offsetInput.Value = val;
                }

                if (args.Parameters.Cutters.Shape != null)
                {
                    baseCurveSelector.BaseCurve = args.Parameters.Cutters.Shape;
                }
            }
            catch (ArgumentOutOfRangeException)
            {
                OnUndoClick();
            }

            uniformSizeSwitch.Value = !args.Parameters.Cutters.ToCenter;
            autoSizeSwitch.Value = args.Parameters.InSideBump != Rhino.Geometry.Point2d.Unset;
            intermediatePoint2Switch.Value = args.Parameters.OutSideBump != Rhino.Geometry.Point2d.Unset;
            intermediatePoint0Switch.Value = args.Parameters.TopBump != Rhino.Geometry.Point2d.Unset;
            intermediatePoint1Switch.Value = args.Parameters.BottomBump != Rhino.Geometry.Point2d.Unset;
            isUpdating = false;
        }

        private void LocalizeControls()
        {
            ((System.Windows.Forms.Control)allBezelsSwitch).Text = ResourceStrings.StringTable2.ReadString(194335) + RGLocalization.Localize.sAll;
            base.SetTopic(RGLocalization.Localize.sBezelStudio);
            ToolTip toolTip = new ToolTip();
            //Setting the tooltip :
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 500;
            toolTip.ShowAlways = true;
            toolTip.SetToolTip(this.cutterPicture, RGLocalization.Localize.sAll);
            toolTip.SetToolTip(this.topPicture, RGLocalization.Localize.sMove_Up);
            toolTip.SetToolTip(this.rightPicture, RGLocalization.Localize.sWidth);
            toolTip.SetToolTip(this.backPicture, RGLocalization.Localize.sNumber);
            toolTip.SetToolTip(this.bottomPicture, RGLocalization.Localize.sMove_Arround);
            toolTip.SetToolTip(this.frontPicture, RGLocalization.Localize.sHeight);
            toolTip.SetToolTip(this.leftPicture, RGLocalization.Localize.sRotation);
            toolTip.SetToolTip(this.shankPicture, RGLocalization.Localize.sDraw);
            toolTip.SetToolTip(this.gemPicture, RGLocalization.Localize.sAdd);
            toolTip.SetToolTip(this.iconPicture, RGLocalization.Localize.sParallel);
        }

        private void OnCalculateBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            foreach (var item in bezelUIs)
            {
                item.ComputeBoundingBox(e);
            }
        }
    }
}
