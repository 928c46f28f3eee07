/*
 * Builds, previews and tears down a basket around the chosen input: GetParameters gathers the
 * form's values, including the top and bottom edge settings, into one BasketParameters, and
 * LoadParametersToControl writes such a set back into the same controls. ComputeGeometry runs the
 * Editor and adds each resulting solid to the active Rhino document as a BasketObject with the
 * default metal material, linking each object to its siblings and grouping them. GetPreview
 * renders an image framed on the computed geometry, Initialization sets the topic and tooltips,
 * and KillControl either clears up and hands off to a background worker or unhooks the Rhino event
 * handlers and defers to the base class.
 */
using DevComponents.DotNetBar;
using Extension_Library;
using RGLocalization;
using RhinoGold.Comandos.Jewellery.Hook;
using EvroTra;
using EvroTra.Geometry.Basket;
using EvroTra.Objects;
using EvroTra.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.Basket
{
    public partial class BasketUserControl
    {
        #region methods
        /// <summary>
        /// Selecting any object that belongs to this command's input in the document is handled
        /// exactly like pressing Cancel.
        /// </summary>
        void RhinoDoc_SelectObjects(object sender, Rhino.DocObjects.RhinoObjectSelectionEventArgs e)
        {
            // Nested Any: true as soon as one selected object's Id equals one of the input ids; an
            // empty input list never matches.
            if (InputData.ObjectsID.Any(id => e.RhinoObjects.Any(x => x.Id == id)))
            {
                // Reuses the Cancel button handler directly, so it is passed null for both sender
                // and event args.
                ButtonXCancel_Click(null, null);
            }
            
        }

        /// <summary>
        /// Turns the Editor's latest result into document objects; with no Editor it does nothing,
        /// and with a null result nothing is added.
        /// </summary>
        void ComputeGeometry()
        {
            if (Editor == null)
            {
                return;
            }

            Editor.Compute(false);

            if (Editor.GeometryResult != null)
            {

                // Stays Guid.Empty when there is no input object; otherwise the first input
                // object's id is recorded in every created basket.
                Guid m_diamondId = Guid.Empty;

                if (InputData.RhinoObjects != null && InputData.RhinoObjects.Any())
                {
                    m_diamondId = InputData.RhinoObjects[0].Id;
                }

                var ids = new List<Guid>();
                var objects = new List<BasketObject>();
                // Resolves the configured default metal to a document material index once, so
                // every piece below shares the same attributes.
                var newState = EvroTra.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(RhinoGoldSettings.Settings.DefaultMetalMaterial, true);
                var metalAttributes = new Rhino.DocObjects.ObjectAttributes
                {
                    MaterialSource = Rhino.DocObjects.ObjectMaterialSource.MaterialFromObject,
                    MaterialIndex = newState
                };

                // Each piece becomes its own BasketObject, added to the document before its id is
                // read into the list.
                foreach (var geometry in Editor.GeometryResult)
                {
                    Rhino.Geometry.Brep geoBrep;
                    switch (geometry)
                    {
                        // Extrusions are converted so that every BasketObject is built from a
                        // Brep.
                        case Rhino.Geometry.Extrusion item:
                            geoBrep = item.ToBrep();
                            break;
                        case Rhino.Geometry.Brep item:
                            geoBrep = item;
                            break;
                        default:
                            // Any other geometry type leaves the whole method, not just this item:
                            // pieces already added stay in the document but get no sibling list
                            // and no group.
                            return;
                    }
                    var tmpBasket = new BasketObject(m_diamondId, Editor.Parameters, geoBrep, null);

                    Rhino.RhinoDoc.ActiveDoc.Objects.AddRhinoObject(tmpBasket);
                    var success = Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(tmpBasket, metalAttributes, true);
                    objects.Add(tmpBasket);
                    ids.Add(tmpBasket.Id);
                }

                // Each object gets a copy of all ids minus its own, e.g. ids [A, B, C] give A the
                // list [B, C] and B the list [A, C]; KillControl later uses this list to find the
                // other pieces.
                foreach (var item in objects)
                {
                    var listA = new List<Guid>(ids);
                    bool removed = listA.Remove(item.Id);
                    item.OtherObjectIds = listA;
                }

                // A group is only created for two or more pieces; a single basket stays ungrouped.
                if (ids.Count > 1)
                {
                    var group = Rhino.RhinoDoc.ActiveDoc.Groups.Add(ids);
                }
            }
        }

        /// <summary>
        /// Reads the current control values into a new BasketParameters; integer and double values
        /// are converted from the controls' Value properties.
        /// </summary>
        BasketParameters GetParameters()
        {
            // Negative is fixed to false here and has no control on this form.
            BasketParameters parameters = new BasketParameters
            {
                CopiesX = Convert.ToInt32(CopiesX.Value),
                CopiesY = Convert.ToInt32(CopiesY.Value),
                DistanceBetweenObjectsX = Convert.ToDouble(DistanceBetweenObjectsX.Value),
                DistanceBetweenObjectsY = Convert.ToDouble(DistanceBetweenObjectsY.Value),
                Negative = false,
                InterpolateX = InterpolateX.Value,
                InterpolateY = InterpolateY.Value,
                Thickness = Convert.ToDouble(Thickness.Value),                
            };
            parameters.SetHeight(Convert.ToDouble(Height.Value));
            parameters.SetZDistance(Convert.ToDouble(ZDistance.Value));
            parameters.SetTopOffset(Convert.ToDouble(TopOffset.Value));
            parameters.SetBottomOffset(Convert.ToDouble(BottomOffset.Value));
            parameters.SetBulge(Convert.ToDouble(Bulge.Value));
            parameters.SetSmooth(Convert.ToDouble(SmoothCurve.Value));
            // An input curve takes precedence; the first input object is only used when there are
            // no curves.
            if (InputData.Curves != null && InputData.Curves.Any())
            {
                parameters.SetMainCurve(InputData.Curves[0]);
            }
            else if (InputData.RhinoObjects != null)
            {
                if (InputData.RhinoObjects.Any())
                {
                    Rhino.DocObjects.RhinoObject diamondObject = InputData.RhinoObjects[0];

                    Rhino.Geometry.Curve crv = null;
                    // A plain curve object supplies its own geometry and a gem supplies its curve;
                    // any other object leaves crv null, and that null is still passed to
                    // SetMainCurve.
                    if (diamondObject is Rhino.DocObjects.CurveObject)
                    {
                        crv = (diamondObject.Geometry as Rhino.Geometry.Curve);
                    }
                    else if (diamondObject is EvroTra.Objects.IGem)
                    {
                        crv = (diamondObject as EvroTra.Objects.IGem).GetCurve();
                    }
                    parameters.SetMainCurve(crv);
                }
            }
            // Top and bottom edge settings come from two parallel sets of controls read by the
            // helpers below.
            parameters.EdgeTop = GetIndependentEdgeTop();
            parameters.EdgeBottom = GetIndependentEdgeBottom();
            return parameters;
        }

        void ButtonHelp_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(LocalizationKernel.GetCommandIdentifier(169565));
        }


        /// <summary>
        /// Packs the top-edge controls into BasketEdgeParameters; the profile is whatever curve the
        /// top pick-file control currently holds.
        /// </summary>
        BasketEdgeParameters GetIndependentEdgeTop()
        {
            return new BasketEdgeParameters
            {
                Enabled = FormCheckBoxTopEdgeEnabled.Value,
                Height = Convert.ToDouble(FormNumericBoxTopHeight.Value),
                OffsetCurve = Convert.ToDouble(FormNumericBoxTopOffset.Value),
                OffsetProfile = Convert.ToDouble(FormNumericBoxTopOffsetNormal.Value),
                Overlap = Convert.ToDouble(FormNumericBoxTopOverlap.Value),
                Rotation = Convert.ToDouble(FormNumericBoxTopRotation.Value),
                WidthOut = Convert.ToDouble(FormNumericBoxTopOuterWidth.Value),
                WidthIn = Convert.ToDouble(FormNumericBoxTopInnerWidth.Value),
                Profile = FormControlPickFileTop.BaseCurve
            };
        }
        /// <summary>
        /// Bottom-edge counterpart of GetIndependentEdgeTop, reading the bottom controls into the
        /// same fields.
        /// </summary>
        BasketEdgeParameters GetIndependentEdgeBottom()
        {
            return new BasketEdgeParameters
            {
                Enabled = FormCheckBoxEnableBottomEdge.Value,
                Height = Convert.ToDouble(FormNumericBoxBottomHeight.Value),
                OffsetCurve = Convert.ToDouble(FormNumericBoxBottomOffset.Value),
                OffsetProfile = Convert.ToDouble(FormNumericBoxBottomOffsetNormal.Value),
                Overlap = Convert.ToDouble(FormNumericBoxBottomOverlap.Value),
                Rotation = Convert.ToDouble(FormNumericBoxBottomRotation.Value),
                WidthOut = Convert.ToDouble(FormNumericBoxBottomOuterWidth.Value),
                WidthIn = Convert.ToDouble(FormNumericBoxBottomInnerWidth.Value),
                Profile = FormControlPickFileBottom.BaseCurve
            };
        }

        /// <summary>
        /// Inverse of GetParameters for the numeric and edge values; the main curve is not written
        /// back, since no control holds it.
        /// </summary>
        void LoadParametersToControl(BasketParameters currentModel)
        {
            // Held true while every control is written and cleared only at the end, so anything
            // checking it sees the whole load as one step.
            tLoadingtoForm = true;
            CopiesX.Value = Convert.ToInt32(currentModel.CopiesX);
            CopiesY.Value = Convert.ToInt32(currentModel.CopiesY);
            DistanceBetweenObjectsX.Value = Convert.ToDecimal(currentModel.DistanceBetweenObjectsX);
            DistanceBetweenObjectsY.Value = Convert.ToDecimal(currentModel.DistanceBetweenObjectsY);
            InterpolateX.Value = currentModel.InterpolateX;
            InterpolateY.Value = currentModel.InterpolateY;
            Thickness.Value = Convert.ToDecimal(currentModel.Thickness);
            Height.Value = Convert.ToDecimal(currentModel.Height);
             ZDistance.Value = Convert.ToDecimal(currentModel.ZDistance);
            TopOffset.Value = Convert.ToDecimal(currentModel.TopOffset); 
            BottomOffset.Value = Convert.ToDecimal(currentModel.BottomOffset);
            Bulge.Value = Convert.ToDecimal(currentModel.Bulge);
            SmoothCurve.Value = Convert.ToDecimal(currentModel.SmoothCurve);
            FormNumericBoxBottomHeight.Value = Convert.ToDecimal(currentModel.EdgeBottom.Height);
            FormNumericBoxTopHeight.Value = Convert.ToDecimal(currentModel.EdgeTop.Height);
            FormNumericBoxTopOuterWidth.Value = Convert.ToDecimal(currentModel.EdgeTop.WidthOut);
            FormNumericBoxBottomOuterWidth.Value = Convert.ToDecimal(currentModel.EdgeBottom.WidthOut);
            FormNumericBoxTopInnerWidth.Value = Convert.ToDecimal(currentModel.EdgeTop.WidthIn);
            FormNumericBoxBottomInnerWidth.Value = Convert.ToDecimal(currentModel.EdgeBottom.WidthIn);
            FormNumericBoxTopOffsetNormal.Value = Convert.ToDecimal(currentModel.EdgeTop.OffsetProfile);
            FormNumericBoxBottomOffsetNormal.Value = Convert.ToDecimal(currentModel.EdgeBottom.OffsetProfile);
            FormNumericBoxTopOffset.Value = Convert.ToDecimal(currentModel.EdgeTop.OffsetCurve);
            FormNumericBoxBottomOffset.Value = Convert.ToDecimal(currentModel.EdgeBottom.OffsetCurve);
            FormNumericBoxBottomOverlap.Value = Convert.ToDecimal(currentModel.EdgeBottom.Overlap);
            FormNumericBoxTopOverlap.Value = Convert.ToDecimal(currentModel.EdgeTop.Overlap);
            FormNumericBoxBottomRotation.Value = Convert.ToDecimal(currentModel.EdgeBottom.Rotation);
            FormNumericBoxTopRotation.Value = Convert.ToDecimal(currentModel.EdgeTop.Rotation);
            // Refreshes the edge controls after the edge values have been set and before the
            // profile curves are assigned.
            UpdateEdgeControls();

            // The profile curves are assigned while the edges panel is selected, then the tab that
            // was showing is restored, so the user's view does not change.
            var selected = tabControl1.SelectedPanel;
            tabControl1.SelectedPanel = tabControlPanelEdges;
            FormControlPickFileBottom.BaseCurve = currentModel.EdgeBottom.Profile;
            FormControlPickFileTop.BaseCurve = currentModel.EdgeTop.Profile;
            tabControl1.SelectedPanel = selected;
            
            tLoadingtoForm = false;
        }

        /// <summary>
        /// Returns null when nothing has been computed or the result is empty; otherwise an image
        /// framed on the bounding box of the result.
        /// </summary>
        Image GetPreview()
        {
            if (Editor == null || Editor.GeometryResult == null || !Editor.GeometryResult.Any())
            {
                return null;
            }

            var boundinbox = RhinoObjects.GetBoundingBox(Editor.GeometryResult);

            // The control's own overlay drawing is detached during the capture and attached again
            // afterwards; it is attached even if it was not subscribed before this call.
            Rhino.Display.DisplayPipeline.PostDrawObjects -= Display_PostDrawObjects;
            Image image = Graphical.GetPreview(boundinbox);
            Rhino.Display.DisplayPipeline.PostDrawObjects += new EventHandler<Rhino.Display.DrawEventArgs>(Display_PostDrawObjects);
            return image;
        }

        /// <summary>
        /// Sets the panel topic and attaches tooltips; most inputs and their labels receive the
        /// same localized text so hovering either shows it.
        /// </summary>
        private void Initialization()
        {
            SetTopic(Localize.sBasket);

            // Delays are in milliseconds: a tip appears after 0.5 s and hides after 5 s, and
            // ShowAlways lets it show even when the form is not active.
            ToolTip toolTip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            toolTip.SetToolTip(this.buttonXOK, Localize.sOK);
            toolTip.SetToolTip(this.MainHeight, Localize.sHeight);
            toolTip.SetToolTip(this.Height, Localize.sHeight);
            toolTip.SetToolTip(this.ZDistanceLabel, Localize.sDistance_to_Girdle);
            toolTip.SetToolTip(this.ZDistance, Localize.sDistance_to_Girdle);
            toolTip.SetToolTip(this.BulgeLabel, Localize.sBulge);
            toolTip.SetToolTip(this.Bulge, Localize.sBulge);
            toolTip.SetToolTip(this.TopOffsetLabel, Localize.sTop_Offset);
            toolTip.SetToolTip(this.TopOffset, Localize.sTop_Offset);
            toolTip.SetToolTip(this.BottomOffsetLabel, Localize.sBottom_Offset);
            toolTip.SetToolTip(this.BottomOffset, Localize.sBottom_Offset);
            toolTip.SetToolTip(this.InterpolateX_Label, Localize.sInterpolate);
            toolTip.SetToolTip(this.InterpolateX, Localize.sInterpolate);
            toolTip.SetToolTip(this.CopiesX_Label, Localize.sCopies_in_U);
            toolTip.SetToolTip(this.CopiesX, Localize.sCopies_in_U);
            toolTip.SetToolTip(this.CopiesY_Label, Localize.sCopies_in_V);
            toolTip.SetToolTip(this.CopiesY, Localize.sCopies_in_V);
            toolTip.SetToolTip(this.DistanceBetweenObjectsX_Label, Localize.sDistance_In_U);
            toolTip.SetToolTip(this.DistanceBetweenObjectsX, Localize.sDistance_In_U);
            toolTip.SetToolTip(this.DistanceBetweenObjectsY_Label, Localize.sDistance_In_V);
            toolTip.SetToolTip(this.DistanceBetweenObjectsY, Localize.sDistance_In_V);
            toolTip.SetToolTip(this.Smooth, Localize.sSmooth);
            toolTip.SetToolTip(this.SmoothCurve, Localize.sSmooth);
            toolTip.SetToolTip(this.Thickness_Label, Localize.sThickness);
            toolTip.SetToolTip(this.Thickness, Localize.sThickness);
            toolTip.SetToolTip(this.FormNumericBoxBottomHeight, Localize.sHeight);
            toolTip.SetToolTip(this.FormNumericBoxBottomOffsetNormal, Localize.sOffsetNormal);
            toolTip.SetToolTip(this.FormNumericBoxBottomOffset, Localize.sOffset);
            toolTip.SetToolTip(this.FormNumericBoxBottomOverlap, Localize.sOverlap);
            toolTip.SetToolTip(this.FormNumericBoxBottomRotation, Localize.sRotation);
            toolTip.SetToolTip(this.FormNumericBoxBottomInnerWidth, Localize.sInternal_Width);
            toolTip.SetToolTip(this.FormNumericBoxBottomOuterWidth, Localize.sExternal_Width);
            toolTip.SetToolTip(this.LabelBottomHeight, Localize.sHeight);
            toolTip.SetToolTip(this.LabelBottomOffsetNormal, Localize.sOffsetNormal);
            toolTip.SetToolTip(this.LabelBottomOffset, Localize.sOffset);
            toolTip.SetToolTip(this.LabelBottomOverlap, Localize.sOverlap);
            toolTip.SetToolTip(this.LabelBottomRotation, Localize.sRotation);
            toolTip.SetToolTip(this.LabelBottomInnerWidth, Localize.sInternal_Width);
            toolTip.SetToolTip(this.LabelBottomOuterWidth, Localize.sExternal_Width);
            toolTip.SetToolTip(this.FormCheckBoxEnableBottomEdge, Localize.sBottom_Edge_Enabled);
            toolTip.SetToolTip(this.FormNumericBoxTopHeight, Localize.sHeight);
            toolTip.SetToolTip(this.FormNumericBoxTopOffsetNormal, Localize.sOffsetNormal);
            toolTip.SetToolTip(this.FormNumericBoxTopOffset, Localize.sOffset);
            toolTip.SetToolTip(this.FormNumericBoxTopOverlap, Localize.sOverlap);
            toolTip.SetToolTip(this.FormNumericBoxTopRotation, Localize.sRotation);
            toolTip.SetToolTip(this.FormNumericBoxTopInnerWidth, Localize.sInternal_Width);
            toolTip.SetToolTip(this.FormNumericBoxTopOuterWidth, Localize.sExternal_Width);
            toolTip.SetToolTip(this.FormCheckBoxTopEdgeEnabled, Localize.sTop_Edge_Enabled);
            toolTip.SetToolTip(this.LabelTopHeight, Localize.sHeight);
            toolTip.SetToolTip(this.LabelTopOffsetNormal, Localize.sOffsetNormal);
            toolTip.SetToolTip(this.LabelTopOffset, Localize.sOffset);
            toolTip.SetToolTip(this.LabelTopOverlap, Localize.sOverlap);
            toolTip.SetToolTip(this.LabelTopRotation, Localize.sRotation);
            toolTip.SetToolTip(this.LabelTopInnerWidth, Localize.sInternal_Width);
            toolTip.SetToolTip(this.LabelTopOuterWidth, Localize.sExternal_Width);
        }

        /// <summary>
        /// With addToDoc true the preview basket and its sibling pieces are removed and work
        /// continues on a background worker; with false they are only shown again and the event
        /// handlers are unhooked.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            // Guid.Empty means no basket has been recorded, so the document is left untouched.
            if (BasketId != Guid.Empty)
            {
                BasketObject basketObject = Rhino.RhinoDoc.ActiveDoc.Objects.Find(BasketId) as BasketObject;
                if (basketObject != null)
                {
                    // Objects are made visible before any deletion, so with addToDoc false the
                    // basket is left visible in the document.
                    Rhino.RhinoDoc.ActiveDoc.Objects.Show(BasketId, true);
                    // Sibling ids come from the OtherObjectIds list filled by ComputeGeometry; a
                    // null list skips the siblings.
                    List<Guid> m_ObjectsID = basketObject.OtherObjectIds;
                    if (m_ObjectsID != null)
                        foreach (Guid m_ObjectID in m_ObjectsID)
                        {
                            Rhino.RhinoDoc.ActiveDoc.Objects.Show(m_ObjectID, true);
                            if (addToDoc) Rhino.RhinoDoc.ActiveDoc.Objects.Delete(m_ObjectID, true);
                        }
                    if (addToDoc) Rhino.RhinoDoc.ActiveDoc.Objects.Delete(basketObject, true);
                }
            }

            if (addToDoc)
            {
                // Locks the form while the worker runs: label1 is shown, the loading flag is set
                // and all three buttons are disabled.
                label1.Visible = true;
                tLoadingtoForm = true;
                this.buttonXOK.Enabled = false;
                this.buttonXCancel.Enabled = false;
                this.buttonXHelp.Enabled = false;

                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += Bw_DoWork;
                bw.RunWorkerCompleted += Bw_RunWorkerCompleted;

                // RunWorkerAsync returns at once, so the curve cleanup below runs before the
                // worker has finished.
                bw.RunWorkerAsync();
            }
            else
            {
                // These four handlers are removed only on this path, before the base class
                // finishes the teardown.
                Rhino.RhinoDoc.SelectObjects -= RhinoDoc_SelectObjects;
                Rhino.Display.DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
                Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipeline_CalculateBoundingBoxZoomExtents;
                Rhino.Display.DisplayPipeline.PostDrawObjects -= Display_PostDrawObjects;

                base.KillControl(addToDoc);
            }

            // Deletes the stored curve object on both paths whenever its id is set.
            if (m_CurveId != Guid.Empty)
                Rhino.RhinoDoc.ActiveDoc.Objects.Delete(m_CurveId, true);
        }
        #endregion
    }
}
