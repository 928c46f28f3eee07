/*
 * Builds a halo around a picked closed planar curve or gem, with a live prong preview. A single
 * selected object yields a duplicated curve, and GetParameters turns the panel values into the
 * halo and a JoinProngsShape helper that draws the prongs. Later numeric edits rebuild the prongs
 * from fresh parameters. State passes between handlers through shared fields: a re-entry flag, the
 * chosen curve and gem, the halo, the prong helper and an object held for deletion. KillControl
 * ends the session, and the file also handles a hidden main-stone gem, button images and preset
 * saving.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Rhino.UI;
using ExtensionMethods;
using Rhino.Commands;
using Rhino.Geometry;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.IXVANOR.Controls.ExtendedPropertyGrid;
using RGLocalization;
using EvroTra;
using EvroTra.Objects;
using EvroTra.Geometry;
using EvroTra.Presets;
using EvroTra.UI.Dialogs;
using RhinoGold.UI.Controls;
using EvroTra.Geometry.Halo;

namespace RhinoGold.Comandos.Jewellery.Halo
{
    public partial class HaloUserControl : RhinoGoldPresetsUserControl
    {
        /// <summary>
        /// Replaces the hidden main-stone gem: any previous one is made visible and deleted, then a
        /// new GemObject is built from the halo's main gem shape and its XGirdle size. The new gem
        /// gets the material, is added to the document and hidden again. The halo field must
        /// already be set, because its Parameters are read without a null check.
        /// </summary>
        private void ChangedMainStone()
        {
            if (c608c84ce03f50e511425c3111c3401eb != null)
            {
                doc.Objects.Show(c608c84ce03f50e511425c3111c3401eb, true);

                var r = doc.Objects.Delete(c608c84ce03f50e511425c3111c3401eb, true);
            }
            var g = Kernel.LibraryGemTemplates.GetGem(ccb9c28756adb84fb5306186e4f82b81e.Parameters.HaloGems.MainGemShape, ccb9c28756adb84fb5306186e4f82b81e.Parameters.HaloGems.MainGemParameters.XGirdle);
            c608c84ce03f50e511425c3111c3401eb = new GemObject(g, g.GemMesh);

            var s = Kernel.LibraryMaterial.SetRhinoGoldMaterial(cfda00e9c5a6959b6c30c0a65727eb0bc.Material, c608c84ce03f50e511425c3111c3401eb);

            // The field keeps this object reference so the next call can find and delete it.
            doc.Objects.AddRhinoObject(c608c84ce03f50e511425c3111c3401eb);
            var h = doc.Objects.Hide(c608c84ce03f50e511425c3111c3401eb, true);

        }

        #region "Events"

        /// <summary>
        /// Runs after parameter edits. It returns at once while the re-entry flag is set, so the
        /// mirrored Value assignments below cannot restart it, and it also returns before any halo
        /// exists.
        /// </summary>
        private void _basepanel_change(object sender, EventArgs e)
        {
            if (c4f4c84c46f9024edb7e1d901ff1ecce1 || ccb9c28756adb84fb5306186e4f82b81e == null)
                return;

            // With the checkbox on, editing one linked control copies a value between a fixed pair
            // of controls. The case is picked by the sender's Name, matched against the
            // HaloParameterNames constants.
            if (c92b47c1ae3a719f7617fc671071599de.Checked)
            {
                var n = sender as NumericUpDown;
                if (n != null)
                {
                    // The flag is raised before the copies and lowered at the end. Only a
                    // NumericUpDown sender ever sets it.
                    c4f4c84c46f9024edb7e1d901ff1ecce1 = true;
                    var name = n.Name;
                    if (name == HaloMethodsTools.HaloParameterNames.Length_halo_width2)
                        cf6ec2631a1e2689459e31bd1fb3bbf88.Value = cdca153d6a4d74873581fc687a6ea5b5e.Value;
                    else if (name == HaloMethodsTools.HaloParameterNames.Length_halo_width)
                        cf605a068bdf60670a77adddf0effd327.Value = c9bce312d4724e0a8564c9f797c43a894.Value;
                    else if (name == HaloMethodsTools.HaloParameterNames.Length_halo_height2)
                        c9bce312d4724e0a8564c9f797c43a894.Value = cf605a068bdf60670a77adddf0effd327.Value;
                    else if (name == HaloMethodsTools.HaloParameterNames.Length_halo_height)
                        cc3437adc9ec90d42a08ce26dae7feaba.Value = c9454a374801a918f11e97181701524e0.Value;
                    else if (name == HaloMethodsTools.HaloParameterNames.Length_halo_distance_between_gems2)
                        cbc08ba63a9212a97a529a1223c3cd1af.Value = c4cacfedfa682093fada605f57b0a03df.Value;
                    else if (name == HaloMethodsTools.HaloParameterNames.Length_halo_distance_between_gems)
                        c4cacfedfa682093fada605f57b0a03df.Value = cbc08ba63a9212a97a529a1223c3cd1af.Value;
                    else if (name == HaloMethodsTools.HaloParameterNames.Length_halo_internal_width)
                        c9454a374801a918f11e97181701524e0.Value = cc3437adc9ec90d42a08ce26dae7feaba.Value;
                    else if (name == HaloMethodsTools.HaloParameterNames.Length_halo_gem_inside)
                        cdca153d6a4d74873581fc687a6ea5b5e.Value = cf6ec2631a1e2689459e31bd1fb3bbf88.Value;
                    c4f4c84c46f9024edb7e1d901ff1ecce1 = false;
                }
            }

            // A null result leaves the halo and the preview unchanged and skips the redraw.
            var p = GetParameters();

            if (p == null)
                return;

            // The halo gets a new HaloParametersChannel wrapping p, and only its prongs are
            // recomputed; the full Compute runs only on selection.
            ccb9c28756adb84fb5306186e4f82b81e.Parameters = new HaloParametersChannel(p);

            ccb9c28756adb84fb5306186e4f82b81e.ComputeProngs();

            // The prong helper is updated only if it exists and holds a different parameters
            // object. ComputePointsYP then refreshes its points from the new values.
            if (c8c0a7aa351a9adeec31daff7a7ec6cef != null && c8c0a7aa351a9adeec31daff7a7ec6cef.Parameters != p)
            {
                c8c0a7aa351a9adeec31daff7a7ec6cef.Parameters = p;
                c8c0a7aa351a9adeec31daff7a7ec6cef.ComputePointsYP();
            }
            doc.Views.Redraw();
        }

        /// <summary>
        /// Any selection in the profile control is forwarded to the main-gem material handler with
        /// null arguments.
        /// </summary>
        private void cbff2f7e6666d9a28e3abd0d6272f6450_SelectedGeometry(object sender, GeometryArgs e)
        {
            _MainGemMateril_SelectedGeometry(null, null);
        }

        private void c80162dc4af527bb6f6f28c1861f1627c_SelectedGeometry(object sender, GeometryArgs e)
        {
            // Re-enters the main selection handler with the curve-selection control as sender.
            selectGeometry1_SelectedGeometry(c80162dc4af527bb6f6f28c1861f1627c, null);
        }

        /// <summary>
        /// Rebuilds the halo from the curve-selection control. Exactly one object is required; none
        /// or several leave the halo untouched apart from clearing
        /// ce63cc47b48e450295b6ff1aa4b936e5c. The tab check and the redraw still run in every case.
        /// </summary>
        private void selectGeometry1_SelectedGeometry(object sender, GeometryArgs e)
        {
            var rhinoObjects = c80162dc4af527bb6f6f28c1861f1627c.RhinoObjects;
            ce63cc47b48e450295b6ff1aa4b936e5c = false;
            if (rhinoObjects.Any())
            {
                if (rhinoObjects.Count() == 1)
                {
                    // Cleared first, so an object that is neither a gem nor a curve leaves it null
                    // and the control is reset.
                    c2cebc3dc2b65d6f5f7ed74bd11d31d2f = null;

                    var obj = rhinoObjects.ElementAt(0);

                    if (obj is IGem)
                    {
                        ce7170fbf077fe81114ce3dc85f0886f6 = obj as IGem;
                        // A gem keeps its reference, and its curve is duplicated so later work
                        // does not touch the gem's own geometry.
                        c2cebc3dc2b65d6f5f7ed74bd11d31d2f = ce7170fbf077fe81114ce3dc85f0886f6.GetCurve().DuplicateCurve();

                    }
                    else if (obj.Geometry is Curve)
                    {
                        c2cebc3dc2b65d6f5f7ed74bd11d31d2f = (obj.Geometry as Curve).DuplicateCurve();
                        ce7170fbf077fe81114ce3dc85f0886f6 = null;
                        // Flip is applied only to plain curves; a gem's curve is never reversed.
                        if (c80162dc4af527bb6f6f28c1861f1627c.Flip)
                            c2cebc3dc2b65d6f5f7ed74bd11d31d2f.Reverse();

                        // An open polyline or a non-planar helix fails this test and is rejected
                        // the same way as an unsupported object.
                        if (!c2cebc3dc2b65d6f5f7ed74bd11d31d2f.IsPlanar() || !c2cebc3dc2b65d6f5f7ed74bd11d31d2f.IsClosed)
                        {
                            c2cebc3dc2b65d6f5f7ed74bd11d31d2f = null;
                        }
                    }

                    if (c2cebc3dc2b65d6f5f7ed74bd11d31d2f != null)
                    {
                        var p = GetParameters();

                        if (p != null)
                        {
                            // A gem is cleared when a plain curve is chosen, so only a selected
                            // gem's normal is applied here.
                            if (ce7170fbf077fe81114ce3dc85f0886f6 != null)
                                p.Normal = ce7170fbf077fe81114ce3dc85f0886f6.GetPlane().Normal;
                            // A new Halo is built only when parameters are available; otherwise
                            // the previous halo, if any, is kept.
                            ccb9c28756adb84fb5306186e4f82b81e = new EvroTra.Geometry.Halo.Halo(p);
                        }

                        // Hands the halo's 2D profile curve to the profile control.
                        cbff2f7e6666d9a28e3abd0d6272f6450.ChannelProfile = ccb9c28756adb84fb5306186e4f82b81e.Parameters.Channel.Profile.ProfileCurve2D;

                        ccb9c28756adb84fb5306186e4f82b81e.Compute();

                        // Cleared before the new preview; the click handler and KillControl act on
                        // it only when it is non-null.
                        c3b857baccaa6b6478841eb43ea4ebb01 = null;
                        // The helper is created once and then reused, so onCreate is subscribed
                        // only once; KillControl removes the subscription.
                        if (c8c0a7aa351a9adeec31daff7a7ec6cef == null)
                        {
                            c8c0a7aa351a9adeec31daff7a7ec6cef = new JoinProngsShape();
                            c8c0a7aa351a9adeec31daff7a7ec6cef.onCreate += _ProngCommand_onCreate;
                        }
                        // A second GetParameters call gives the helper its own parameters object,
                        // separate from the halo's. Another duplicate curve keeps the helper from
                        // changing the stored curve.
                        c8c0a7aa351a9adeec31daff7a7ec6cef.Parameters = GetParameters();
                        c8c0a7aa351a9adeec31daff7a7ec6cef.CalculateShapesCurves(c2cebc3dc2b65d6f5f7ed74bd11d31d2f.DuplicateCurve());
                        c8c0a7aa351a9adeec31daff7a7ec6cef.DrawProngs(true);
                    }
                    else
                    {
                        c80162dc4af527bb6f6f28c1861f1627c.ResetControl();
                    }

                    if (tabControlMain.SelectedPanel == tabControlPanelAdvanced)
                    {
                        if (c8c0a7aa351a9adeec31daff7a7ec6cef != null)
                        {
                            c8c0a7aa351a9adeec31daff7a7ec6cef.DrawProngs(true);
                        }
                    }
                    else if (c8c0a7aa351a9adeec31daff7a7ec6cef != null) c8c0a7aa351a9adeec31daff7a7ec6cef.DrawProngs(true);
                }
            }

            // ElementsTabClick runs whenever the advanced tab is not selected, even if the
            // selection was empty or rejected.
            if (tabItemAdvanced != tabControlMain.SelectedTab)
                ElementsTabClick();

            doc.Views.Redraw();

        }

        /// <summary>
        /// Undoes the current result. It unlocks every selected id and, if an object was stored,
        /// deletes it, clears the selection ids, hides the prong preview and drops the halo. The
        /// prong helper is assumed to exist whenever an object is stored.
        /// </summary>
        private void _MainGemMateril_Click(object sender, EventArgs e)
        {
            if (c80162dc4af527bb6f6f28c1861f1627c.RhinoObjects == null)
                return;

            foreach (var objid in c80162dc4af527bb6f6f28c1861f1627c.ObjectsID)
                doc.Objects.Unlock(objid, true);

            if (c3b857baccaa6b6478841eb43ea4ebb01 != null)
            {
                var ra = doc.Objects.Delete(c3b857baccaa6b6478841eb43ea4ebb01.Id, true);
                c3b857baccaa6b6478841eb43ea4ebb01 = null;

                c80162dc4af527bb6f6f28c1861f1627c.SetObjectsIDs(new List<Guid>());
                c8c0a7aa351a9adeec31daff7a7ec6cef.DrawProngs(false);
                ccb9c28756adb84fb5306186e4f82b81e = null;

            }
        }

        private void selectGeometry2_SelectedGeometry(object sender, GeometryArgs e)
        {
            // Both gem-selection controls funnel into the same refresh.
            SelectedGems_Changed(null, null);
        }

        private void _basepanel_SelectedGeometry(object sender, GeometryArgs e)
        {
            // Forwards a selection to the parameter handler as if a value had changed.
            _basepanel_change(null, null);
        }

        private void selectGeometry3_SelectedGeometry(object sender, GeometryArgs e)
        {
            SelectedGems_Changed(null, null);
        }

        private void ButtonCheckBox_Click(object sender, EventArgs e)
        {
            // Only flips the checkbox; its state is read by _basepanel_change to decide on
            // mirroring.
            c92b47c1ae3a719f7617fc671071599de.Checked = !c92b47c1ae3a719f7617fc671071599de.Checked;
        }

        /// <summary>
        /// Looks the id up in the active document, not the doc field. It returns the gem plane's
        /// normal, or Vector3d.Unset when the id is missing or not a gem.
        /// </summary>
        private static Vector3d GetCenterPlane(Guid objID)
        {
            var rhinoObject = Rhino.RhinoDoc.ActiveDoc.Objects.Find(objID);
            if (!(rhinoObject is IGem)) return Vector3d.Unset;

            return (rhinoObject as IGem).GetPlane().Normal;

        }

        /// <summary>
        /// Teardown order matters. The first selected object is unlocked and the prong helper is
        /// unsubscribed and disposed. Any HaloObject stored under cf615ca7eaf4dfc148519009b6c0005d1
        /// is shown with all its gems and prongs, and then the result is committed or removed.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            if (c80162dc4af527bb6f6f28c1861f1627c.ObjectsID.Any())
            {
                var s = Rhino.RhinoDoc.ActiveDoc.Objects.Unlock(c80162dc4af527bb6f6f28c1861f1627c.ObjectsID[0], false);
            }
            if (c8c0a7aa351a9adeec31daff7a7ec6cef != null)
            {
                c8c0a7aa351a9adeec31daff7a7ec6cef.onCreate -= _ProngCommand_onCreate;
                c8c0a7aa351a9adeec31daff7a7ec6cef.Dispose();
            }

            var ring = doc.Objects.Find(cf615ca7eaf4dfc148519009b6c0005d1) as HaloObject;
            if (ring != null)
            {
                doc.Objects.Show(ring.Id, true);
                foreach (var gemId in ring.GemIds)
                    doc.Objects.Show(gemId, true);
                foreach (var prongsId in ring.ProngIds)
                    doc.Objects.Show(prongsId, true);
            }

            // With addToDoc true the result goes through SetUserDataAndAddDocument; otherwise any
            // stored object is deleted.
            if (addToDoc)
                SetUserDataAndAddDocument();
            else if (c3b857baccaa6b6478841eb43ea4ebb01 != null)
                doc.Objects.Delete(c3b857baccaa6b6478841eb43ea4ebb01.Id, true);

            // The static display and selection events are detached so they stop calling into this
            // control; base.KillControl runs last.
            cbff2f7e6666d9a28e3abd0d6272f6450.SelectedGeometry -= cbff2f7e6666d9a28e3abd0d6272f6450_SelectedGeometry;
            Rhino.Display.DisplayPipeline.PostDrawObjects -= DisplayPipelinePostDrawObjects;
            Rhino.Display.DisplayPipeline.CalculateBoundingBox -= DisplayPipelineCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipelineCalculateBoundingBoxZoomExtents;
            Rhino.RhinoDoc.SelectObjects -= RhinoDocSelectObjectsCanceled;
            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Establece las imágenes de los controles siendo éstas lo suficientemente grandes para verse en las pantallas grandes.
        /// </summary>
        private void SetControlImages()
        {
            #region Resolution Ring Halo

            // Each image is scaled to its control's Size at the time of the call, so controls
            // resized later keep the older scaling.
            cb2c373d6769765e388d1a3dfe16ae322.Image = MainRhinoGoldUserControl.ScaleImage(HaloRes.halo_width2, cb2c373d6769765e388d1a3dfe16ae322.Size);
            c1f890effe3876ed0a2cc4480372a0555.Image = MainRhinoGoldUserControl.ScaleImage(HaloRes.halo_distance_between_gems, c1f890effe3876ed0a2cc4480372a0555.Size);
            c1e11d32528076946fbb6be869d9fd3cc.Image = MainRhinoGoldUserControl.ScaleImage(HaloRes.halo_inclination, c1e11d32528076946fbb6be869d9fd3cc.Size);
            c7900f56619fc9ad22d2fd93787e90f7c.Image = MainRhinoGoldUserControl.ScaleImage(HaloRes.halo_height, c7900f56619fc9ad22d2fd93787e90f7c.Size);
            ca97941c5effadf62ab224a3bcf2df16f.Image = MainRhinoGoldUserControl.ScaleImage(HaloRes.halo_floor_height, ca97941c5effadf62ab224a3bcf2df16f.Size);
            c70404f7be86379a3d911d9983358426c.Image = MainRhinoGoldUserControl.ScaleImage(HaloRes.halo_height_over_curve, c70404f7be86379a3d911d9983358426c.Size);
            c3ccc243abe63ac3bfbb349d9dceb5e7c.Image = MainRhinoGoldUserControl.ScaleImage(HaloRes.halo_distance_to_curve, c3ccc243abe63ac3bfbb349d9dceb5e7c.Size);
            cc62a9bc96dc4bc72f2916f9c9d2c0f99.Image = MainRhinoGoldUserControl.ScaleImage(HaloRes.halo_internal_width, cc62a9bc96dc4bc72f2916f9c9d2c0f99.Size);
            c6e6ed42a650d5c19a5c6562a9a006ac0.Image = MainRhinoGoldUserControl.ScaleImage(HaloRes.halo_outer_width, c6e6ed42a650d5c19a5c6562a9a006ac0.Size);
            c52c6e2b3be3fa7367a91d6f07b71e6a2.Image = MainRhinoGoldUserControl.ScaleImage(HaloRes.halo_gem_size, c52c6e2b3be3fa7367a91d6f07b71e6a2.Size);
            cef37ad0a4c1de9134208bd15cb4fc5ab.Image = MainRhinoGoldUserControl.ScaleImage(HaloRes.halo_gem_height, cef37ad0a4c1de9134208bd15cb4fc5ab.Size);
            c1f890effe3876ed0a2cc4480372a0555.Image = MainRhinoGoldUserControl.ScaleImage(HaloRes.halo_distance_between_gems, c1f890effe3876ed0a2cc4480372a0555.Size);
            c07b54262a9d70ef729bc2cb933277499.Image = MainRhinoGoldUserControl.ScaleImage(HaloRes.halo_gem_inside, c07b54262a9d70ef729bc2cb933277499.Size);
            ce763dee811465116849f865520e82468.Image = MainRhinoGoldUserControl.ScaleImage(HaloRes.halo_gem_inside, ce763dee811465116849f865520e82468.Size);
            cf2d0ac16842873859fc21b96025b92f7.Image = MainRhinoGoldUserControl.ScaleImage(HaloRes.halo_height, cf2d0ac16842873859fc21b96025b92f7.Size);
            c972630fc6ad0180b4c251e374209aa1e.Image = MainRhinoGoldUserControl.ScaleImage(HaloRes.halo_width, c972630fc6ad0180b4c251e374209aa1e.Size);
            c05c9bed1ef8dec6c2d6ead21f79ac0d0.Image = MainRhinoGoldUserControl.ScaleImage(HaloRes.prongsCapHeightIn, c05c9bed1ef8dec6c2d6ead21f79ac0d0.Size);
            cd1fd46711f5f574b02e46e4ce453f7e8.Image = MainRhinoGoldUserControl.ScaleImage(HaloRes.halo_height, cd1fd46711f5f574b02e46e4ce453f7e8.Size);
            cd9a6611d4ba9fe6c0790c9b420e9b804.Image = MainRhinoGoldUserControl.ScaleImage(HaloRes.halo_width, cd9a6611d4ba9fe6c0790c9b420e9b804.Size);
            cd26b97739cf7e8dad82e7cc2e63cf72f.Image = MainRhinoGoldUserControl.ScaleImage(HaloRes.prongsCapHeightIn, cd26b97739cf7e8dad82e7cc2e63cf72f.Size);
            #endregion
        }

        #endregion

        /// <summary>
        /// Asks for a name, with comHalo as the default, and a null or empty answer cancels. The
        /// file name is that name plus HaloPresetFormat inside FolderPresetsHalo; for example,
        /// "Oval" produces a file that sits beside any other presets there. An existing file asks
        /// for confirmation, and No aborts.
        /// </summary>
        private void buttonSavePreset_Click(object sender, EventArgs e)
        {
            var presetName = Localize.comHalo;

            InputBox.InputBoxTool(Localize.sSave, Localize.sSelect_a_Name, ref presetName);

            if (String.IsNullOrEmpty(presetName)) return;

            var halo = GetParameters();

            if (halo != null)
            {

                var presetFullName = presetName + RhinoGoldSettings.Settings.HaloPresetFormat;
                if (File.Exists(Path.Combine(RhinoGoldSettings.Settings.FolderPresetsHalo, presetFullName)))
                {
                    if (
                        MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override, Localize.sOverride_a_ring_preset,
                            MessageBoxButtons.YesNo) == DialogResult.No)
                        return;
                }

                var img = GetImage();

                MainGemInformation mainGem = null;
                // Main-gem data is stored only when the selected gem is a GemObject; otherwise the
                // preset is saved with null.
                if (ce7170fbf077fe81114ce3dc85f0886f6 is GemObject)
                {
                    mainGem = new MainGemInformation(ce7170fbf077fe81114ce3dc85f0886f6 as GemObject);
                }

                new HaloPreset(presetName, RhinoGoldSettings.Settings.FolderPresetsHalo, img, halo, mainGem).Save();

                // Reloads the preset list so the new entry appears.
                LoadPresets();
            }
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // Opens the halo manual topic.
            EvroTra.Tools.Help.RunHelp(Localize.Manual_Jewellery_Halo);

        }
    }
}
