/*
 * Supplies the basket panel's overrides: tooltips, teardown, preset loading, advanced-tab
 * handling, disposal and two display-pipeline handlers. PresetClick builds a BasketPreset from
 * PresetPath and takes its main curve from the geometry selector, the current selection or a newly
 * created gem. It then pushes the parameters into the controls and the basket and recomputes the
 * preview. KillControl either commits through a background compute or, on cancel, restores the
 * edited basket, unsubscribes display events and deletes the gem PresetClick created. The methods
 * share the fields basket, isKilled, isLoaded, basketObjectId, createdObjectId and gem, and both
 * display handlers read basket.GeometryResult.
 */
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Objects;
using EvroTra.Presets;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.Basket
{
    using Transform = Rhino.Geometry.Transform;
    public partial class BasketUserControl : RhinoGoldPresetsUserControl
    {
        /// <summary>
        /// One ToolTip instance serves the whole panel, and most parameters get the same text on
        /// both their icon and their input box, so hovering either shows the same hint.
        /// </summary>
        private void SetupTooltips()
        {
            SetTopic(RGLocalization.Localize.sBasket);
            // Delays are in milliseconds: the tip appears after 500 ms, hides after 5000 ms, and
            // ShowAlways lets it show even when the parent form is not active.
            ToolTip t = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            // Set up the ToolTip text for the Button and Checkbox.
            t.SetToolTip(this.okButton, RGLocalization.Localize.sOK);
            t.SetToolTip(this.bulgeIcon, RGLocalization.Localize.sHeight);
            t.SetToolTip(this.heightBox, RGLocalization.Localize.sHeight);
            t.SetToolTip(this.distanceToGirdlePicture, RGLocalization.Localize.sDistance_to_Girdle);
            t.SetToolTip(this.distanceToGirdleNumeric, RGLocalization.Localize.sDistance_to_Girdle);
            t.SetToolTip(this.bulgePicture, RGLocalization.Localize.sBulge);
            t.SetToolTip(this.bulgeInput, RGLocalization.Localize.sBulge);
            t.SetToolTip(this.rotationIcon, RGLocalization.Localize.sTop_Offset);
            t.SetToolTip(this.spacingInput, RGLocalization.Localize.sTop_Offset);
            t.SetToolTip(this.bottomOffsetPicture, RGLocalization.Localize.sBottom_Offset);
            t.SetToolTip(this.bottomOffsetPicture, RGLocalization.Localize.sBottom_Offset);
            t.SetToolTip(this.interpolatePicture, RGLocalization.Localize.sInterpolate);
            t.SetToolTip(this.interpolateSwitch, RGLocalization.Localize.sInterpolate);
            t.SetToolTip(this.copiesInUPicture, RGLocalization.Localize.sCopies_in_U);
            t.SetToolTip(this.copiesInUNumeric, RGLocalization.Localize.sCopies_in_U);
            t.SetToolTip(this.copiesInVPicture, RGLocalization.Localize.sCopies_in_V);
            t.SetToolTip(this.copiesInVNumeric, RGLocalization.Localize.sCopies_in_V);
            t.SetToolTip(this.curveIcon, RGLocalization.Localize.sDistance_In_U);
            t.SetToolTip(this.distanceInUNumeric, RGLocalization.Localize.sDistance_In_U);
            t.SetToolTip(this.distanceInVPicture, RGLocalization.Localize.sDistance_In_V);
            t.SetToolTip(this.distanceInVNumeric, RGLocalization.Localize.sDistance_In_V);
            t.SetToolTip(this.copiesIcon, RGLocalization.Localize.sSmooth);
            t.SetToolTip(this.gapInput, RGLocalization.Localize.sSmooth);
            t.SetToolTip(this.lockIcon, RGLocalization.Localize.sThickness);
            t.SetToolTip(this.scaleInput, RGLocalization.Localize.sThickness);
            t.SetToolTip(this.bottomHeightInput, RGLocalization.Localize.sHeight);
            t.SetToolTip(this.bottomProfileInput, RGLocalization.Localize.sOffsetNormal);
            t.SetToolTip(this.bottomCurveInput, RGLocalization.Localize.sOffset);
            t.SetToolTip(this.bottomOverlapInput, RGLocalization.Localize.sOverlap);
            t.SetToolTip(this.bottomRotationInput, RGLocalization.Localize.sRotation);
            t.SetToolTip(this.bottomWidthInInput, RGLocalization.Localize.sInternal_Width);
            t.SetToolTip(this.bottomWidthOutInput, RGLocalization.Localize.sExternal_Width);
            t.SetToolTip(this.bottomIcon3, RGLocalization.Localize.sHeight);
            t.SetToolTip(this.bottomIcon5, RGLocalization.Localize.sOffsetNormal);
            t.SetToolTip(this.bottomIcon4, RGLocalization.Localize.sOffset);
            t.SetToolTip(this.overlapPicture, RGLocalization.Localize.sOverlap);
            t.SetToolTip(this.bottomIcon6, RGLocalization.Localize.sRotation);
            t.SetToolTip(this.bottomIcon2, RGLocalization.Localize.sInternal_Width);
            t.SetToolTip(this.bottomIcon1, RGLocalization.Localize.sExternal_Width);
            t.SetToolTip(this.bottomRailPicture, RGLocalization.Localize.sBottom_rail_enabled);
            t.SetToolTip(this.helpIcon, RGLocalization.Localize.sWidth_bottom);
            t.SetToolTip(this.edgeTopHeightBox, RGLocalization.Localize.sHeight);
            t.SetToolTip(this.edgeTopOffsetProfileBox, RGLocalization.Localize.sOffsetNormal);
            t.SetToolTip(this.edgeTopOffsetCurveBox, RGLocalization.Localize.sOffset);
            t.SetToolTip(this.edgeTopOverlapBox, RGLocalization.Localize.sOverlap);
            t.SetToolTip(this.edgeTopRotationBox, RGLocalization.Localize.sRotation);
            t.SetToolTip(this.edgeTopWidthInBox, RGLocalization.Localize.sInternal_Width);
            t.SetToolTip(this.edgeTopWidthOutBox, RGLocalization.Localize.sExternal_Width);
            t.SetToolTip(this.bottomIcon7, RGLocalization.Localize.sTop_rail_enabled);
            t.SetToolTip(this.bottomIcon10, RGLocalization.Localize.sHeight);
            t.SetToolTip(this.bottomIcon12, RGLocalization.Localize.sOffsetNormal);
            t.SetToolTip(this.bottomIcon11, RGLocalization.Localize.sOffset);
            t.SetToolTip(this.bottomIcon14, RGLocalization.Localize.sOverlap);
            t.SetToolTip(this.bottomIcon13, RGLocalization.Localize.sRotation);
            t.SetToolTip(this.bottomIcon9, RGLocalization.Localize.sInternal_Width);
            t.SetToolTip(this.bottomIcon8, RGLocalization.Localize.sExternal_Width);
            t.SetToolTip(this.infoIcon, RGLocalization.Localize.sWidth_top);
            // Tab items expose their own Tooltip property rather than going through the ToolTip
            // component.
            firstTabItem.Tooltip = RGLocalization.Localize.sPattern;
            railsTab.Tooltip = RGLocalization.Localize.sRails;
        }

        /// <summary>
        /// With addToDoc true this commits: it marks the control killed and starts the background
        /// compute without calling the base class here. With false it is the cancel path and does
        /// the local cleanup before handing off to the base.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            // Selection events are detached first in both paths, so a selection change can no
            // longer reach this control once it starts closing.
            RhinoDoc.SelectObjects -= new EventHandler<RhinoObjectSelectionEventArgs>(this.OnObjectsSelected);
            if (addToDoc)
            {
                // isKilled makes AdvancedTabClick and PresetClick return early, and the disabled
                // buttons stop a second OK, cancel or help while the compute runs.
                this.isKilled = true;
                this.okButton.Enabled = false;
                this.cancelButton.Enabled = false;
                this.helpButton.Enabled = false;
                this.StartBackgroundCompute();
            }
            else
            {
                // When an existing basket is being edited, it is shown again, but only if the id
                // still resolves to a BasketObject.
                if (this.basketObjectId != Guid.Empty)
                {
                    BasketObject basketObject = RhinoDoc.ActiveDoc.Objects.Find(this.basketObjectId) as BasketObject;
                    if (basketObject != null)
                    {
                        RhinoDoc.ActiveDoc.Objects.Show(this.basketObjectId, true);
                    }
                }
                this.UnsubscribeDisplayEvents();
                // createdObjectId is set only when PresetClick adds a default gem, so cancelling
                // removes that helper gem from the document.
                if (this.createdObjectId != Guid.Empty)
                    RhinoDoc.ActiveDoc.Objects.Delete(this.createdObjectId, true);
                base.KillControl(false);
            }
        }

        /// <summary>
        /// Recomputes the preview. For a new basket (no basketObjectId) it also reloads both
        /// selectors from the pre-selected geometry, but only while isLoaded is true.
        /// </summary>
        protected override void AdvancedTabClick()
        {
            if (this.basket == null || this.isKilled)
                return;
            if (!this.isLoaded)
                return;
            if (this.basketObjectId == Guid.Empty)
            {
                this.geometrySelector.LoadRhinoPreSelectedGeometry(null, false);
                this.patternSelector.LoadRhinoPreSelectedGeometry(null, false);
                // Clearing isLoaded means a later click returns at the isLoaded check until
                // something sets the flag again, so the selector reload happens at most once per
                // load.
                this.isLoaded = false;
            }
            this.ComputePreviewGeometry();
        }

        /// <summary>
        /// Loads the chosen preset and fits it to a main curve before applying it.
        /// </summary>
        protected override void PresetClick()
        {
            if (this.basket == null || this.isKilled)
                return;
            // Clearing isLoaded here also blocks AdvancedTabClick from reloading the selectors
            // after a preset is applied.
            this.isLoaded = false;
            BasketPreset basketPreset = new BasketPreset(this.PresetPath);
            // The first object in the geometry selector wins: its geometry is used if it is a
            // curve; otherwise the object is tried as an IGem, and that gem is also remembered in
            // this.gem.
            if (this.geometrySelector.RhinoObjects.Any<RhinoObject>())
            {
                Curve geometry = this.geometrySelector.RhinoObjects[0].Geometry as Curve;
                if (geometry == null)
                {
                    IGem gem = this.geometrySelector.RhinoObjects[0] as IGem;
                    if (gem != null)
                    {
                        geometry = gem.GetCurve();
                        this.gem = gem;
                    }
                }
                if (geometry != null)
                    basketPreset.Parameters.SetMainCurve(geometry);
            }
            else
            {
                GemObject gemObject1 = (GemObject)null;
                // With nothing in the selector, every selected GemObject overwrites the main curve
                // in turn, so the last one in the enumeration decides it.
                foreach (RhinoObject selectedObject in RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList<RhinoObject>())
                {
                    if (selectedObject is GemObject)
                    {
                        GemObject gemObject2 = selectedObject as GemObject;
                        basketPreset.Parameters.SetMainCurve(gemObject2.GetCurve());
                        gemObject1 = gemObject2;
                    }
                }
                // A gem is created only when no gem is selected and the preset names a main gem.
                // The template is looked up by that name and falls back to the library default.
                if (gemObject1 == null && basketPreset.MainGem != null)
                {
                    GemTemplate instance;
                    if (!EvroTra.Kernel.LibraryGemTemplates.FindByName(basketPreset.MainGem.GemTempName, out instance))
                        instance = EvroTra.Kernel.LibraryGemTemplates.GetDefaultTemplate();
                    if (instance != null)
                    {
                        Gem gem = new Gem(instance);
                        // The new gem takes the preset's girdle X size as its unified size.
                        gem.SetUnifiedSize(basketPreset.MainGem.SizeInXGirdle);
                        gemObject1 = new GemObject(gem);
                        int materialByMaterial = EvroTra.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(RhinoGoldSettings.Settings.DefaultGemMaterial, true);
                        ObjectAttributes attributes = new ObjectAttributes()
                        {
                            MaterialSource = ObjectMaterialSource.MaterialFromObject,
                            MaterialIndex = materialByMaterial
                        };
                        // The gem is added first so it has an Id. That Id is stored for deletion
                        // on cancel, and the material attributes are applied to the added object
                        // afterwards.
                        RhinoDoc.ActiveDoc.Objects.AddRhinoObject((Rhino.DocObjects.Custom.CustomMeshObject)gemObject1);
                        this.createdObjectId = gemObject1.Id;
                        RhinoDoc.ActiveDoc.Objects.ModifyAttributes((RhinoObject)gemObject1, attributes, true);
                    }
                    if (gemObject1 != null)
                    {
                        // Registering the gem's Id in the selector makes it the selector's gem for
                        // later steps, and its gem curve becomes the main curve.
                        this.geometrySelector.SetGemAndCabochonIDs(new List<Guid>()
            {
              gemObject1.Id
            });
                        basketPreset.Parameters.SetMainCurve(gemObject1.Gem.GetGemCurve());
                        this.gem = (IGem)gemObject1;
                    }
                }
            }
            // A null or invalid parameter set stops here, before any control, basket or preview is
            // touched.
            if (basketPreset.Parameters == null || !basketPreset.Parameters.IsValid(false))
                return;
            // The parameters go into the controls first, then into the basket. After that come
            // FinishEditing, the preview recompute and the width labels, which follow the new
            // values.
            this.LoadParametersIntoControls(basketPreset.Parameters);
            this.basket.Parameters = basketPreset.Parameters;
            this.FinishEditing();
            this.ComputePreviewGeometry();
            this.UpdateWidthLabels();
        }

        /// <summary>
        /// The designer components are released only on an explicit dispose, before the base class
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Widens the viewport's bounding box by the computed basket result so the preview is not
        /// clipped. It does nothing until a basket with a result exists.
        /// </summary>
        private void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            EvroTra.Geometry.Basket.Basket basket = this.basket;
            GeometryBase geometryBase;
            if (basket == null) geometryBase = null; else geometryBase = basket.GeometryResult;
            if (geometryBase == null)
                return;
            e.IncludeBoundingBox(this.basket.GeometryResult.GetBoundingBox(false));
        }

        /// <summary>
        /// Draws this.geometry with displayMaterial, but only while isInitializing is true and the
        /// basket has a result.
        /// </summary>
        private void OnDraw(object sender, DrawEventArgs e)
        {
            if (!this.isInitializing || this.basket?.GeometryResult == null)
                return;
            try
            {
                // An InvalidOperationException from drawing is swallowed, so a failed frame skips
                // the preview instead of escaping the display event.
                Icons.GeometryDrawer.DrawGeometry(this.geometry, e, this.displayMaterial, Transform.Identity, true);
            }
            catch (InvalidOperationException)
            {
            }
        }
    }
}
