/*
 * Converts between the values of this halo control's input fields and a HaloParametersChannel
 * object, fills in localized captions and tooltips, and renders a preview image of the built
 * channel. GetChannelParameters reads the fields into a new parameter object, and
 * SetChannelParameters writes such an object back into the fields, so the two form a round trip.
 * Several values are stored in a different form than they are shown: a negated Z move, an angle
 * taken as 360 minus the shown degrees, a radius that is half the shown width, and a difference of
 * two fields. SetChannelParameters keeps the flag c4f4c84c46f9024edb7e1d901ff1ecce1 true for as
 * long as it is writing to the controls.
 */
using A;
using Rhino;
using Rhino.Geometry;
using RhinoGold;
using RhinoGold.Comandos.Jewellery.Halo;
using RhinoGold.IXVANOR.Controls;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Halo;
using EvroTra.Kernel;
using EvroTra.Tools;
using RGLocalization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace RhinoGold.Comandos.Jewellery.Halo
{
    public partial class HaloUserControl : RhinoGoldPresetsUserControl
    {
        #region Methods

        /// <summary>
        /// Builds a fresh parameter object from the current field values, or returns null when
        /// c2cebc3dc2b65d6f5f7ed74bd11d31d2f is null.
        /// </summary>
        private HaloParametersChannel GetChannelParameters()
        {
            if (this.c2cebc3dc2b65d6f5f7ed74bd11d31d2f == null)
            {
                return null;
            }
            // The nested initializer sets c0fce55c564a404738c5e9ea3b7c6a5ed on the existing
            // ca77fd3b92edb89c85a0bd87990b119ca instance; it does not create that outer object.
            HaloParametersChannel haloParametersChannel = new HaloParametersChannel()
            {
                Rail = this.c2cebc3dc2b65d6f5f7ed74bd11d31d2f,
                ca77fd3b92edb89c85a0bd87990b119ca = { c0fce55c564a404738c5e9ea3b7c6a5ed = new GemSize() }
            };
            haloParametersChannel.ca77fd3b92edb89c85a0bd87990b119ca.c0fce55c564a404738c5e9ea3b7c6a5ed.SetSize(decimal.ToDouble(this.ce7bd3d8912694ea8cabc285d69305123.Value));
            c3c49a5503c9150875b11462dfaa9e9f6 channelSection = c3c49a5503c9150875b11462dfaa9e9f6.c14c087db2322b731acf10ec3a201918a;
            // The shown Z move is negated: a field value of 0.2 gives gemMoveZ = -0.2, and
            // SetChannelParameters negates it again when it writes it back.
            double gemMoveZ = decimal.ToDouble(decimal.Negate(this.cfbdd0c89d1851c5ba4fb8366d335fe44.Value));
            if (channelSection != null)
            {
                channelSection.cf693b99de0d97090a38e7416e7a3d4ff = decimal.ToDouble(this.c72bd5b73c6be4275c255115bd64613f5.Value);
                channelSection.cdc27d5106502755485860e0a8f7dda0c = decimal.ToDouble(this.c103356bc902b2c9f0d839d5fb33a08c4.Value);
                channelSection.cb9479ad7ab88ef9c4aedd6bc7c4a1a3d = decimal.ToDouble(this.c99487a08c0dbdeab47a336fa8581a9dc.Value);
                channelSection.c0996d7d24ddab95e98933fd9712ba42f = decimal.ToDouble(this.ce7bd3d8912694ea8cabc285d69305123.Value);
                // Stores the difference of two fields, for example 1.5 - 0.3 = 1.2;
                // SetChannelParameters recovers the second field as
                // cd62760d8d74959f7d69c096a8978e395 minus this value, giving 1.5 - 1.2 = 0.3.
                channelSection.cd416204d145595d4196a29739ce8a3c5 = decimal.ToDouble(decimal.Subtract(this.caaac267c17a9fadf3a989f95f45b2140.Value, this.c06aa9390b31f038beffc6a802e4344f1.Value));
                channelSection.c0996d7d24ddab95e98933fd9712ba42f = decimal.ToDouble(this.c8fc512a153d1efcee49eb4286096cced.Value == decimal.Zero ? this.ce7bd3d8912694ea8cabc285d69305123.Value : this.c8fc512a153d1efcee49eb4286096cced.Value);
                channelSection.cd62760d8d74959f7d69c096a8978e395 = decimal.ToDouble(this.caaac267c17a9fadf3a989f95f45b2140.Value);
                channelSection.c20b903615b8b5ea52aec90c8897d1237 = gemMoveZ;
                channelSection.c9a7c01d669a01357fce0c0989b624182 = this.cbff2f7e6666d9a28e3abd0d6272f6450.ChannelProfile;
            }
            haloParametersChannel.Channel.ca01a1b0e158b57cc5c262701633b40df = channelSection;
            // The stored angle is 360 minus the shown degrees, in radians: a field value of 30
            // gives 330 degrees, about 5.76 radians.
            haloParametersChannel.Channel.cd4e48e0a1133609533494039e47697b4 = RhinoMath.ToRadians(360 - (double)this.cdb9de4b62762811a123f20bd0668a33e.Value);
            haloParametersChannel.Channel.c3c6258a65d7774fbac170e8abdeb312b = decimal.ToDouble(this.cca20fb5e853d8ffc4ec679e580c3b6c1.Value);
            haloParametersChannel.Channel.c6a8cb8de924d2b78b3d4d2aaa3036585.c1129a41edc843ad267e01c37ae9208ad = decimal.ToDouble(this.c7e173078687fcce2cc291b8dedacbf77.Value);
            haloParametersChannel.Channel.c6a8cb8de924d2b78b3d4d2aaa3036585.ce24a706d87b35b6c594a7a455b36e85c = this.cca1200522ba19cb68febb88e8c1f23f2.GemTemplate.Name;
            haloParametersChannel.ca77fd3b92edb89c85a0bd87990b119ca.c0fce55c564a404738c5e9ea3b7c6a5ed = LibraryGemTemplates.GetGem(haloParametersChannel.Channel.c6a8cb8de924d2b78b3d4d2aaa3036585.ce24a706d87b35b6c594a7a455b36e85c, decimal.ToDouble(this.ce7bd3d8912694ea8cabc285d69305123.Value)).GemSizes;
            // Rounded caps are turned on only when the cap height is greater than zero.
            haloParametersChannel.ProngsIn.SmoothCap = this.cc3437adc9ec90d42a08ce26dae7feaba.Value > decimal.Zero;
            // The width field is halved and the result is used for all three radii, so 0.8 gives
            // 0.4 for each.
            haloParametersChannel.ProngsIn.RadiusMid = haloParametersChannel.ProngsIn.RadiusTop = haloParametersChannel.ProngsIn.RadiusBottom = (double)this.c9bce312d4724e0a8564c9f797c43a894.Value / 2;
            haloParametersChannel.ProngsIn.TableHeight = decimal.ToDouble(this.cf6ec2631a1e2689459e31bd1fb3bbf88.Value);
            // The prong height reaches 0.1 below the pavilion depth and follows the gem's Z move.
            // With ZPavillion = 1.0 and gemMoveZ = -0.2, the result is 1.0 + 0.1 + 0.2 = 1.3.
            haloParametersChannel.ProngsIn.PavillionHeight = haloParametersChannel.ca77fd3b92edb89c85a0bd87990b119ca.c0fce55c564a404738c5e9ea3b7c6a5ed.ZPavillion + 0.1 - gemMoveZ;
            haloParametersChannel.ProngsIn.CapHeight = decimal.ToDouble(this.cc3437adc9ec90d42a08ce26dae7feaba.Value);
            haloParametersChannel.ProngsIn.Shape = this.c91f0f939a43bee9d805541f5cdcad65d.BaseCurve;
            haloParametersChannel.ProngsIn.GemInside = decimal.ToDouble(this.cbc08ba63a9212a97a529a1223c3cd1af.Value);
            haloParametersChannel.ProngsOut.SmoothCap = this.c9454a374801a918f11e97181701524e0.Value > decimal.Zero;
            haloParametersChannel.ProngsOut.RadiusMid = haloParametersChannel.ProngsOut.RadiusTop = haloParametersChannel.ProngsOut.RadiusBottom = (double)this.cf605a068bdf60670a77adddf0effd327.Value / 2;
            haloParametersChannel.ProngsOut.TableHeight = decimal.ToDouble(this.cdca153d6a4d74873581fc687a6ea5b5e.Value);
            haloParametersChannel.ProngsOut.PavillionHeight = haloParametersChannel.ca77fd3b92edb89c85a0bd87990b119ca.c0fce55c564a404738c5e9ea3b7c6a5ed.ZPavillion + 0.1 - gemMoveZ;
            haloParametersChannel.ProngsOut.CapHeight = decimal.ToDouble(this.c9454a374801a918f11e97181701524e0.Value);
            haloParametersChannel.ProngsOut.Shape = this.c91f0f939a43bee9d805541f5cdcad65d.BaseCurve;
            haloParametersChannel.ProngsOut.GemInside = decimal.ToDouble(this.c4cacfedfa682093fada605f57b0a03df.Value);
            haloParametersChannel.ProngsEnabled = this.c576ee1044f429f6b848a3a5c492c869e.Value;
            return haloParametersChannel;
        }

        /// <summary>
        /// Pushes a parameter object into the fields, the reverse of GetChannelParameters. The flag
        /// is set first and cleared in the finally block, so it is reset even when a conversion
        /// throws, for example Convert.ToDecimal on a NaN or out-of-range double.
        /// </summary>
        private void SetChannelParameters(HaloParametersChannel parameters)
        {
            this.c4f4c84c46f9024edb7e1d901ff1ecce1 = true;
            try
            {
                // If the section is null or of another type, the `as` cast yields null and the
                // section fields keep their current values.
                c3c49a5503c9150875b11462dfaa9e9f6 channelSection = parameters.Channel.ca01a1b0e158b57cc5c262701633b40df as c3c49a5503c9150875b11462dfaa9e9f6;
                if (channelSection != null)
                {
                    this.c72bd5b73c6be4275c255115bd64613f5.Value = Convert.ToDecimal(channelSection.cf693b99de0d97090a38e7416e7a3d4ff);
                    this.c8fc512a153d1efcee49eb4286096cced.Value = Convert.ToDecimal(channelSection.c0996d7d24ddab95e98933fd9712ba42f);
                    this.caaac267c17a9fadf3a989f95f45b2140.Value = Convert.ToDecimal(channelSection.cd62760d8d74959f7d69c096a8978e395);
                    this.c103356bc902b2c9f0d839d5fb33a08c4.Value = Convert.ToDecimal(channelSection.cdc27d5106502755485860e0a8f7dda0c);
                    this.c99487a08c0dbdeab47a336fa8581a9dc.Value = Convert.ToDecimal(channelSection.cb9479ad7ab88ef9c4aedd6bc7c4a1a3d);
                    this.c06aa9390b31f038beffc6a802e4344f1.Value = Convert.ToDecimal(channelSection.cd62760d8d74959f7d69c096a8978e395 - channelSection.cd416204d145595d4196a29739ce8a3c5);
                    this.cbff2f7e6666d9a28e3abd0d6272f6450.ChannelProfile = channelSection.c9a7c01d669a01357fce0c0989b624182;
                    this.cfbdd0c89d1851c5ba4fb8366d335fe44.Value = Convert.ToDecimal(-channelSection.c20b903615b8b5ea52aec90c8897d1237);
                }
                decimal degrees = Convert.ToDecimal(RhinoMath.ToDegrees(parameters.Channel.cd4e48e0a1133609533494039e47697b4));
                degrees = degrees >= decimal.Zero ? 360 - degrees : 360 + degrees;
                // An angle outside the field's Minimum to Maximum range is dropped, and the field
                // keeps its previous value.
                if (degrees >= this.cdb9de4b62762811a123f20bd0668a33e.Minimum && degrees <= this.cdb9de4b62762811a123f20bd0668a33e.Maximum)
                {
                    this.cdb9de4b62762811a123f20bd0668a33e.Value = degrees;
                }
                this.cca20fb5e853d8ffc4ec679e580c3b6c1.Value = Convert.ToDecimal(parameters.Channel.c3c6258a65d7774fbac170e8abdeb312b);
                this.c7e173078687fcce2cc291b8dedacbf77.Value = Convert.ToDecimal(parameters.Channel.c6a8cb8de924d2b78b3d4d2aaa3036585.c1129a41edc843ad267e01c37ae9208ad);
                // The gem size field is taken from the girdle width of the stored size object.
                this.ce7bd3d8912694ea8cabc285d69305123.Value = Convert.ToDecimal(parameters.ca77fd3b92edb89c85a0bd87990b119ca.c0fce55c564a404738c5e9ea3b7c6a5ed.XGirdle);
                GemTemplate byName;
                // The template field changes only when the library finds a template with the
                // stored name; otherwise it keeps its current template.
                if (LibraryGemTemplates.FindByName(parameters.Channel.c6a8cb8de924d2b78b3d4d2aaa3036585.ce24a706d87b35b6c594a7a455b36e85c, out byName))
                {
                    this.cca1200522ba19cb68febb88e8c1f23f2.GemTemplate = byName;
                }
                this.cc3437adc9ec90d42a08ce26dae7feaba.Value = Convert.ToDecimal(parameters.ProngsIn.CapHeight);
                // RadiusMid is doubled back into the shown width. RadiusTop and RadiusBottom are
                // not read, because GetChannelParameters always makes all three equal.
                this.c9bce312d4724e0a8564c9f797c43a894.Value = Convert.ToDecimal(parameters.ProngsIn.RadiusMid * 2);
                this.cf6ec2631a1e2689459e31bd1fb3bbf88.Value = Convert.ToDecimal(parameters.ProngsIn.TableHeight);
                this.cbc08ba63a9212a97a529a1223c3cd1af.Value = Convert.ToDecimal(parameters.ProngsIn.GemInside);
                this.c91f0f939a43bee9d805541f5cdcad65d.BaseCurve = parameters.ProngsIn.Shape;
                this.c9454a374801a918f11e97181701524e0.Value = Convert.ToDecimal(parameters.ProngsOut.CapHeight);
                this.cf605a068bdf60670a77adddf0effd327.Value = Convert.ToDecimal(parameters.ProngsOut.RadiusMid * 2);
                this.cdca153d6a4d74873581fc687a6ea5b5e.Value = Convert.ToDecimal(parameters.ProngsOut.TableHeight);
                this.c4cacfedfa682093fada605f57b0a03df.Value = Convert.ToDecimal(parameters.ProngsOut.GemInside);
                this.c576ee1044f429f6b848a3a5c492c869e.Value = parameters.ProngsEnabled;
            }
            finally
            {
                this.c4f4c84c46f9024edb7e1d901ff1ecce1 = false;
            }
        }

        /// <summary>
        /// Sets the topic, the selection prompt, the group captions and the tooltips from the
        /// localized strings.
        /// </summary>
        private void LocalizeControls()
        {
            this.SetTopic(Localize.comHalo);
            this.c80162dc4af527bb6f6f28c1861f1627c.CustomDisplayText = Localize.sSelect_gems_cabochons_or_plannar_curves;
            this.c80162dc4af527bb6f6f28c1861f1627c.CustomToolTipBottomRightText = Localize.sSelect_gems_cabochons_or_plannar_curves;
            this.cf3ea9f375ca20e3281d04375bcdac5cd.Text = Localize.sGems;
            this.c590b9f8e73ba4c926e8bd06d91dce11d.Text = Localize.sProngs;
            // Delays are in milliseconds: a tooltip appears after 0.5 s and hides after 5 s, and
            // ShowAlways lets it show even when the form is not active.
            ToolTip main = new ToolTip()
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            main.SetToolTip(this.buttonXOK, Localize.sOK);
            main.SetToolTip(this.cb2c373d6769765e388d1a3dfe16ae322, Localize.sWidth);
            main.SetToolTip(this.c6e6ed42a650d5c19a5c6562a9a006ac0, Localize.sExternal_Width);
            main.SetToolTip(this.c70404f7be86379a3d911d9983358426c, Localize.sOffset_Height);
            main.SetToolTip(this.c7900f56619fc9ad22d2fd93787e90f7c, Localize.sHeight);
            main.SetToolTip(this.c3ccc243abe63ac3bfbb349d9dceb5e7c, Localize.sOffset);
            main.SetToolTip(this.c1e11d32528076946fbb6be869d9fd3cc, Localize.sInclination);
            main.SetToolTip(this.cc62a9bc96dc4bc72f2916f9c9d2c0f99, Localize.sInternal_Width);
            main.SetToolTip(this.ca97941c5effadf62ab224a3bcf2df16f, Localize.sFloor_Height);
            main.SetToolTip(this.c52c6e2b3be3fa7367a91d6f07b71e6a2, Localize.sGem_Size);
            main.SetToolTip(this.cef37ad0a4c1de9134208bd15cb4fc5ab, Localize.sMove_Gem_in_Z);
            main.SetToolTip(this.c1f890effe3876ed0a2cc4480372a0555, Localize.sDistance_between_gems);
            main.SetToolTip(this.c92b47c1ae3a719f7617fc671071599de, Localize.sLock_objects);
            main.SetToolTip(this.c27a80aab98671dcb2f41aba5dd58acba, Localize.sEnable_Prongs);
            main.SetToolTip(this.c07b54262a9d70ef729bc2cb933277499, Localize.sGem_Inside);
            // The inner and outer "gem inside" controls share the same tooltip text.
            main.SetToolTip(this.ce763dee811465116849f865520e82468, Localize.sGem_Inside);
            main.SetToolTip(this.cf2d0ac16842873859fc21b96025b92f7, Localize.sProngs_Height_In);
            main.SetToolTip(this.c972630fc6ad0180b4c251e374209aa1e, Localize.sProngs_width_In);
            main.SetToolTip(this.c05c9bed1ef8dec6c2d6ead21f79ac0d0, Localize.sProngs_Cap_Height_In);
            main.SetToolTip(this.cd1fd46711f5f574b02e46e4ce453f7e8, Localize.sProngs_Height_Out);
            main.SetToolTip(this.cd9a6611d4ba9fe6c0790c9b420e9b804, Localize.sProngs_Width_Out);
            main.SetToolTip(this.cd26b97739cf7e8dad82e7cc2e63cf72f, Localize.sProngs_Cap_Height_Out);
            this.cf563ce864ec89a8bdf84f14b0d27a6ff.Tooltip = Localize.sChannel;
            // Joins the two localized words with a single space, for example "Gems Prongs".
            this.ce8ce67034cd43866af72b5e820b4c6e6.Tooltip = string.Format("{0} {1}", Localize.sGems, Localize.sProngs);
        }

        private System.Drawing.Image GetPreviewImage()
        {
            if (this.ccb9c28756adb84fb5306186e4f82b81e == null)
            {
                return null;
            }
            this.c8c0a7aa351a9adeec31daff7a7ec6cef.c23a938fc2df645c83d841a6a4e0eee68(false);
            List<Brep> breps = new List<Brep>()
            {
                this.ccb9c28756adb84fb5306186e4f82b81e.Channel
            };
            // Starts from BoundingBox.Empty so the first Union takes the Brep's box as it is.
            // GetBoundingBox(false) asks RhinoCommon for the faster, possibly looser box.
            BoundingBox boundingBox = BoundingBox.Empty;
            foreach (Brep brep in breps)
            {
                boundingBox.Union(brep.GetBoundingBox(false));
            }
            Image preview = Graphical.GetPreview(boundingBox);
            this.c8c0a7aa351a9adeec31daff7a7ec6cef.c23a938fc2df645c83d841a6a4e0eee68(this.tabControlPanelAdvanced == this.tabControlMain.SelectedPanel);
            return preview;
        }

        #endregion
    }
}
