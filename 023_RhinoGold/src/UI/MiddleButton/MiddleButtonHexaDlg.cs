/*
 * Shows a panel of buttons, and each button runs one Rhino script and then closes the panel; the
 * constructor sets a localized tooltip for each button. Pressing the mouse on the form centers the
 * form on the cursor and starts timer1, which polls the cursor position in screen coordinates
 * while the button is held. The form closes once the cursor has been seen inside the client area
 * grown by 30 pixels per side and then moves back out of that area. Releasing the mouse clears the
 * held flag, and the next tick turns the timer off.
 */
using System;
using System.Windows.Forms;
using RhinoGold;
using System.Drawing;
using System.Runtime.InteropServices;
using DevComponents.DotNetBar;

namespace RhinoGold.UI.MiddleButton
{
    public partial class MiddleButtonHexaDlg : Form
    {
        /// <summary>
        /// Win32 call that fills lpPoint with the cursor position in screen coordinates.
        /// RectangleToScreen gives the same space, so Timer1_Tick can compare the two values
        /// directly.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool GetCursorPos(ref Point lpPoint);

        /// <summary>
        /// True from PickPointTransparent_MouseDown until PickPointTransparent_MouseUp. Timer1_Tick
        /// keeps polling only while it is set.
        /// </summary>
        bool m_bFormMouseIsDown = false;
        /// <summary>
        /// Most recent cursor position from GetCursorPos, in screen pixels. It is written both on
        /// mouse down and on every tick.
        /// </summary>
        Point last_position;

        /// <summary>
        /// Arming flag for closing. Each mouse down clears it, and Timer1_Tick sets it the first
        /// time the cursor is strictly inside the inflated bounds, so the form cannot close before
        /// the cursor has been over it.
        /// </summary>
        bool m_bMouseIsDown = false;

        /// <summary>
        /// These fields have no initializers, so they stay null until InitializeComponent assigns
        /// them. The constructor only touches them after that call.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ButtonX selectAll;
        private ButtonX selectNone;
        private ButtonX selectInvert;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private ButtonX selectDupklicates;
        private ButtonX selectByColor;
        private ButtonX selectPoints;
        private ButtonX selectPrevSelection;
        private ButtonItem buttonItem1;
        private ItemContainer itemContainer1;
        private ButtonItem buttonItem2;
        private ButtonItem buttonItem3;
        private ButtonItem buttonItem4;
        private ButtonItem buttonItem5;
        private ButtonItem buttonItem6;
        private ButtonItem buttonItem7;
        private ButtonItem buttonItem8;
        private ButtonItem buttonItem9;
        private ButtonItem buttonItem10;
        private ButtonItem buttonItem11;
        private ButtonItem buttonItem12;
        private ItemContainer itemContainer2;
        private ButtonItem buttonItem13;
        private ButtonItem buttonItem14;
        private ButtonItem buttonItem15;
        private ButtonItem buttonItem16;
        private ButtonItem buttonItem17;
        private ButtonItem buttonItem18;
        private PanelEx panelEx1;
        /// <summary>
        /// Drives Timer1_Tick. Mouse down enables it, and the tick disables it once the held flag
        /// is cleared.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private ButtonX buttonX1;
        private ButtonX selectPointClouds;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private ButtonItem buttonItem19;
        private ButtonX selectBySilhouette;
        private ButtonX selectFilter;
        private ButtonX selectChain;
        private ButtonX selectParent;
        private ButtonX selectChildren;
        private ButtonX selectByBrushing;
        private ButtonX selectBySphere;
        private ButtonX selectByCircle;
        private ButtonX selectByBox;
        private ButtonX selectUntrimmedSurfaces;
        private ButtonX selectMeshes;
        private ButtonX selectOpenCurves;
        private ButtonX selectOpenMeshes;
        private ButtonX selectClosedMeshes;
        private ButtonX selectCurves;
        private ButtonX selectTrimmedSurfaces;
        private ButtonX selectSurfaces;
        private ButtonX selectClosedPolysurface;
        private ButtonX selectOpenPolysurface;
        private ButtonX selectLights;
        private ButtonX selectDimensions;
        private ButtonX selectPolysurfaces;
        private ButtonX selectByDimStyle;
        private ButtonX selectByGroupName;
        private ButtonX selectDots;
        private ButtonX selectHatches;
        private ButtonX selectBlockInstances;
        private ButtonX selectById;
        private ButtonX selectByLayer;
        private ButtonX selectLastCreated;
        private ButtonX selectByObjName;
        /// <summary>
        /// The constructor replaces this button's designer caption at runtime with the localized
        /// sEdit string.
        /// </summary>
        private ButtonX hexCutterByCurve;
        private ButtonX selectRope;
        private ButtonX selectHexaFlap;
        private ButtonX selectHeads;
        private ButtonX selectMillgrain;
        private ButtonX selectProngs;
        private ButtonX selectPearls;
        private ButtonX selectRings;
        private ButtonX selectBevels;
        private ButtonX selectProfiles;
        private ButtonX selectChannels;
        private ButtonX selectCutters;
        private ButtonX selectGauges;
        private ButtonX selectGems;
        private ButtonX selectCabochons;
        private ButtonX selectPaves;
        private ButtonX selectFlanges;
        private ButtonX SelectSupport;
        private ButtonX SelectHalos;
        private ButtonX EternityRing;
        private ButtonX SelectClusters;
        private ButtonX AdvRingCurve;
        private ButtonX selectHistory;

        /// <summary>
        /// Builds the controls, gives hexCutterByCurve its localized caption and attaches one
        /// shared ToolTip to the buttons.
        /// </summary>
        public MiddleButtonHexaDlg()
        {
            // Must run first, because every control used below is null before this call.
            InitializeComponent();
            this.hexCutterByCurve.Text = RGLocalization.Localize.sEdit;
            // One ToolTip serves every button. A tip stays up for 5000 ms, appears after 200 ms of
            // hovering and takes 500 ms to move between buttons; ShowAlways lets it appear even
            // when this form is not the active window.
            ToolTip toolTipSelection = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 200,
                ReshowDelay = 500,
                ShowAlways = true
            };
            // The Localize key passed here decides each tip, not the button's field name. For
            // example, selectHexaFlap shows the sSelect_Bevels text and selectBevels shows sBezel.
            toolTipSelection.SetToolTip(this.selectAll, RGLocalization.Localize.sSelect_All);
            toolTipSelection.SetToolTip(this.selectNone, RGLocalization.Localize.sSelect_none);
            toolTipSelection.SetToolTip(this.selectInvert, RGLocalization.Localize.sInvert_selection);
            toolTipSelection.SetToolTip(this.selectLastCreated, RGLocalization.Localize.sSelect_last_created_objects);
            toolTipSelection.SetToolTip(this.selectPrevSelection, RGLocalization.Localize.sSelect_previous_selection);
            toolTipSelection.SetToolTip(this.selectByObjName, RGLocalization.Localize.sSelect_by_object_name);
            toolTipSelection.SetToolTip(this.selectDupklicates, RGLocalization.Localize.sSelect_duplicate_objects);
            toolTipSelection.SetToolTip(this.selectByColor, RGLocalization.Localize.sSelect_by_color);
            toolTipSelection.SetToolTip(this.selectPoints, RGLocalization.Localize.sSelect_points);
            toolTipSelection.SetToolTip(this.selectPointClouds, RGLocalization.Localize.sSelect_point_clouds);
            toolTipSelection.SetToolTip(this.selectBlockInstances, RGLocalization.Localize.sSelect_all_block_instances);
            toolTipSelection.SetToolTip(this.selectByLayer, RGLocalization.Localize.sSelect_by_layer);
            toolTipSelection.SetToolTip(this.selectById, RGLocalization.Localize.sSelect_by_object_ID);
            toolTipSelection.SetToolTip(this.selectLights, RGLocalization.Localize.sSelect_lights);
            toolTipSelection.SetToolTip(this.selectHatches, RGLocalization.Localize.sSelect_hatches);
            toolTipSelection.SetToolTip(this.selectDimensions, RGLocalization.Localize.sSelect_dimensions);
            toolTipSelection.SetToolTip(this.selectByDimStyle, RGLocalization.Localize.sSelect_by_dimension_style);
            toolTipSelection.SetToolTip(this.selectByGroupName, RGLocalization.Localize.sSelect_by_group_name);
            toolTipSelection.SetToolTip(this.selectDots, RGLocalization.Localize.sSelect_dots);
            toolTipSelection.SetToolTip(this.selectPolysurfaces, RGLocalization.Localize.sSelect_polysurfaces);
            toolTipSelection.SetToolTip(this.selectOpenPolysurface, RGLocalization.Localize.sSelect_open_polysurfaces);
            toolTipSelection.SetToolTip(this.selectClosedPolysurface, RGLocalization.Localize.sSelect_closed_polysurfaces);
            toolTipSelection.SetToolTip(this.selectSurfaces, RGLocalization.Localize.sSelect_surfaces);
            toolTipSelection.SetToolTip(this.selectUntrimmedSurfaces, RGLocalization.Localize.sSelect_untrimmed_surfaces);
            toolTipSelection.SetToolTip(this.selectTrimmedSurfaces, RGLocalization.Localize.sSelect_trimmed_surfaces);
            toolTipSelection.SetToolTip(this.selectMeshes, RGLocalization.Localize.sSelect_meshes);
            toolTipSelection.SetToolTip(this.selectOpenMeshes, RGLocalization.Localize.sSelect_open_meshes);
            toolTipSelection.SetToolTip(this.selectClosedMeshes, RGLocalization.Localize.sSelect_closed_meshes);
            toolTipSelection.SetToolTip(this.selectCurves, RGLocalization.Localize.sSelect_curves);
            toolTipSelection.SetToolTip(this.selectOpenCurves, RGLocalization.Localize.sSelect_open_curves);
            toolTipSelection.SetToolTip(this.selectBySphere, RGLocalization.Localize.sSelect_by_sphere);
            toolTipSelection.SetToolTip(this.selectByBox, RGLocalization.Localize.sSelect_by_3_D_Box);
            toolTipSelection.SetToolTip(this.selectByCircle, RGLocalization.Localize.sSelect_by_circle);
            toolTipSelection.SetToolTip(this.selectBySilhouette, RGLocalization.Localize.sSelect_by_boundary_curve);
            toolTipSelection.SetToolTip(this.selectByBrushing, RGLocalization.Localize.sSelect_by_brushing);
            toolTipSelection.SetToolTip(this.selectFilter, RGLocalization.Localize.sSelection_filter);
            toolTipSelection.SetToolTip(this.selectHistory, RGLocalization.Localize.sSelect_objects_with_history);
            toolTipSelection.SetToolTip(this.selectParent, RGLocalization.Localize.sSelect_parents);
            toolTipSelection.SetToolTip(this.selectChildren, RGLocalization.Localize.sSelect_children);
            toolTipSelection.SetToolTip(this.selectChain, RGLocalization.Localize.sSelect_chain);
            toolTipSelection.SetToolTip(this.selectGems, RGLocalization.Localize.sSelect_a_gem);
            toolTipSelection.SetToolTip(this.selectPaves, RGLocalization.Localize.sSelect_a_Pave);
            // Some tips use bare noun keys such as sCabochon or sPearl rather than the longer
            // Select strings used above.
            toolTipSelection.SetToolTip(this.selectCabochons, RGLocalization.Localize.sCabochon);
            toolTipSelection.SetToolTip(this.selectPearls, RGLocalization.Localize.sPearl);
            toolTipSelection.SetToolTip(this.selectGauges, RGLocalization.Localize.sGauge);
            toolTipSelection.SetToolTip(this.selectRings, RGLocalization.Localize.sRing);
            toolTipSelection.SetToolTip(this.selectProfiles, RGLocalization.Localize.sDynamicProfile);
            toolTipSelection.SetToolTip(this.selectChannels, RGLocalization.Localize.sChannel);
            toolTipSelection.SetToolTip(this.selectCutters, RGLocalization.Localize.sCutter);
            toolTipSelection.SetToolTip(this.selectBevels, RGLocalization.Localize.sBezel);
            toolTipSelection.SetToolTip(this.selectHeads, RGLocalization.Localize.sSelectHeads);
            toolTipSelection.SetToolTip(this.selectProngs, RGLocalization.Localize.sSelectProngs);
            toolTipSelection.SetToolTip(this.selectMillgrain, RGLocalization.Localize.sSelect_Millgrains);
            toolTipSelection.SetToolTip(this.selectRope, RGLocalization.Localize.sSelect_Ropes);
            toolTipSelection.SetToolTip(this.selectHexaFlap, RGLocalization.Localize.sSelect_Bevels);
            toolTipSelection.SetToolTip(this.selectFlanges, RGLocalization.Localize.sSelect_Shell_Curves);
            // The caption of this button is the short sEdit, while its tooltip is the longer edit
            // text.
            toolTipSelection.SetToolTip(this.hexCutterByCurve, RGLocalization.Localize.sEdit_RhinoGold_Parametrical_Objects);
            toolTipSelection.SetToolTip(this.AdvRingCurve, RGLocalization.Localize.sAdvanced_Ring_Curve);
            // These keys carry a com prefix instead of the s prefix used by the rest.
            toolTipSelection.SetToolTip(this.SelectClusters, RGLocalization.Localize.comCluster);
            toolTipSelection.SetToolTip(this.SelectHalos, RGLocalization.Localize.comHalo);
            toolTipSelection.SetToolTip(this.EternityRing, RGLocalization.Localize.sEternity_Ring);
            toolTipSelection.SetToolTip(this.SelectSupport, RGLocalization.Localize.sSupport);
        }

        /// <summary>
        /// Starts a press-and-hold session: it reads the cursor, centers the form on it and starts
        /// polling.
        /// </summary>
        private void PickPointTransparent_MouseDown(object sender, EventArgs e)
        {
            m_bFormMouseIsDown = true;
            // timer1 is a Windows Forms timer and ticks on the UI thread, so the first tick runs
            // only after this handler returns and sees both flags already set.
            timer1.Enabled = true;

            GetCursorPos(ref last_position);
            // Halving the outer Width and Height with integer division puts the form's center on
            // the cursor. A cursor at (500, 400) with a 300 x 200 form gives location (350, 300).
            // The tick tests the client area, which excludes the border.
            Point interpointsDlgPoint = new Point(last_position.X - this.Width/2, last_position.Y - this.Height/2);
            this.Location = interpointsDlgPoint;
            // Disarms the form so that closing needs a fresh sighting of the cursor inside the
            // bounds. The form was just centered on the cursor, so the first tick normally arms it
            // again.
            m_bMouseIsDown = false;
        }

        /// <summary>
        /// Runs on each timer1 interval and decides whether the cursor has left the area around the
        /// form after entering it, then closes the form if so.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // After mouse up this flag is false, so the timer switches itself off here rather than
            // in the mouse-up handler; at most one tick runs after release.
            if (!m_bFormMouseIsDown)
            {
                timer1.Enabled = false;
                return;
            }

            // Read fresh each tick. The form's position is only tested here, never moved.
            GetCursorPos(ref last_position);
            // Client area in screen coordinates, grown by 30 pixels on every side. A 200 x 150
            // client at (100, 100) becomes X 70, Y 70, 260 wide and 210 high.
            System.Drawing.Rectangle fBounds = this.RectangleToScreen(this.ClientRectangle);
            fBounds.Inflate(30, 30);

            // Recomputed on every tick. Only an armed cursor outside the bounds sets it.
            bool doClose = false;
            // The comparisons are strict. With the numbers above, the cursor arms only for 70 < x
            // < 330 and 70 < y < 280.
            if (((last_position.X > fBounds.X) 
                && last_position.X < (fBounds.X + fBounds.Width) 
                && last_position.Y > fBounds.Y) 
                && last_position.Y < (fBounds.Y + fBounds.Height))
            {
                // Once set, this stays true until the next mouse down, so leaving and re-entering
                // does not reset it.
                m_bMouseIsDown = true;
            }

            if (m_bMouseIsDown)
            {
                // Also strict, so a cursor exactly on an edge, such as x = 70 or x = 330, counts
                // as neither inside nor outside. It neither arms nor closes the form.
                if ((last_position.X < fBounds.X) || (last_position.X > (fBounds.X + fBounds.Width)))
                    doClose = true;

                if ((last_position.Y < fBounds.Y) || (last_position.Y > (fBounds.Y + fBounds.Height)))
                    doClose = true;
            }

            // Closes on the first tick that finds the armed cursor past an inflated edge, for
            // example at x = 331 or y = 65 in the example above.
            if (doClose && m_bMouseIsDown)
                this.Close();
        }

        /// <summary>
        /// Ends the press by switching the border to a sizable tool window and clearing the held
        /// flag. The timer then stops on its next tick.
        /// </summary>
        private void PickPointTransparent_MouseUp(object sender, EventArgs e)
        {
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            m_bFormMouseIsDown = false;
        }
        /// <summary>
        /// The handlers below share one pattern: each passes a script from Strings to
        /// Rhino.RhinoApp.RunScript with echo set to true, so the command appears on the Rhino
        /// command line, and then closes the panel.
        /// </summary>
        private void selectDupklicates_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectDuplicates, true);

            // Closing straight after the script means each button click runs exactly one script
            // before the panel is gone.
            this.Close();
        }

        private void selectByColor_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectByColor, true);
            this.Close();
        }

        private void selectPoints_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectByPoints, true);
            this.Close();
        }

        private void selectPointClouds_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectByPointClouds, true);
            this.Close();
        }

        private void selectBlockInstances_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectBlockInstances, true);
            this.Close();
        }

        private void selectByLayer_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectByLayer, true);
            this.Close();
        }

        private void selectById_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectById, true);
            this.Close();
        }

        private void selectLights_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectLights, true);
            this.Close();
        }

        private void selectHatches_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectHatches, true);
            this.Close();
        }

        private void selectDimensions_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectDimensions, true);
            this.Close();
        }

        private void selectByDimStyle_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectByDimStyle, true);
            this.Close();
        }

        /// <summary>
        /// Same run-then-close pattern; the handler name keeps its spelling as it stands.
        /// </summary>
        private void selecByGroupName_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectByGroupName, true);
            this.Close();
        }

        private void selectDots_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectDots, true);
            this.Close();
        }

        private void selectPolysurfaces_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectPolysurfaces, true);
            this.Close();
        }

        private void selectOpenPolysurface_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectOpenPolysurface, true);
            this.Close();
        }

        private void selectClosedPolysurface_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectClosedPolysurface, true);
            this.Close();
        }

        private void selectSurfaces_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectSurfaces, true);
            this.Close();
        }

        /// <summary>
        /// Runs RunSelectUntrimmedSurface; the handler name uses the selected prefix rather than
        /// select.
        /// </summary>
        private void selectedUntrimmedSurfaces_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectUntrimmedSurface, true);
            this.Close();
        }

        private void selectedTrimmedSurfaces_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectTrimmedSurface, true);
            this.Close();
        }

        private void selectMeshes_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectMeshes, true);
            this.Close();
        }

        private void selectOpenMeshes_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectOpenMeshes, true);
            this.Close();
        }

        private void selectClosedMeshes_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectClosedMeshes, true);
            this.Close();
        }

        private void selectCurves_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectCurves, true);
            this.Close();
        }

        private void selectOpenCurves_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectOpenCurves, true);
            this.Close();
        }

        private void selectBySphere_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectBySphere, true);
            this.Close();
        }

        private void selectByBox_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectByBox, true);
            this.Close();
        }

        private void selectByCircle_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectByCircle, true);
            this.Close();
        }

        private void selectBySilhouette_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectBySilhouette, true);
            this.Close();
        }

        private void selectByBrushing_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectByBrushing, true);
            this.Close();
        }

        private void selectFilter_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectFilter, true);
            this.Close();
        }

        private void selectHistory_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectHistory, true);
            this.Close();
        }

        private void selectParent_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectParent, true);
            this.Close();
        }

        private void selectChildren_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectChildren, true);
            this.Close();
        }

        private void selectChain_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectChain, true);
            this.Close();
        }

        /// <summary>
        /// Gem selection follows the same pattern as the geometry handlers above: one script, then
        /// Close.
        /// </summary>
        private void selectGems_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectGems, true);
            this.Close();
        }

        private void selectCabochons_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectCabochons, true);
            this.Close();
        }

        private void selectPearls_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectPearls, true);
            this.Close();
        }

        private void selectGauges_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectGauges, true);
            this.Close();
        }

        private void selectRings_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectRings, true);
            this.Close();
        }

        private void selectProfiles_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectProfiles, true);
            this.Close();
        }

        private void selectChannels_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectChannels, true);
            this.Close();
        }

        private void selectCutters_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectCutters, true);
            this.Close();
        }

        /// <summary>
        /// Runs RunSelectBevels, while the constructor gives the selectBevels button the sBezel
        /// tip.
        /// </summary>
        private void selectBevels_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectBevels, true);
            this.Close();
        }

        /// <summary>
        /// Unlike the other handlers, this one hides the form instead of closing it. No FormClosing
        /// or FormClosed events are raised, and the instance stays alive and can be shown again.
        /// </summary>
        private void selectHeads_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectHeads, true);
            this.Hide();
        }

        private void selectProngs_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectProngs, true);
            this.Close();
        }

        private void selectMillgrains_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectMillgrains, true);
            this.Close();
        }

        private void selectRopes_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectRopes, true);
            this.Close();
        }

        /// <summary>
        /// Runs RunSelectHexaFlaps, and the selectHexaFlap button carries the sSelect_Bevels tip
        /// set in the constructor.
        /// </summary>
        private void selectHexaFlap_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectHexaFlaps, true);
            this.Close();
        }

        private void selectFlanges_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectFlanges, true);
            this.Close();
        }

        /// <summary>
        /// The button captioned with the localized sEdit; it runs the select-and-edit script rather
        /// than a plain selection script.
        /// </summary>
        private void hexCutterByCurve_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectAndEditRhinogoldObjects, true);
            this.Close();
        }

        private void AdvRingCurve_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectAdvancedRingCurves, true);
            this.Close();
        }

        private void SelectClusters_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectClusters, true);
            this.Close();
        }

        private void SelectHalos_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectHalos, true);
            this.Close();
        }


        /// <summary>
        /// Runs the same RunSelectChannels script as selectChannels_Click and closes in the same
        /// way.
        /// </summary>
        private void SelectChannel_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectChannels, true);
            this.Close();
        }

        /// <summary>
        /// Runs RunSelectSupHeads, which is a different script from the RunSelectSupport used by
        /// SelectSupport_Click.
        /// </summary>
        private void SelectSupHeads_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectSupHeads, true);
            this.Close();
        }

        /// <summary>
        /// Runs RunSelectEternityRings and closes, like the handlers above.
        /// </summary>
        private void SelectEternity_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectEternityRings, true);
            this.Close();
        }

        /// <summary>
        /// Sets Visible to false before the script starts, so the panel is already off screen when
        /// the command begins. Close then ends the form as in the other handlers.
        /// </summary>
        private void SelectCuts_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            Rhino.RhinoApp.RunScript(Strings.RunSelectCuts, true);
            this.Close();
        }

        /// <summary>
        /// Last handler, with the same run-then-close pattern using RunSelectSupport.
        /// </summary>
        private void SelectSupport_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.RunScript(Strings.RunSelectSupport, true);
            this.Close();
        }
    }
}
