/*
 * Manages the halo tool's panel from its UI values to the finished document objects.
 * ReadParameters turns the numeric inputs into a channel parameter set, PushParameters records
 * distinct sets for undo/redo, and BuildPreviewImage renders the current channel. When the panel
 * closes, KillControl detaches its handlers and restores hidden objects. It then either calls
 * CommitHalo or discards the preview mesh. CommitHalo places gems and prongs on the preview's
 * planes, builds or replaces the halo object, and wraps every change in one undo record.
 */
#region Usings

using Icons;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Halo;
using static EvroTra.Kernel;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Tools;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

#endregion

namespace RhinoGold.Comandos.Jewellery.Halo
{

    public partial class HaloUserControl : RhinoGoldPresetsUserControl
    {

        /// <summary>
        /// The order matters: handlers are detached first so later document edits don't re-enter
        /// this control, and hidden objects are shown again before the commit so the halo being
        /// edited is visible whichever branch runs.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            ChannelProfileSelector.SelectedGeometry -= OnProfileSelected;
            DisplayPipeline.PostDrawObjects -= OnDraw;
            DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnCalculateHaloBoundingBox;
            RhinoDoc.SelectObjects -= OnSelectObjects;

            #region Unselect mother(s)

            // Only the first selected object is unlocked, so with several selected the rest keep
            // their lock state.
            if (geometrySelector.ObjectsID.Any())
                RhinoDoc.ActiveDoc?.Objects?.Unlock(this.geometrySelector.ObjectsID[0], false);
            #endregion

            //Kill control preview
            if (PreviewDisplayControl != null)
            {
                PreviewDisplayControl.ParametersChanged -= OnPreviewParametersChanged;
                PreviewDisplayControl.Dispose();
            }


            // This local halo is the document object found by HaloObjectId and shadows the preview
            // field halo that CommitHalo reads; it is null when the id is empty, not found or not
            // a HaloObject.
            RhinoObject halo = RhinoDoc.ActiveDoc?.Objects?.Find(HaloObjectId) as HaloObject;
            if (halo != null)
            {
                RhinoDoc.ActiveDoc?.Objects?.Show(halo.Id, true);
                foreach (Guid gemId in ((HaloObject)halo).GemIds)
                    RhinoDoc.ActiveDoc?.Objects?.Show(gemId, true);
                foreach (Guid prongId in ((HaloObject)halo).ProngIds)
                    RhinoDoc.ActiveDoc?.Objects?.Show(prongId, true);
            }


            if (addToDoc)
            {
                //Is edition or create?
                CommitHalo();
            }
            else
            {
                // On cancel the preview mesh is deleted unless it already serves as the mother of
                // the existing halo; for example, when editing a halo whose mother is that mesh,
                // the mesh stays.
                if (PreviewMesh != null && (halo == null || ((HaloObject)halo).GetMotherID() != PreviewMesh.Id))
                    RhinoDoc.ActiveDoc?.Objects?.Delete(PreviewMesh.Id, true);
            }


            base.KillControl(addToDoc);
        }

        #region Events
        #region General

        /// <summary>
        /// Returns null when the object does not implement IGem, and also when it does but is not a
        /// GemObject.
        /// </summary>
        private static GemObject FindGem(Guid id)
        {
            var item = RhinoDoc.ActiveDoc.Objects.Find(id);
            if (!(item is IGem)) return null;

            return item as GemObject;
        }

        #endregion

        #region Internal Events
        /// <summary>
        /// Repeated pushes of a set that compares equal to the current entry are ignored, so no-op
        /// edits don't fill the history; any new entry disables redo.
        /// </summary>
        private void PushParameters(HaloParametersChannel p)
        {
            if (ParameterHistory.Current == p) return;
            ParameterHistory.Add(p.Duplicate());
            undoButton.Enabled = true;
            redoButton.Enabled = false;
        }

        /// <summary>
        /// Returns null until a preview halo exists; only the channel brep sets the capture box, so
        /// gems and prongs outside it may be cut off.
        /// </summary>
        private Image BuildPreviewImage()
        {
            if (halo == null)
                return null;
            // Render options are switched off for the capture and afterwards restored to match
            // whether the Advanced panel is showing.
            PreviewDisplayControl.UpdateRenderOptionsToRhinoDoc(false);
            List<Brep> breps = new List<Brep>() { halo.Channel, };
            BoundingBox bb = BoundingBox.Empty;
            foreach (Brep brep in breps)
            {
                bb.Union(brep.GetBoundingBox(false));
            }

            Image image = Graphical.GetConduitObjectsPreview(bb, true);
            PreviewDisplayControl.UpdateRenderOptionsToRhinoDoc(this.tabControlPanelAdvanced == tabControl.SelectedPanel);
            return image;

        }


        #endregion

        /// <summary>
        /// Everything below lies inside one undo record, so a single undo removes the new gems,
        /// prongs, groups and halo together and restores the replaced ones.
        /// </summary>
        private void CommitHalo()
        {
            if (halo == null)
                return;

            uint undoRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(StringTable2.ReadString(190069));
            List<Guid> gemIds = new List<Guid>();
            List<Guid> prongIds = new List<Guid>();

            HaloObject editedHalo = null;
            if (HaloObjectId != Guid.Empty)
            {
                var obj = RhinoDoc.ActiveDoc.Objects.Find(HaloObjectId);
                if (obj != null)
                    editedHalo = obj as HaloObject;
            }

            #region Draw Gems

            // The source gem is shown so it can be copied onto each gem plane, and it is deleted
            // once every copy exists; the copies form their own group.
            if (halo?.GemPlanes != null && RailCurve != null && SourceGem != null)
            {
                RhinoDoc.ActiveDoc.Objects.Show(SourceGem, true);
                gemIds.AddRange(halo.GemPlanes.Select<MultiPlane, Guid>(TransformGemToPlane));
                RhinoDoc.ActiveDoc.Groups.Add(gemIds);
                RhinoDoc.ActiveDoc.Objects.Delete(SourceGem, true);
            }

            #endregion

            #region Draw Prongs

            if (halo != null && ((HaloParameters)halo.Parameters).ProngsEnabled)
            {
                #region Prong External
                if (halo.ProngsExternal != null && halo.ProngsExternal.Count > 0 && halo.ExternalProngGeometry != null)
                {
                    // A single template prong is added, copied once per plane by the mapping
                    // callback, and then deleted, leaving only the per-plane copies whose ids are
                    // collected.
                    ExternalProngCapture external = new ExternalProngCapture();
                    external.prong = new ProngObject(halo.ExternalProngGeometry.Brep(), halo.ExternalProngGeometry.Parameters, Guid.Empty);

                    // Change color to Prong Object
                    LibraryMaterial.SetRhinoGoldMaterial(GemMaterial, external.prong);

                    // Add one Rhino object to model
                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject(external.prong, external.prong.BrepGeometry);
                    prongIds.AddRange(halo.ProngsExternal.Select<Plane, Guid>(external.MapProngToPlane));

                    RhinoDoc.ActiveDoc.Objects.Delete(external.prong, true);
                }
                #endregion
                #region Prong Internal
                if (halo.ProngsInternal != null && halo.ProngsInternal.Count > 0 && halo.InternalProngGeometry != null)
                {
                    InternalProngCapture internalProng = new InternalProngCapture();
                    internalProng.prong = new ProngObject(halo.InternalProngGeometry.Brep(), halo.InternalProngGeometry.Parameters, Guid.Empty);

                    // Change color to Prong Object
                    LibraryMaterial.SetRhinoGoldMaterial(GemMaterial, internalProng.prong);

                    // Add one Rhino object to model
                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject(internalProng.prong, internalProng.prong.BrepGeometry);
                    prongIds.AddRange(halo.ProngsInternal.Select<Plane, Guid>(internalProng.AlignProngToPlane));

                    RhinoDoc.ActiveDoc.Objects.Delete(internalProng.prong, true);
                }
                #endregion

                // All external and internal prongs share one group, created only when prongs are
                // enabled.
                RhinoDoc.ActiveDoc.Groups.Add(prongIds);
            }

            #endregion

            #region Draw Halo
            if (halo?.Channel != null)
            {
                // An inward-oriented solid is flipped so the channel is stored outward.
                if (halo.Channel.SolidOrientation == BrepSolidOrientation.Inward)
                    halo.Channel.Flip();

                #region Halo

                // The mother id comes from a single selected object; otherwise the preview mesh is
                // added with the default gem material, or the first library gem material when no
                // default is set. If neither source applies, the id stays empty.
                Guid gemId = Guid.Empty;
                if (geometrySelector.ObjectsID.Count == 1)
                    gemId = geometrySelector.ObjectsID[0];
                else
                {
                    RhinoGoldMaterial mat = RhinoGoldSettings.Settings.DefaultGemMaterial ?? LibraryMaterial.GetFirstGemMaterial();

                    //Object attributes
                    int materialIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(mat, true);
                    var att = new ObjectAttributes {
                        MaterialSource = ObjectMaterialSource.MaterialFromObject,
                        MaterialIndex = materialIndex,
                        LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                    };
                    if (PreviewMesh != null)
                    {
                        RhinoDoc.ActiveDoc.Objects.AddRhinoObject(PreviewMesh);
                        RhinoDoc.ActiveDoc.Objects.ModifyAttributes(PreviewMesh, att, true);
                        gemId = PreviewMesh.Id;
                    }
                }
                // When editing, the existing halo's mother always wins over the choice above.
                if (editedHalo != null)
                {
                    gemId = editedHalo.GetMotherID();
                }
                HaloObject haloObject = new HaloObject(gemId, halo.Parameters, gemIds, prongIds, halo.Channel);
                LibraryMaterial.SetRhinoGoldMaterial(GemMaterial, haloObject);
                if (editedHalo != null)
                {
                    RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(HaloObjectId), haloObject);
                }
                else
                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject(haloObject);
                // A second group joins the prongs with the halo; a new list is built so prongIds
                // itself is left unchanged. With prongs disabled, this group holds only the halo.
                RhinoDoc.ActiveDoc.Groups.Add(new List<Guid>(prongIds)
                {
                    haloObject.Id
                });
                #endregion
            }
            #endregion
            // The edited halo's old gems and prongs are removed only after the new ones and the
            // replaced halo exist.
            if (editedHalo != null)
            {
                if (editedHalo.GemIds != null)
                    RhinoDoc.ActiveDoc.Objects.Delete(editedHalo.GemIds, true);
                if (editedHalo.ProngIds != null)
                    RhinoDoc.ActiveDoc.Objects.Delete(editedHalo.ProngIds, true);
            }
            RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
        }

        #endregion

        #region Miscellaneous

        /// <summary>
        /// Returns null without a rail curve; otherwise every value is read from the panel controls
        /// on each call.
        /// </summary>
        private HaloParametersChannel ReadParameters()
        {
            if (RailCurve == null) return null;

            HaloParametersChannel parameters = new HaloParametersChannel() { Rail = RailCurve, Gems = { GemSizes = new EvroTra.Geometry.GemSize() } };
            parameters.Gems.GemSizes.SetSize(decimal.ToDouble(GemSize.Value));

            ChannelSettings settings = ChannelSettings.Default;
            // The base is negated; a ChannelBase of 0.3 gives channelBase -0.3.
            double channelBase = decimal.ToDouble(-ChannelBase.Value);

            if (settings != null)
            {
                settings.Offset = decimal.ToDouble(ChannelOffset.Value);
                settings.Angle = decimal.ToDouble(ChannelAngle.Value);
                settings.Depth = decimal.ToDouble(ChannelDepth.Value);
                settings.Size = decimal.ToDouble(GemSize.Value);
                // The inner width is the outer width minus the wall; for example, 2.0 and 0.4 give
                // 1.6.
                settings.InnerWidth = decimal.ToDouble(ChannelWidth.Value - ChannelWallThickness.Value);
                // The effective Size is TipOverlap, falling back to GemSize when the overlap is
                // zero.
                settings.Size = decimal.ToDouble(TipOverlap.Value == decimal.Zero ? GemSize.Value : TipOverlap.Value);
                settings.Width = decimal.ToDouble(ChannelWidth.Value);
                settings.Base = channelBase;
                settings.Profile = ChannelProfileSelector.ChannelProfile;
            }

            parameters.Channel.Settings = settings;
            // The stored angle is the complement of the opening; an opening of 90 gives 270
            // degrees, about 4.712 radians.
            parameters.Channel.OpeningAngle = RhinoMath.ToRadians(360d - (double)ChannelOpening.Value);
            parameters.Channel.Spacing = decimal.ToDouble(ChannelSpacing.Value);
            parameters.Channel.GemSetting.Thickness = decimal.ToDouble(ChannelThickness.Value);
            parameters.Channel.GemSetting.TemplateName = GemTemplateSelector.GemTemplate.Name;
            // These template sizes replace those set at construction, and both prong pavilion
            // heights below are derived from them.
            parameters.Gems.GemSizes = LibraryGemTemplates.GetGem(parameters.Channel.GemSetting.TemplateName, decimal.ToDouble(GemSize.Value)).GemSizes;

            #region Internal prongs
            // A cap height above zero turns on the smooth cap; all three radii are half the
            // diameter, so a 0.8 diameter gives 0.4.
            parameters.ProngsIn.SmoothCap = InnerProngCapHeight.Value > decimal.Zero;
            parameters.ProngsIn.RadiusMid = parameters.ProngsIn.RadiusTop = parameters.ProngsIn.RadiusBottom = (double)InnerProngDiameter.Value / 2d;
            parameters.ProngsIn.TableHeight = decimal.ToDouble(InnerProngTableHeight.Value);
            // Because channelBase is negative, this adds the base value; with ChannelBase 0.3 the
            // height is ZPavillion plus 0.4.
            parameters.ProngsIn.PavillionHeight = parameters.Gems.GemSizes.ZPavillion + 0.1 - channelBase;
            parameters.ProngsIn.CapHeight = decimal.ToDouble(InnerProngCapHeight.Value);
            parameters.ProngsIn.Shape = ProngShapeSelector.BaseCurve;
            parameters.ProngsIn.GemInside = decimal.ToDouble(InnerProngGemInset.Value);
            #endregion

            #region External prongs
            parameters.ProngsOut.SmoothCap = OuterProngCapHeight.Value > decimal.Zero;
            parameters.ProngsOut.RadiusMid = parameters.ProngsOut.RadiusTop = parameters.ProngsOut.RadiusBottom = (double)OuterProngDiameter.Value / 2d;
            parameters.ProngsOut.TableHeight = decimal.ToDouble(OuterProngTableHeight.Value);
            parameters.ProngsOut.PavillionHeight = parameters.Gems.GemSizes.ZPavillion + 0.1 - channelBase;
            parameters.ProngsOut.CapHeight = decimal.ToDouble(OuterProngCapHeight.Value);
            // External prongs use the same shape curve as the internal ones; only the sizes and
            // inset differ.
            parameters.ProngsOut.Shape = ProngShapeSelector.BaseCurve;
            parameters.ProngsOut.GemInside = decimal.ToDouble(OuterGemInset.Value);
            #endregion

            parameters.ProngsEnabled = ProngsEnabledSwitch.Value;
            return parameters;
        }

        /// <summary>
        /// Applies the theme foreground color to the three option panels, the outer panel and the
        /// title and note labels.
        /// </summary>
        private void ApplyPanelStyles()
        {
            ThemeColors.SetForegroundColor(ChannelPanel);
            ThemeColors.SetForegroundColor(ProngPanel);
            ThemeColors.SetForegroundColor(GemPanel);
            ThemeColors.SetForegroundColor(OuterPanel);
            ThemeColors.SetForegroundColor(TitleLabel);
            ThemeColors.SetForegroundColor(NoteLabel);
        }
        #endregion
    }
}
