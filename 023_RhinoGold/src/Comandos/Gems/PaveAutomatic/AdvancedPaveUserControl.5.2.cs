using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Geometry;
using RhinoGold.Controladores.Extensiones;
using RhinoGold.Controladores.Extensiones.EventosToppers;
using RhinoGold.Controladores.GestionRecursos;
using RhinoGold.Properties;
using RhinoGold.UI.Controls;
using RhinoGold.Utilidades.Seleccionar;
using EvroTra.CommandManager;
using EvroTra.Geometry;
using EvroTra.Geometry.Pave;
using EvroTra.Geometry.Prongs;
using EvroTra.Objects;
using EvroTra.Tools;
using RGLocalization;
using Belronix;
using Color = System.Drawing.Color;
using EvroTra.Jewelry;

namespace RhinoGold.Comandos.Gems.PaveAutomatic
{
    /// <summary>
    /// Represents the advanced pave control.
    /// </summary>
    public partial class AdvancedPaveUserControl : MainRhinoGoldUserControl
    {        
        #region Events methods

        /// <summary>
        /// Handles the Click event of the ShowPreviewCurves control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void showPreviewCurves_Click(object sender, EventArgs e)
        {
            cf9489f5c25ce7d8a962eddcd2dd01c85 = c6a52151e586a578d7b9b5ad522827e08.Checked;

            // Updates viewport
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Handles the Click event of the Create control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void create_Click(object sender, EventArgs e)
        {
            // Creating a pave needs both a selection and its mesh; otherwise the user is told and
            // nothing changes.
            if (c68aee99dc35d8e3bdf19566a7a5fee0f == null || c68aee99dc35d8e3bdf19566a7a5fee0f.UserMesh == null)
            {
                MessageBox.Show(Localize.sPlease_select_objects_to_create_the_pave, Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            
            UpdatePreviewCache();            

            // Prongs are generated only in automatic mode, only when none exist yet, and only when
            // a pave object has already been built, so a second Create keeps the current prongs
            // instead of regenerating them. The redraw button always regenerates them.
            if (c77c43e9082cf3df5b7b6c5d9f531d31b.Value == true)
            {
                if (c7c5e66fb25e4ec5560b061cc2802d447 == null || c7c5e66fb25e4ec5560b061cc2802d447.Count == 0)
                {
                    if (c96bae5e1719f301879292ca5d39cb81b != null)
                        CreateAutomaticPave();
                }
            }

            // The control is re-initialised and the viewport redrawn even when no pave was
            // generated, so the preview shows the current state.
            InitializeControl();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Creates the automatic pave.
        /// </summary>
        private void CreateAutomaticPave()
        {
            decimal maximumProngsCount;
            // A negative maximum tells GetProngsPositions not to cap the prong count; when the
            // limit option is on, the spinner value is used as is.
            if (caf64a158066f0cb1588f13d743071ed7.Value == true)
                maximumProngsCount = c7271674cf92f88275035bbb2216c159e.Value;
            else
                maximumProngsCount = -1; // Not limited

            // The pave object is rebuilt from the current mesh on every call, so a changed surface
            // or gap is never applied to a stale object.
            c96bae5e1719f301879292ca5d39cb81b = PaveObject.CreatePaveObject(c68aee99dc35d8e3bdf19566a7a5fee0f, c68aee99dc35d8e3bdf19566a7a5fee0f.UserMesh);

            // This check comes after the line above has already read UserMesh, so a null selection
            // fails there before reaching it; the create handler returns early on a null selection
            // or mesh, so callers must keep that precondition.
            if (c68aee99dc35d8e3bdf19566a7a5fee0f != null)
            {
                // Prevents of error in objects with less than 3 nodes.
                if (c68aee99dc35d8e3bdf19566a7a5fee0f.Nodes.Count >= 3)
                {
                    c96bae5e1719f301879292ca5d39cb81b.Gap = (double)cf35ca4fd1531d5297d64e7415bca657f.Value;
                    c7c5e66fb25e4ec5560b061cc2802d447 = c96bae5e1719f301879292ca5d39cb81b.GetProngsPositions(0,
                                                                        (double) cca7ebc0b6085b095712eaca025d4e2e9.Value,
                                                                        (double) c4b21efa38ce08f0292c3612449114a57.Value,
                                                                        (double) maximumProngsCount);    
                }
            }
        }

        /// <summary>
        /// Handles the SelectionChanged event of the SelectMeshTool control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs"/> instance containing the event data.</param>
        private void SelectMeshTool_SelectionChanged(object sender, RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            // Re-entrant call while a selection is already being processed: the handler's own
            // selection changes raise this event again, so the nested call only clears the Rhino
            // selection and leaves the running call to finish.
            if (c306f05dd7951727e8547a042ae4a1c41)
            {
                var result = RhinoApp.RunScript(RGLocalization.LocalizeCommandNames.UnselectSelectedObjects, false);
                return;
            }

            // Prevents double method execution when selecting.
            c306f05dd7951727e8547a042ae4a1c41 = true;

            UpdatePreviewCache();
            
            Mesh                    resultMesh;
            List<Guid>              resultCurveGuid;


            // The gem argument is passed by ref and may be replaced by the verification, so the
            // gem branch below reads it after this call rather than before.
            var selectResult = RGGemsUtilities.VerifySelectedObjects(out resultMesh, out resultCurveGuid, ref cea569b3dc9cfdf3b399becd18af39201);

            // When the selection is finished, the tool is reset and the guard flag is cleared
            // here, because this early return skips the reset at the end of the method.
            if (selectResult == RGGemsUtilities.SelectMeshToolResult.SelectionDone)
            {
                c45ce2918587373fcf155e3911e26549e.ResetControl();
                c306f05dd7951727e8547a042ae4a1c41 = false;
                return;
            }

            if (selectResult == RGGemsUtilities.SelectMeshToolResult.SelectionGemMesh)
            {
                // Updating advanced pave properties with gem properties.
                UpdateAdvancedPaveGemData(cea569b3dc9cfdf3b399becd18af39201);

                // Hide gem group and gem mesh objects.
                cfa7b7bb69ad28f66cc07a85cc08adf18 = RhinoDoc.ActiveDoc.Groups.Find(cea569b3dc9cfdf3b399becd18af39201.GemGroupName, true);
                // The gem's group and mesh are hidden so that only the pave preview is visible on
                // the selected gem.
                RhinoDoc.ActiveDoc.Groups.Hide(cfa7b7bb69ad28f66cc07a85cc08adf18);
                var result = RhinoDoc.ActiveDoc.Objects.Hide(cea569b3dc9cfdf3b399becd18af39201.Id, true);

                // Reset sizes
                if (c864f49ebb6cd848fc876e2b813abd393.Checked)
                    c68aee99dc35d8e3bdf19566a7a5fee0f.SetBounds();
            }
            else
            {
                // For a plain mesh selection, the default gem diameter, separation distance and
                // size limits are applied, because no gem is present to supply them.
                c68aee99dc35d8e3bdf19566a7a5fee0f.SetMesh(resultMesh);
                c68aee99dc35d8e3bdf19566a7a5fee0f.SetDefaultGemDiameter(cdcae6ed48ffb4d2464a052f22b8a4efc);
                c68aee99dc35d8e3bdf19566a7a5fee0f.SetSeparationDistance(c3538353c9e0d9cfd9baa72d764980107);

                c68aee99dc35d8e3bdf19566a7a5fee0f.SetDefaultData(new List<double>{ cdcae6ed48ffb4d2464a052f22b8a4efc },
                                            c3538353c9e0d9cfd9baa72d764980107,
                                            cef08961acab934d46ed1128e128eef43,
                                            cbbbd23bb59712fc623b55a63d83034bc.Value,
                                            ca868963796f595db0e973ec241a6d52d.Value,
                                            c16116ca269af5a5b73ed097360bc06bc.Value);
            }
            
            // Updating preview............            
            c45ce2918587373fcf155e3911e26549e.SetPreview(resultCurveGuid);
            InitializeControl();
           
            // Clearing the guard flag last lets later selection events run in full; any exception
            // thrown above leaves it set, and every following selection is then only unselected.
            c306f05dd7951727e8547a042ae4a1c41 = false;
        }

        /// <summary>
        /// Handles the MouseHover event of the ExpandInfoLabel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ExpandInfoLabel_MouseHover(object sender, EventArgs e)
        {
            this.c72886fcce7d2b3c9e826c721bce86399.Show(Localize.sExpand_steps, this.c3e7d270501cb1bcd03acfc6766b9a734, this.c3e7d270501cb1bcd03acfc6766b9a734.Location, 800);
        }

        /// <summary>
        /// Handles the MouseHover event of the CollapseInfoLabel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void CollapseInfoLabel_MouseHover(object sender, EventArgs e)
        {
            this.c72886fcce7d2b3c9e826c721bce86399.Show(Localize.sCollapse_steps, this.c4abeb33d28ffba615d55516f76d53ee1, this.c3e7d270501cb1bcd03acfc6766b9a734.Location, 800);
        }

        /// <summary>
        /// Handles the MouseHover event of the labelX1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void labelX1_MouseHover(object sender, EventArgs e)
        {
            this.c72886fcce7d2b3c9e826c721bce86399.Show(Localize.sUnion_max_dist, this.c6176c570fef9a205941a7e8ccdca4a1f, this.c3e7d270501cb1bcd03acfc6766b9a734.Location, 800);
        }

        /// <summary>
        /// Handles the Load event of the AdvancedPaveUserControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void AdvancedPaveUserControl_Load(object sender, EventArgs e)
        {
            CreatePreviewCutters();
        }

        private void CreatePreviewCutters()
        {
            // The pave object is created only when missing, so cutters built on load reuse an
            // existing pave mesh.
            if (c96bae5e1719f301879292ca5d39cb81b == null)
                c96bae5e1719f301879292ca5d39cb81b = PaveObject.CreatePaveObject(c68aee99dc35d8e3bdf19566a7a5fee0f, c68aee99dc35d8e3bdf19566a7a5fee0f.UserMesh);

            // The Radius list must be non-null and non-empty, because Min() throws on an empty
            // sequence; otherwise no cutters are built and the previous cutters stay.
            if (c68aee99dc35d8e3bdf19566a7a5fee0f != null && c68aee99dc35d8e3bdf19566a7a5fee0f.Radius != null && c68aee99dc35d8e3bdf19566a7a5fee0f.Radius.Any())
            {
                // The rail radius is half the smallest gem radius. For example, radii {0.8, 1.2}
                // give a rail radius of 0.4.
                double railRadius = c68aee99dc35d8e3bdf19566a7a5fee0f.Radius.Min()/2.0;
                PaveRail paveRail = new PaveRail(c7eb3a9f51c688faa1de9ec16dea466a2.BaseCurve, (double) ce0ebc72a803e04b86c89b77e7aff4255.Value, (double) c0e94f009f37397a5773f6a076d9336b2.Value, c96bae5e1719f301879292ca5d39cb81b.PaveMesh, railRadius);
                cf1bf006a863a379630df53301b6a8362 = paveRail.GetRailCutters();
            }
        }

        private void ReferencesUpdateMethod_Click(object sender, EventArgs e)
        {
            if(c68aee99dc35d8e3bdf19566a7a5fee0f != null)
                c68aee99dc35d8e3bdf19566a7a5fee0f.MagnetBehave = c1ccd8631d086aa435d5fd1ffc171e194.Checked;
        }

        /// <summary>
        /// Handles the Click event of the RedrawPreviewCurveButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void RedrawPreviewCurveButton_Click(object sender, EventArgs e)
        {
            // The cache is refreshed first because the automatic pave and the re-initialisation
            // below read from it.
            UpdatePreviewCache();
            CreateAutomaticPave();

            InitializeControl();
        }
        
        /// <summary>
        /// Handles the SelectedTabChanged event of the AdvancedPaveTabControl control.
        /// </summary>
        private void AdvancedPaveTabControl_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // Selected manual or automatic tabs
            if (e.NewTab == ce2a3f0581b890774239a4a7371f7f6b4)
            {
                // Switching to this tab disposes the previous preview and turns off the two tools,
                // so their display does not overlap the crown mesh preview.
                c71bfe8276f9a35f2fa19e0c6765b2c33 = true;

                if (c0b05bad2cf684bb05d98760a908e276f != null)
                {
                    c0b05bad2cf684bb05d98760a908e276f.Dispose();
                    c0b05bad2cf684bb05d98760a908e276f = null;
                }

                if (c53fd76f727e795ce9533899907cfd1f5 != null)
                {
                    c53fd76f727e795ce9533899907cfd1f5.Enable(false);
                    cd57e8aee45fe9da3b82d688be1120173.Enable(false);
                }

                if (c7c5e66fb25e4ec5560b061cc2802d447 != null)
                {
                    // The crown preview is built once, from the current prongs and mesh; after
                    // that it is only shown or hidden, so later prong changes do not rebuild it
                    // here.
                    if (ca751a7d7324d38a177595cf2ee3abd7f == null)
                    {
                        if (c68aee99dc35d8e3bdf19566a7a5fee0f != null)
                        {
                            if (c68aee99dc35d8e3bdf19566a7a5fee0f.UserMesh!= null)
                                ca751a7d7324d38a177595cf2ee3abd7f = new CrownMeshPreview(c7c5e66fb25e4ec5560b061cc2802d447, c68aee99dc35d8e3bdf19566a7a5fee0f.UserMesh, c77c43e9082cf3df5b7b6c5d9f531d31b.Value);
                        }
                    }
                    else
                        ca751a7d7324d38a177595cf2ee3abd7f.DrawMeshInformation(true);

                    RailDataPreview();
                }
            }
            else
            {
                c71bfe8276f9a35f2fa19e0c6765b2c33 = false;

                // On the other tab the crown preview is hidden rather than disposed, so returning
                // to the first tab can show it again without rebuilding it.
                if (ca751a7d7324d38a177595cf2ee3abd7f != null)
                    ca751a7d7324d38a177595cf2ee3abd7f.DrawMeshInformation(false);

                if (c53fd76f727e795ce9533899907cfd1f5 != null)
                {
                    c53fd76f727e795ce9533899907cfd1f5.Enable(true);
                    cd57e8aee45fe9da3b82d688be1120173.Enable(true);                    
                }
                else
                {
                    // When the tools were never created, the control is initialised so they exist
                    // on this tab.
                    this.InitializeControl();
                }                              
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void control_Click(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only this one field is disposed explicitly here; the base class handles the
                // control's own components.
                if (c4ec4a38c0cb4692a2a2c3bc84fa01b38 != null)
                    c4ec4a38c0cb4692a2a2c3bc84fa01b38.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
