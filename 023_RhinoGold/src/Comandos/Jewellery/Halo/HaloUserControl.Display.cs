/*
 * Fills the halo tool's panel with localized text, tooltips and scaled icons, copies a halo
 * parameter set into the panel's inputs, and draws a live viewport preview of the halo.
 * LoadFromChannel writes every input while isSyncing is raised, and clears it in finally even if a
 * write throws. The preview handlers and UpdateGemSummary all read the shared halo field and do
 * nothing useful while it is null. OnDraw draws the channel, then the prongs when enabled, then
 * one copy of SourceGem at each gem plane, building SourceGem on first use.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;

using DevComponents.DotNetBar;

using RhinoGold.UI.Controls;

using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Halo;
using EvroTra.Materials;
using EvroTra.Objects;

using RGLocalization;

using Icons;
using Rhino.Input.Custom;

namespace RhinoGold.Comandos.Jewellery.Halo
{
    public partial class HaloUserControl : UI.Controls.RhinoGoldPresetsUserControl
    {
        #region Ctor

        /// <summary>
        /// Sets the panel topic, the selector prompt, the panel captions and one shared ToolTip
        /// that carries the hover text for every icon, label and button listed below.
        /// </summary>
        void ApplyLocalization()
        {
            SetTopic(Localize.comHalo);

            geometrySelector.CustomDisplayText = Localize.sSelect_gems_cabochons_or_plannar_curves;
            geometrySelector.CustomToolTipBottomRightText = Localize.sSelect_gems_cabochons_or_plannar_curves;

            ChannelPanel.Text = Localize.sGems;
            ProngPanel.Text = Localize.sProngs;

            ToolTip toolTip = new ToolTip();

            // Times are in milliseconds: a tip shows after half a second of hovering and stays for
            // five seconds. ShowAlways keeps tips working even when the parent form is not the
            // active window.
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 500;
            toolTip.ShowAlways = true;

            toolTip.SetToolTip(okButton, Localize.sOK);
            toolTip.SetToolTip(this.detailsIcon, Localize.sWidth);
            toolTip.SetToolTip(this.externalWidthPicture, Localize.sExternal_Width);
            toolTip.SetToolTip(offsetHeightPicture, Localize.sOffset_Height);

            // The text follows the image each picture gets in ApplyIconImages rather than the
            // field name: depthIcon shows the halo height image, heightIcon shows distance to
            // curve, and angleIcon shows internal width.
            toolTip.SetToolTip(this.depthIcon, Localize.sHeight);
            toolTip.SetToolTip(this.heightIcon, Localize.sOffset);
            toolTip.SetToolTip(this.inclinationPicture, Localize.sInclination);
            toolTip.SetToolTip(this.angleIcon, Localize.sInternal_Width);
            toolTip.SetToolTip(this.floorHeightPicture, Localize.sFloor_Height);
            toolTip.SetToolTip(this.gemSizePicture, Localize.sGem_Size);
            toolTip.SetToolTip(this.gemZMovePicture, Localize.sMove_Gem_in_Z);
            toolTip.SetToolTip(this.gemDistancePicture, Localize.sDistance_between_gems);
            toolTip.SetToolTip(lockObjectsButton, Localize.sLock_objects);

            //Prongs
            toolTip.SetToolTip(enableProngsPicture, Localize.sEnable_Prongs);
            toolTip.SetToolTip(this.gemInsidePicture, Localize.sGem_Inside);
            toolTip.SetToolTip(this.gemInsideSecondPicture, Localize.sGem_Inside);
            toolTip.SetToolTip(this.prongsHeightInPicture, Localize.sProngs_Height_In);
            toolTip.SetToolTip(this.offsetIcon, Localize.sProngs_width_In);
            toolTip.SetToolTip(this.prongsCapHeightInPicture, Localize.sProngs_Cap_Height_In);

            toolTip.SetToolTip(this.prongsHeightOutPicture, Localize.sProngs_Height_Out);
            toolTip.SetToolTip(this.prongsWidthOutPicture, Localize.sProngs_Width_Out);
            toolTip.SetToolTip(this.prongsCapHeightOutPicture, Localize.sProngs_Cap_Height_Out);

            //Weight
            toolTip.SetToolTip(this.brandIcon, Localize.sGems_Number);
            // The count and the weight each have an icon and a label with the same tip, so
            // hovering either shows it; UpdateGemSummary rewrites the label text.
            toolTip.SetToolTip(this.TitleLabel, Localize.sGems_Number);
            toolTip.SetToolTip(this.logoIcon, Localize.sTotalWeight);
            toolTip.SetToolTip(this.NoteLabel, Localize.sTotalWeight);

            advancedTab.Tooltip = Localize.sChannel;
            // Two localized words joined with " & ", since the tab holds both the gem and the
            // prong inputs.
            elementsTab.Tooltip = Localize.sGems + " & " + Localize.sProngs;
        }

        #endregion Ctor        

        #region Images

        /// <summary>
        /// Each resource image is scaled to its picture box's size at the time of the call, so
        /// later size changes to a box do not rescale its image.
        /// </summary>
        void ApplyIconImages()
        {
            detailsIcon.Image = MainRhinoGoldUserControl.ScaleImage(RhinoGold.Properties.Resources.halo_width2, detailsIcon.Size);          
            gemDistancePicture.Image = MainRhinoGoldUserControl.ScaleImage(RhinoGold.Properties.Resources.halo_distance_between_gems, gemDistancePicture.Size);            
            inclinationPicture.Image = MainRhinoGoldUserControl.ScaleImage(RhinoGold.Properties.Resources.halo_inclination, inclinationPicture.Size);
            depthIcon.Image = MainRhinoGoldUserControl.ScaleImage(RhinoGold.Properties.Resources.halo_height, depthIcon.Size);
            floorHeightPicture.Image = MainRhinoGoldUserControl.ScaleImage(RhinoGold.Properties.Resources.halo_floor_height, floorHeightPicture.Size);
            offsetHeightPicture.Image = MainRhinoGoldUserControl.ScaleImage(RhinoGold.Properties.Resources.halo_height_over_curve, offsetHeightPicture.Size);
            heightIcon.Image = MainRhinoGoldUserControl.ScaleImage(RhinoGold.Properties.Resources.halo_distance_to_curve, heightIcon.Size);
            angleIcon.Image = MainRhinoGoldUserControl.ScaleImage(RhinoGold.Properties.Resources.halo_internal_width, angleIcon.Size);
            externalWidthPicture.Image = MainRhinoGoldUserControl.ScaleImage(RhinoGold.Properties.Resources.halo_outer_width, externalWidthPicture.Size);            
            gemSizePicture.Image = MainRhinoGoldUserControl.ScaleImage(RhinoGold.Properties.Resources.halo_gem_size, gemSizePicture.Size);
            gemZMovePicture.Image = MainRhinoGoldUserControl.ScaleImage(RhinoGold.Properties.Resources.halo_gem_height, gemZMovePicture.Size);
            gemDistancePicture.Image = MainRhinoGoldUserControl.ScaleImage(RhinoGold.Properties.Resources.halo_distance_between_gems, gemDistancePicture.Size);

            //Prongs           
            gemInsidePicture.Image = MainRhinoGoldUserControl.ScaleImage(RhinoGold.Properties.Resources.halo_gem_inside, gemInsidePicture.Size);
            // The inner and outer prong rows reuse the same gem-inside, height, width and
            // cap-height images, so both rows look alike.
            gemInsideSecondPicture.Image = MainRhinoGoldUserControl.ScaleImage(RhinoGold.Properties.Resources.halo_gem_inside, gemInsideSecondPicture.Size);
            prongsHeightInPicture.Image = MainRhinoGoldUserControl.ScaleImage(RhinoGold.Properties.Resources.halo_height, prongsHeightInPicture.Size);
            offsetIcon.Image = MainRhinoGoldUserControl.ScaleImage(RhinoGold.Properties.Resources.halo_width, offsetIcon.Size);
            prongsCapHeightInPicture.Image = MainRhinoGoldUserControl.ScaleImage(RhinoGold.Properties.Resources.prongsCapHeightIn, prongsCapHeightInPicture.Size);
            prongsHeightOutPicture.Image = MainRhinoGoldUserControl.ScaleImage(RhinoGold.Properties.Resources.halo_height, prongsHeightOutPicture.Size);
            prongsWidthOutPicture.Image = MainRhinoGoldUserControl.ScaleImage(RhinoGold.Properties.Resources.halo_width, prongsWidthOutPicture.Size);
            prongsCapHeightOutPicture.Image = MainRhinoGoldUserControl.ScaleImage(RhinoGold.Properties.Resources.prongsCapHeightIn, prongsCapHeightOutPicture.Size);
        }

        #endregion

        #region Channel

        /// <summary>
        /// Copies a halo parameter set into the inputs: channel settings, the inclination, spacing,
        /// gem size and template, and the inner and outer prong values. Values are converted from
        /// double to decimal for the inputs.
        /// </summary>
        void LoadFromChannel(HaloParametersChannel halo)
        {
            isSyncing = true;
            try
            {
                // Runs only when ExtraParams is a ChannelSettings; otherwise, including when it is
                // null, the channel shape inputs keep whatever they held before.
                if (halo.Channel.ExtraParams is ChannelSettings halochannel)
                {
                    ChannelOffset.Value = Convert.ToDecimal(halochannel.Offset);
                    TipOverlap.Value = Convert.ToDecimal(halochannel.TipOverlap);
                    ChannelWidth.Value = Convert.ToDecimal(halochannel.Width);
                    ChannelAngle.Value = Convert.ToDecimal(halochannel.Angle);
                    ChannelDepth.Value = Convert.ToDecimal(halochannel.Depth);
                    // Wall thickness is not stored, so it is derived: a Width of 2.0 with an
                    // InnerWidth of 1.4 shows 0.6.
                    ChannelWallThickness.Value = Convert.ToDecimal(halochannel.Width - halochannel.InnerWidth);

                    ChannelProfileSelector.ChannelProfile = halochannel.ChannelProfiles;
                    // The stored offset is negated for display: a BaseOffset of -0.3 shows as 0.3.
                    ChannelBase.Value = Convert.ToDecimal(-halochannel.BaseOffset);
                }
                //Inclination
                double inclination = RhinoMath.ToDegrees(halo.Channel.KeratosAngle);
                decimal inclinationDecimal = Convert.ToDecimal(inclination);
                if (inclinationDecimal < 0)
                { inclinationDecimal = new decimal(360) + inclinationDecimal; }
                else
                { inclinationDecimal = new decimal(360) - inclinationDecimal; }
                // A result outside the input's Minimum and Maximum is skipped, so the input keeps
                // its previous value instead of receiving it.
                if (inclinationDecimal >= ChannelOpening.Minimum && inclinationDecimal <= ChannelOpening.Maximum)
                    ChannelOpening.Value = inclinationDecimal;

                ChannelSpacing.Value = Convert.ToDecimal(halo.Channel.GemsSpace);
                // The channel thickness comes from the channel's gem size. GemSize below comes
                // from the halo gem's XGirdle instead, so the two can differ.
                ChannelThickness.Value = Convert.ToDecimal(halo.Channel.GemParams.GemSize);

                GemSize.Value = Convert.ToDecimal(halo.GemParams.Gem.XGirdle);

                GemTemplate gemTemplate;
                // The template selector changes only when the library finds the name. An unknown
                // id leaves the previous template selected.
                if (Kernel.LibraryGemTemplates.FindByName(halo.Channel.GemParams.GemDetailId, out gemTemplate))
                    GemTemplateSelector.GemTemplate = gemTemplate;

                //Prongs Section
                InnerProngCapHeight.Value = Convert.ToDecimal(halo.ProngsIn.CapHeight);
                // Prongs store a mid radius, but the input shows a diameter: a RadiusMid of 0.4
                // shows as 0.8.
                InnerProngDiameter.Value = Convert.ToDecimal(halo.ProngsIn.RadiusMid * 2);
                InnerProngTableHeight.Value = Convert.ToDecimal(halo.ProngsIn.TableHeight);
                InnerProngGemInset.Value = Convert.ToDecimal(halo.ProngsIn.GemInside);
                // The shared prong shape input is filled from the inner prongs only.
                ProngShapeSelector.BaseCurve = halo.ProngsIn.Shape;

                OuterProngCapHeight.Value = Convert.ToDecimal(halo.ProngsOut.CapHeight);
                OuterProngDiameter.Value = Convert.ToDecimal(halo.ProngsOut.RadiusMid * 2);
                OuterProngTableHeight.Value = Convert.ToDecimal(halo.ProngsOut.TableHeight);
                OuterGemInset.Value = Convert.ToDecimal(halo.ProngsOut.GemInside);
                ProngsEnabledSwitch.Value = halo.ProngsEnabled;
            }
            finally
            {
                isSyncing = false;
            }
        }

        #endregion Channel

        #region Dispose

        /// <summary>
        /// Frees the designer's components container when disposing from code, then lets the base
        /// class release the control itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Preview

        /// <summary>
        /// Copies the halo's control curve into channelCurve. Unlike the preview handlers, this
        /// does not check halo for null.
        /// </summary>
        void UpdateChannelCurve()
        {
            channelCurve = halo.ControlCurve;
        }

        #region CalculateBoundingBox

        /// <summary>
        /// Extends the viewport's bounding box by the channel geometry so the preview is not
        /// clipped. It returns early while no halo exists.
        /// </summary>
        void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (halo == null)
                return;

            GeometryDrawer.CalculateBoundingBox(halo.Channel, e);
        }

        /// <summary>
        /// Does exactly what OnCalculateBoundingBox does, so either handler can be attached to a
        /// conduit. Prongs and gems are not added to the box.
        /// </summary>
        void OnCalculateHaloBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (halo == null)
                return;

            GeometryDrawer.CalculateBoundingBox(halo.Channel, e);
        }

        #endregion                

        #region Draw        

        /// <summary>
        /// Draws the preview with the gem display material: the channel first, then the prongs and
        /// the gems.
        /// </summary>
        void OnDraw(object sender, DrawEventArgs e)
        {
            if (halo == null) return;

            //Draw Channel
            GeometryDrawer.DrawObjects(halo.Channel, e, GemMaterial.GetDisplayMaterial());

            //Draw Prongs
            if (((HaloParameters)halo.Parameters).ProngsEnabled)
            {
                // One prong body is drawn once per prong plane. Each plane becomes a transform
                // that maps world XY onto it.
                if (halo.ExternalProngGeometry != null)
                {
                    var direction = halo.ProngsExternal.Select(p => Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY, p)).ToList();
                    GeometryDrawer.DrawObjects(halo.ExternalProngGeometry.Brep(), e, GemMaterial.GetDisplayMaterial(), direction);
                }
                if (halo.InternalProngGeometry != null)
                {
                    var direction = halo.ProngsInternal.Select(p => Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY, p)).ToList();
                    GeometryDrawer.DrawObjects(halo.InternalProngGeometry.Brep(), e, GemMaterial.GetDisplayMaterial(), direction);
                }
            }

            //Draw gems
            if (SourceGem == null)
                ReplaceGemPreview();

            // With no gem planes, or none computed yet, no gems are drawn. SourceGem may still
            // have been built above.
            if (halo.GemPlanes != null && halo.GemPlanes.Count > 0)
            {
                // The single source gem is placed on each gem plane's central plane, so all gems
                // in the preview share one shape and size.
                foreach (var gemPlane in halo.GemPlanes)
                    e.Display.DrawObject(SourceGem, Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY, gemPlane.CentralPlane));

            }
        }

        #endregion

        #endregion Preview      

        #region Methods

        /// <summary>
        /// Turns the current gem planes into a count label and a total carat weight for the
        /// selected material.
        /// </summary>
        void UpdateGemSummary()
        {
            // When halo is null the template id passed in is null. The gem is looked up before the
            // count check below.
            Gem gemTemplate = Kernel.LibraryGemTemplates.GetGem(halo?.Parameters.GemParams.GemDetailId, (double)GemSize.Value);

            // The null-propagated count compares as false when halo or GemPlanes is null. In that
            // case, and when there are zero planes, both labels keep their old text.
            if (halo?.GemPlanes?.Count > 0)
            {
                TitleLabel.Text = string.Format("{0} {1}", halo.GemPlanes.Count, Localize.sGems);

                //Calculate gem weight
                double gemWeight = gemTemplate.GetWeightInQt(materialSelect.Material);
                // The per-gem weight times the gem count, rounded to three decimals: 0.0125 × 24
                // gives 0.3, shown as "0.3 ct".
                double totalweight = Math.Round(gemWeight * halo.GemPlanes.Count, 3);

                NoteLabel.Text = string.Format("{0} ct", totalweight);
            }
        }

        #endregion Methods
    }
}
