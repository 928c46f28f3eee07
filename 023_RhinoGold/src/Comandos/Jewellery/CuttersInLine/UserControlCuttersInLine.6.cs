/*
 * Hosts the panel for the cutters-in-line command and keeps its numeric fields in step with the
 * geometry held by a CuttersInLineMaganer. The manager raises two events that this control
 * handles. OnUpdateValues carries a SizeArgs naming one changed parameter, and that value is
 * copied into the fields of the selected tab. OnChangedValue reports an edit to a single
 * CutterInLine. When a uniform-style switch is checked, both handlers copy a start value onto the
 * matching end, or an end onto the start, so the pair stays equal. KillControl ends the session:
 * it shows objects again or commits them, then disposes the manager and detaches both handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Rhino;
using RhinoGold.UI.Controls;
using EvroTra.Geometry;

namespace RhinoGold.Comandos.Jewellery.CuttersInLine
{
    public partial class UserControlCuttersInLine : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Source of both events handled below. KillControl checks it for null before disposing it
        /// and removing the handlers, so the control can be killed before a manager exists.
        /// </summary>
        private CuttersInLineMaganer m_oManager;

        /// <summary>
        /// Document object that KillControl shows again when it is set. The constructor sets it to
        /// Guid.Empty, which means there is no such object.
        /// </summary>
        private Guid m_objectGuid;

        /// <summary>
        /// Gems that KillControl shows again on the discard path. It may be null, and KillControl
        /// checks for that before looping.
        /// </summary>
        private List<Guid> m_gems;

        /// <summary>
        /// m_bRunningOutside is true only while an OnUpdateValues case writes manager values into
        /// the fields, and false between events. m_bExitRaiser is set as the first step of
        /// KillControl and is not cleared here.
        /// </summary>
        private bool m_bRunningOutside,  m_bExitRaiser;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Designer controls. OnUpdateValues writes the numerics with the 2 or X3 suffix on the
        /// m_superTabItem2 tab. On any other tab it writes the Line and All numerics.
        /// </summary>
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry m_selectGeometry1;
        private ButtonX m_buttonHELP;
        private ButtonX m_buttonX5;
        private ButtonX m_buttonX4;
        private SuperTabControl m_superTabControl1;
        private SuperTabControlPanel m_superTabControlPanel1;
        private SuperTabItem m_superTabItem2;
        private SuperTabControlPanel m_superTabControlPanel2;
        private SuperTabItem m_superTabItem3;
        private SwitchButton m_switchButton1;
        private LabelX m_TagsControl1;
        private SwitchButton m_switchButton2;
        private SuperTabControlPanel m_superTabControlPanel3;
        private SuperTabItem m_btnTabBetweenAll;
        private GroupPanel m_groupPanel1;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry m_selectGeometry2;
        private NumericUpDown m_numericUpDown1;
        private NumericUpDown m_numericUpDown4;
        private NumericUpDown m_numericUpDown5;
        private NumericUpDown m_numericUpDown6;
        private LabelX m_Mount2;
        private SwitchButton m_switchButton3;
        private GroupPanel m_groupPanel2;
        private PictureBox m_pbSwipGemsOrientation;
        private GroupPanel m_groupPanel3;
        private NumericUpDown m_numericY2;
        private NumericUpDown m_numericUpDown2;
        private PictureBox m_pictureBox17;
        private PictureBox m_pictureBox19;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry m_selectGeometry3;
        private PictureBox m_pictureBox6;
        private NumericUpDown m_numericUpDownLen2;
        private SwitchButton m_switchButton4;
        private PictureBox m_pbMoveInZ2;
        private NumericUpDown m_numericUpDownZ2;
        private NumericUpDown m_numericUpDown3;
        private GroupPanel m_groupPanel4;
        private NumericUpDown m_numericYStart2;
        private NumericUpDown m_numericUpDownX3;
        private PictureBox m_pictureBox13;
        private PictureBox m_pictureBox15;
        private ButtonX m_btnUniformStyle2;
        private PictureBox m_pictureBox1;
        private GroupPanel m_groupPanel5;
        private ButtonX m_UniformStyle;
        private PictureBox m_pictureBox2;
        private NumericUpDown m_YStartLine;
        private NumericUpDown m_XStartLine;
        private PictureBox m_pictureBox18;
        private PictureBox m_pictureBox14;
        private PictureBox m_pbSwipGemsOrientation2;
        private NumericUpDown m_YEndLine;
        private NumericUpDown m_XEndLine;
        private PictureBox m_pictureBox16;
        private PictureBox m_pictureBox12;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry m_selectGeometry4;
        private PictureBox m_pbLen;
        private NumericUpDown m_LengthAll;
        private SwitchButton m_switchButton5;
        private PictureBox m_pbMoveInZ;
        private NumericUpDown m_MoveInZAll;
        private NumericUpDown m_GemRotationAll;
        private LabelX m_Mount;
        private PictureBox m_pbMz;
        private SwitchButton m_switchButton6;
        private PictureBox m_pictureBox20;
        private PictureBox m_pictureBox21;
        private PictureBox m_pictureBox23;
        private PictureBox m_pictureBox22;
        private TableLayoutPanel m_tableLayoutPanel1;
        private System.Windows.Forms.Panel m_panel1;
        private TableLayoutPanel m_tableLayoutPanel2;
        private System.Windows.Forms.Panel m_panel2;
        private TableLayoutPanel m_tableLayoutPanel3;
        private System.Windows.Forms.Panel m_panel3;
        private TableLayoutPanel m_tableLayoutPanel4;
        private System.Windows.Forms.Panel m_panel4;
        private TableLayoutPanel m_tableLayoutPanel5;
        private TableLayoutPanel m_tableLayoutPanel6;
        private TableLayoutPanel m_tableLayoutPanel7;
        private TableLayoutPanel m_tableLayoutPanel8;
        private GroupPanel m_groupPanel6;
        private GroupPanel m_groupPanel7;
        private TableLayoutPanel m_tableLayoutPanel9;
        private PictureBox m_pictureBox31;
        private PictureBox m_pictureBox7;
        private TableLayoutPanel m_tableLayoutPanel10;
        private System.Windows.Forms.Panel m_panel5;
        private System.Windows.Forms.Panel m_panel6;
        private TableLayoutPanel m_tableLayoutPanel11;
        private TableLayoutPanel m_tableLayoutPanel12;
        private TableLayoutPanel m_tableLayoutPanel13;
        private TableLayoutPanel m_tableLayoutPanel14;
        private TableLayoutPanel m_tableLayoutPanel15;
        private TableLayoutPanel m_tableLayoutPanel16;
        private TableLayoutPanel m_tableLayoutPanel17;
        private TableLayoutPanel m_tableLayoutPanel18;
        private TableLayoutPanel m_tableLayoutPanel19;
        private System.Windows.Forms.Panel m_panel7;
        private TableLayoutPanel m_tableLayoutPanel20;
        private TableLayoutPanel m_tableLayoutPanel21;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry m_selectGeometry5;
        private TableLayoutPanel m_tableLayoutPanel22;
        private SwitchButton m_switchButton7;
        private PictureBox m_pbPreferVertical2;

        /// <summary>
        /// Assigns localized texts to the three status labels, the three tab tooltips and the
        /// topic. It then attaches tooltips to the buttons and icon boxes and passes four group
        /// panels to Komponenten.SetSuperTabControl.
        /// </summary>
        public UserControlCuttersInLine()
        {

            Localize();
            // Empty marks that no object is waiting to be shown again, so KillControl skips its
            // Show call until something assigns a real Guid.
            m_objectGuid = Guid.Empty;
            m_Mount.Text = RGLocalization.Localize.sEnabled;
            m_TagsControl1.Text = RGLocalization.Localize.sEnabled;
            m_Mount2.Text = RGLocalization.Localize.sEnabled;
            m_superTabItem2.Tooltip = RGLocalization.Localize.sBy_gems;
            m_superTabItem3.Tooltip = RGLocalization.Localize.sBetween_gems;
            m_btnTabBetweenAll.Tooltip = RGLocalization.Localize.sAll_cutter;
            SetTopic(RGLocalization.Localize.sCutter_in_Line);

            //ToolTip
            var tip = new System.Windows.Forms.ToolTip { AutoPopDelay = 5000, InitialDelay = 500, ReshowDelay = 500, ShowAlways = true };
            tip.SetToolTip(m_buttonX4, RGLocalization.Localize.sOK);
            tip.SetToolTip(m_buttonHELP, RGLocalization.Localize.sHelp);
            tip.SetToolTip(m_buttonX5, RGLocalization.Localize.sCancel);

            

            // Captions for the first group of icon boxes: boolean switch, length, rotation, Z
            // move, gem orientation and the four start and end offsets.
            tip.SetToolTip(m_pbPreferVertical2, RGLocalization.Localize.sBoolean);
            tip.SetToolTip(m_pictureBox6, RGLocalization.Localize.sLength);
            tip.SetToolTip(m_pictureBox7, RGLocalization.Localize.sGemRotation);
            tip.SetToolTip(m_pbMoveInZ2, RGLocalization.Localize.sMoveInZ);
            tip.SetToolTip(m_pbSwipGemsOrientation, RGLocalization.Localize.sGems_Orientation);
            tip.SetToolTip(m_pictureBox13, RGLocalization.Localize.sYStart);
            tip.SetToolTip(m_pictureBox15, RGLocalization.Localize.sXStart);
            tip.SetToolTip(m_pictureBox17, RGLocalization.Localize.sYEnd);
            tip.SetToolTip(m_pictureBox19, RGLocalization.Localize.sXEnd);

            // The same captions are reused for a second group of icon boxes, so each setting reads
            // the same on both tabs.
            tip.SetToolTip(m_pbLen, RGLocalization.Localize.sLength);
            tip.SetToolTip(m_pictureBox31, RGLocalization.Localize.sGemRotation);
            tip.SetToolTip(m_pbMoveInZ, RGLocalization.Localize.sMoveInZ);
            tip.SetToolTip(m_pbSwipGemsOrientation2, RGLocalization.Localize.sGems_Orientation);
            tip.SetToolTip(m_pictureBox18, RGLocalization.Localize.sYStart);
            tip.SetToolTip(m_pictureBox14, RGLocalization.Localize.sXStart);
            tip.SetToolTip(m_pictureBox16, RGLocalization.Localize.sYEnd);
            tip.SetToolTip(m_pictureBox12, RGLocalization.Localize.sXEnd);

            // Distance, pitch, Z move, rotation and close captions for the remaining icons.
            tip.SetToolTip(m_pictureBox20, RGLocalization.Localize.sGemDistances_distance);
            tip.SetToolTip(m_pictureBox21, RGLocalization.Localize.sGemDistances_pitch);
            tip.SetToolTip(m_pbMz, RGLocalization.Localize.sMoveInZ);
            tip.SetToolTip(m_pictureBox23, RGLocalization.Localize.sGemRotation);

            tip.SetToolTip(m_pictureBox22, RGLocalization.Localize.sClose);

            // These four group panels are passed to Komponenten.SetSuperTabControl only after all
            // texts and tooltips are set.
            Komponenten.SetSuperTabControl(m_groupPanel6);
            Komponenten.SetSuperTabControl(m_groupPanel7);
            Komponenten.SetSuperTabControl(m_groupPanel3);
            Komponenten.SetSuperTabControl(m_groupPanel4);

        }

        /// <summary>
        /// Ends the editing session. With addToDoc true the result is committed through
        /// AddObjectsToDocument. With false, the gems are shown again instead. Either way the
        /// manager is released, UpDateGeomertryData(false) runs, and the base teardown follows.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            // Set first, so it already reads true during every later step of the teardown.
            m_bExitRaiser = true;
            // The object behind m_objectGuid is shown again on both paths, before the commit or
            // discard branch runs.
            if (m_objectGuid != Guid.Empty)
                RhinoDoc.ActiveDoc.Objects.Show(m_objectGuid, true);
            if (addToDoc)
            {
                AddObjectsToDocument();
            }
            else
            {
                // Discard path. The gems hidden while editing are made visible again. m_gems is
                // unset if editing never started, and then there is nothing to show.
                if (m_gems != null)
                    foreach (var g in m_gems)
                    {
                        RhinoDoc.ActiveDoc.Objects.Show(g, true);
                    }
            }
            // Dispose runs before the two handlers are removed. Any event the manager raises
            // during Dispose therefore still reaches this control.
            if (m_oManager != null)
            {
                m_oManager.Dispose();
                m_oManager.OnChangedValue -= m_oManager_OnChangedValue;
                m_oManager.OnUpdateValues -= m_oManager_OnUpdateValues;
            }

            // Runs after the manager is released and before base.KillControl.
            UpDateGeomertryData(false);
            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Copies one parameter reported by the manager into the fields. The sender must be a
        /// CuttersInLine, otherwise the event is ignored. The selected tab picks the field set:
        /// m_superTabItem2 uses its own fields, and every other tab uses the Line and All fields.
        /// </summary>
        void m_oManager_OnUpdateValues(object sender, SizeArgs e)
        {
            var xUpdate = sender as CuttersInLine;
            if (xUpdate == null)
                return;


            var oGS = xUpdate;

            if (m_superTabControl1.SelectedTab == m_superTabItem2)
            {
               
                // Each case raises m_bRunningOutside, writes the field, then lowers it. The
                // decimal value must lie within the field's Minimum and Maximum, because
                // NumericUpDown.Value throws for anything outside that range.
                switch (e.Raiser)
                {
                    case SizeArgs.ParamModified.Ystart:
                        m_bRunningOutside = true;
                        m_numericYStart2.Value = Convert.ToDecimal(e.YStart);
                        // With uniform style on, the start is also pushed to every cutter's end
                        // and shown in the end field. For example, YStart 0.4 sets YEnd 0.4 on all
                        // cutters, and m_numericY2 then shows 0.4.
                        if (m_btnUniformStyle2.Checked)
                        {
                            oGS.SetYEndtAllCutters(e.YStart);
                            m_numericY2.Value = Convert.ToDecimal(e.YStart);
                        }
                        m_bRunningOutside = false;
                        break;
                    case SizeArgs.ParamModified.Xstart:
                        m_bRunningOutside = true;
                        m_numericUpDownX3.Value = Convert.ToDecimal(e.XStart);
                        if (m_btnUniformStyle2.Checked)
                        {
                            oGS.SetXEndAllCutters(e.XStart);
                            m_numericUpDown2.Value = Convert.ToDecimal(e.XStart);
                        }
                        m_bRunningOutside = false;
                        break;
                    // Reverse direction: a new end value is pushed back to every cutter's start
                    // and to the start field.
                    case SizeArgs.ParamModified.Yend:
                        m_bRunningOutside = true;
                        m_numericY2.Value = Convert.ToDecimal(e.YEnd);
                        if (m_btnUniformStyle2.Checked)
                        {
                            oGS.SetYStartAllCutters(e.YEnd);
                            m_numericYStart2.Value = Convert.ToDecimal(e.YEnd);
                        }
                        m_bRunningOutside = false;
                        break;
                    case SizeArgs.ParamModified.Xend:
                        m_bRunningOutside = true;
                        m_numericUpDown2.Value = Convert.ToDecimal(e.XEnd);
                        if (m_btnUniformStyle2.Checked)
                        {
                            oGS.SetXStartAllCutters(e.XEnd);
                            m_numericUpDownX3.Value = Convert.ToDecimal(e.XEnd);
                        }
                        m_bRunningOutside = false;
                        break;
                    // Length, rotation and Z have no paired value, so only their own field changes
                    // and the uniform switch plays no part.
                    case SizeArgs.ParamModified.Length:
                        m_bRunningOutside = true;
                        m_numericUpDownLen2.Value = Convert.ToDecimal(e.Length);
                        m_bRunningOutside = false;
                        break;
                    case SizeArgs.ParamModified.Rotation:
                        m_bRunningOutside = true;
                        m_numericUpDown3.Value = Convert.ToDecimal(e.Rotation);
                       
                        m_bRunningOutside = false;
                        break;
                    case SizeArgs.ParamModified.Z:
                        m_bRunningOutside = true;
                        m_numericUpDownZ2.Value = Convert.ToDecimal(e.Z);
                        m_bRunningOutside = false;
                        break;
                }
            }
            else
            {

                // Same mapping for the Line and All fields, with m_UniformStyle instead of
                // m_btnUniformStyle2 deciding whether start and end are mirrored.
                switch (e.Raiser)
                {
                    case SizeArgs.ParamModified.Ystart:
                        m_bRunningOutside = true;
                        m_YStartLine.Value = Convert.ToDecimal(e.YStart);
                        // With the switch checked, XStart 1.2 sets XEnd 1.2 on all cutters and in
                        // m_XEndLine, so both line ends show the same value.
                        if (m_UniformStyle.Checked)
                        {
                            oGS.SetYEndtAllCutters(e.YStart);
                            m_YEndLine.Value = Convert.ToDecimal(e.YStart);
                        }
                        m_bRunningOutside = false;
                        break;
                    case SizeArgs.ParamModified.Xstart:
                        m_bRunningOutside = true;
                        m_XStartLine.Value = Convert.ToDecimal(e.XStart);
                        if (m_UniformStyle.Checked)
                        {
                            oGS.SetXEndAllCutters(e.XStart);
                            m_XEndLine.Value = Convert.ToDecimal(e.XStart);
                        }
                        m_bRunningOutside = false;
                        break;
                    case SizeArgs.ParamModified.Yend:
                        m_bRunningOutside = true;
                        m_YEndLine.Value = Convert.ToDecimal(e.YEnd);
                        if (m_UniformStyle.Checked)
                        {
                            oGS.SetYStartAllCutters(e.YEnd);
                            m_YStartLine.Value = Convert.ToDecimal(e.YEnd);
                        }
                        m_bRunningOutside = false;
                        break;
                    case SizeArgs.ParamModified.Xend:
                        m_bRunningOutside = true;
                        m_XEndLine.Value = Convert.ToDecimal(e.XEnd);
                        if (m_UniformStyle.Checked)
                        {
                            oGS.SetXStartAllCutters(e.XEnd);
                            m_XStartLine.Value = Convert.ToDecimal(e.XEnd);
                        }
                        m_bRunningOutside = false;
                        break;
                    case SizeArgs.ParamModified.Length:
                        m_bRunningOutside = true;
                        m_LengthAll.Value = Convert.ToDecimal(e.Length);
                        m_bRunningOutside = false;
                        break;
                    case SizeArgs.ParamModified.Rotation:
                        m_bRunningOutside = true;
                        m_GemRotationAll.Value = Convert.ToDecimal(e.Rotation);

                        m_bRunningOutside = false;
                        break;
                    case SizeArgs.ParamModified.Z:
                        m_bRunningOutside = true;
                        m_MoveInZAll.Value = Convert.ToDecimal(e.Z);
                        m_bRunningOutside = false;
                        break;
                }

            }
        }
        
        /// <summary>
        /// Handles an edit to one cutter. When uniform style is on, the value of the edited end is
        /// copied to the opposite end of that same cutter only. The sender must be a CutterInLine,
        /// otherwise nothing happens.
        /// </summary>
        void m_oManager_OnChangedValue(object sender, OneCutterOnlineChange e)
        {
            var edittedObj = sender as CutterInLine;
            if (edittedObj == null)
                return;

            var cutterObj = edittedObj;
            // Here m_superTabItem3 selects m_UniformStyle, and every other tab, m_btnTabBetweenAll
            // included, uses m_btnUniformStyle2. OnUpdateValues tests m_superTabItem2 instead, so
            // the two handlers can consult different switches for the same tab.
            if (m_superTabControl1.SelectedTab == m_superTabItem3)
            {
                switch (e.CurrentPart)
                {
                    // Example: XStart edited to 0.8 with the switch checked calls SetXEnd(0.8).
                    // With the switch unchecked, the two ends stay independent.
                    case OneCutterOnlineChange.Part.XStart:
                        if (m_UniformStyle.Checked)
                            cutterObj.SetXEnd(cutterObj.GetXStart());
                        break;
                    case OneCutterOnlineChange.Part.XEnd:
                        if (m_UniformStyle.Checked)
                            cutterObj.SetXStart(cutterObj.GetXEnd());
                        break;
                    case OneCutterOnlineChange.Part.YStart:
                        if (m_UniformStyle.Checked)
                            cutterObj.SetYEnd(cutterObj.GetYStart());
                        break;
                    case OneCutterOnlineChange.Part.YEnd:
                        if (m_UniformStyle.Checked)
                            cutterObj.SetYStart(cutterObj.GetYEnd());
                        break;
                }
            }
            else
            {
                // The same four cases, with m_btnUniformStyle2 as the switch. Any Part value other
                // than the four start and end parts leaves the cutter unchanged.
                switch (e.CurrentPart)
                {
                    case OneCutterOnlineChange.Part.XStart:
                        if (m_btnUniformStyle2.Checked)
                            cutterObj.SetXEnd(cutterObj.GetXStart());
                        break;
                    case OneCutterOnlineChange.Part.XEnd:
                        if (m_btnUniformStyle2.Checked)
                            cutterObj.SetXStart(cutterObj.GetXEnd());
                        break;
                    case OneCutterOnlineChange.Part.YStart:
                        if (m_btnUniformStyle2.Checked)
                            cutterObj.SetYEnd(cutterObj.GetYStart());
                        break;
                    case OneCutterOnlineChange.Part.YEnd:
                        if (m_btnUniformStyle2.Checked)
                            cutterObj.SetYStart(cutterObj.GetYEnd());
                        break;
                }
            }
        }
    }
}
