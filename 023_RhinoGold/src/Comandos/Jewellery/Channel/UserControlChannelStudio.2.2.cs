/*
 * Edits a jewellery channel in Rhino through a WinForms panel. Setting up the panel localizes and
 * styles its controls. LockPreview_CheckedChanged hooks the display pipeline, resets the undo list
 * and loads default materials. It then either loads a selected ChannelObject into an editable
 * preview, hiding the original channel, gems and bridges, or falls back to default bridge
 * settings. Picking a single curve creates or retargets the channel creator, rebuilds the preview
 * and, for open curves, places start and end gumballs. Dragging a gumball writes a normalized
 * trimming interval back into the creator and rebuilds the preview, so the creator and the
 * gumballs form the state these handlers share.
 */
using EvroTra.Objects.BRepEditing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using A = RhinoGold.Comandos.Jewellery.Channel.ChannelSimulatorA;
using DevComponents.DotNetBar;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.DocObjects;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Channel.Channel2;
using EvroTra.Objects;
using EvroTra.Gumballs;
using EvroTra.Objects.Evaluation;
using RGUIWin = RhinoGold.UI.Windows;
using RGUIWPF = RhinoGold.UI.WPF;
using SG = RhinoGold.IXVANOR.Controls.SelectGeometry;
using wpf = System.Windows;
using RGLocalization;
using RhinoGold.UI.WPF.Controls.FileLibrary.ViewModel;
using EvroTra.Materials;
using EvroTra.Dependencies;

namespace RhinoGold.Comandos.Jewellery.Channel
{
    public partial class UserControlChannelStudio : UI.Controls.MainRhinoGoldUserControl
    {
        /// <summary>
        /// Creator that builds the previewed channel. It stays null until PreviewChannelObject
        /// picks a subtype from stored parameters, or until the first valid curve selection creates
        /// a ChannelCommon.
        /// </summary>
        private A.BaseCreator channel;
        /// <summary>
        /// Gem IDs of the channel being edited, set only in PreviewChannelObject; those gems are
        /// hidden while the preview is shown.
        /// </summary>
        private List<Guid> gemsGuids;
        /// <summary>
        /// Bridge IDs of the edited channel, set alongside the gem IDs and hidden the same way.
        /// </summary>
        private List<Guid> bridgesGuids;
        /// <summary>
        /// ID of the existing channel object that PreviewChannelObject hid before previewing its
        /// replacement.
        /// </summary>
        private Guid oldChannelGuid;
        /// <summary>
        /// Gumball sliding along the source curve that marks one end of the trimming interval; it
        /// is created only for open curves.
        /// </summary>
        private GumballOnCurve startGb;
        private GumballOnCurve endGb;
        private bool needToUpdateGumballs;
        /// <summary>
        /// Gem material for the rebuilt channel. It comes from settings or the library, and is
        /// overridden by the first existing gem's material when an old channel is loaded.
        /// </summary>
        private RhinoGoldMaterial defaultGemMaterial;
        private RhinoGoldMaterial defaultMetalMaterial;
        /// <summary>
        /// Undo history, replaced by an empty list each time the preview handler runs.
        /// </summary>
        private List<ChannelUndoStep> _undoSteps;
        private GemObject goDef;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private SG.SelectGeometry selectGeometryChannel;
        private SG.SelectGeometry selectGeometrySurface;
        private DevComponents.DotNetBar.ButtonX btnHelp;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnAccept;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private SG.SelectGeometry selectGeometry1;
        private SG.SelectGeometry selectGeometryGem;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButton1;
        internal RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown1;
        internal RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown2;
        internal RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown3;
        private System.Windows.Forms.PictureBox pb_Width2;
        private System.Windows.Forms.PictureBox pb_Distance;
        private System.Windows.Forms.PictureBox pb_NumOfGems;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel nudBridgeMinDistance;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown4;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel nudNumberOfBridge;
        private DevComponents.DotNetBar.ButtonX cbAverageBridgeDistance;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown5;
        private System.Windows.Forms.PictureBox pb_DownMargin;
        private DevComponents.DotNetBar.ButtonX btnRedo;
        private DevComponents.DotNetBar.ButtonX btnUndo;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButton2;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown6;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown7;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        internal RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown8;
        private DevComponents.DotNetBar.TabItem tabItem5;
        internal RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown9;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Panel panel2;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel nudEndCapDist;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel nudStartCapDist;
        private DevComponents.DotNetBar.Controls.Line line1;
        private System.Windows.Forms.PictureBox pb_Cutter_Height;
        private System.Windows.Forms.PictureBox pb_Cutter_Position;
        private System.Windows.Forms.PictureBox pb_Cutter_Width;
        private System.Windows.Forms.PictureBox cbCutter1CustomOrigin;
        private System.Windows.Forms.PictureBox ps_RotateCutter90;
        private System.Windows.Forms.PictureBox pb_EndCapDist;
        private System.Windows.Forms.PictureBox pb_StartCapDist;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        internal RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown10;
        private System.Windows.Forms.PictureBox pb_Height;
        private System.Windows.Forms.PictureBox pb_MoveInZ;
        internal RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown11;
        internal RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown12;
        private System.Windows.Forms.PictureBox pb_Degrees;
        private System.Windows.Forms.PictureBox pb_Thickness;
        internal RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown13;
        private System.Windows.Forms.PictureBox pb_GroundThickness;
        internal RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown14;
        private System.Windows.Forms.PictureBox pb_Width;
        internal RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown15;
        private SG.SelectGeometry selectGeometry2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButton3;
        private System.Windows.Forms.PictureBox pb_AddGem;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private int lastSelectedIndex = -1;

        public UserControlChannelStudio()
        {
            // InitializeComponent must run first, because the two calls after it write to the
            // controls it creates.
            InitializeComponent();
            SetLocalizatedTexts();
            InitializeLayout();
        }

        private void InitializeLayout()
        {
            DrawingLayout.SetStyleDark(this.groupPanel2);
            DrawingLayout.SetStyleDark(this.groupPanel1);
        }

        void SetLocalizatedTexts()
        {
            // Besides localizing texts, this method fixes two control states: the bridge minimum
            // distance range and its enabled state.
            base.SetTopic(Localize.sChannel);

            groupPanel1.Text = Localize.sGems;
            tabItem1.Tooltip = Localize.sParameters;
            tabItem2.Tooltip = Localize.sGem_and_Cut;
            groupPanel2.Text = Localize.sSelection;
            tabItem3.Tooltip = Localize.sBridge;
            // Lifts the control's upper limit so a bridge minimum distance is never capped by the
            // designer value.
            nudBridgeMinDistance.Maximum = int.MaxValue;

            // The minimum bridge distance can only be edited while the average/fill button is
            // unchecked.
            nudBridgeMinDistance.Enabled = !cbAverageBridgeDistance.Checked;
            tabItem5.Tooltip = Localize.sEnds;

            selectGeometryChannel.CustomDisplayText = Localize.sSelect_a_curve;
            selectGeometrySurface.CustomDisplayText = Localize.sSelect_a_surface;

            // One ToolTip instance serves every icon and button. It appears after 500 ms,
            // reappears after 500 ms when moving between controls, and hides after 5000 ms.
            System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 500;
            // Force the ToolTip text to be displayed whether or not the form is active.
            toolTip.ShowAlways = true;

            toolTip.SetToolTip(btnAccept, Localize.sOK);
            toolTip.SetToolTip(btnHelp, Localize.sHelp);
            toolTip.SetToolTip(btnCancel, Localize.sCancel);
            toolTip.SetToolTip(btnRedo, Localize.sRedo);
            toolTip.SetToolTip(btnUndo, Localize.sUndo);

            toolTip.SetToolTip(pb_StartCapDist, Localize.sStart_Cap_Distance);
            toolTip.SetToolTip(pb_EndCapDist, Localize.sEnd_Cap_Distance);
            toolTip.SetToolTip(btnUndo, Localize.sUndo);
            toolTip.SetToolTip(ps_RotateCutter90, Localize.sRotate90);
            toolTip.SetToolTip(cbCutter1CustomOrigin, Localize.sENABLE);

            toolTip.SetToolTip(pb_Cutter_Height, Localize.sCutter_Heigth);
            toolTip.SetToolTip(pb_Cutter_Position, Localize.sCutter_Position);
            toolTip.SetToolTip(pb_Cutter_Width, Localize.sCutter_Width);

            toolTip.SetToolTip(pb_Height, Localize.sHeight);
            toolTip.SetToolTip(pb_Width, Localize.sWidth);
            toolTip.SetToolTip(pb_Thickness, Localize.sThickness);
            toolTip.SetToolTip(pb_GroundThickness, Localize.sGroundThickness);
            toolTip.SetToolTip(pb_Degrees, Localize.sDegrees);
            toolTip.SetToolTip(pb_MoveInZ, Localize.sMoveInZ);

            toolTip.SetToolTip(pb_NumOfGems, Localize.sNumOfGems);
            toolTip.SetToolTip(pb_Width2, Localize.sWidth);
            toolTip.SetToolTip(pb_Distance, Localize.sDistance_between_gems);
            toolTip.SetToolTip(pb_DownMargin, Localize.sDownMargin);

            toolTip.SetToolTip(pb_AddGem, Localize.sAddGem);

            toolTip.SetToolTip(cbAverageBridgeDistance, Localize.sFillChannel);
        }

        private void LockPreview_CheckedChanged(object sender, EventArgs e)
        {
            // The ends tab stays hidden until a selected curve proves to be open and
            // single-segment.
            tabItem5.Visible = false;

            // The bounding box callback lets preview geometry, which is not in the document, widen
            // the view's extents so the preview is not clipped. PostDrawObjects draws that
            // preview.
            DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.PostDrawObjects += DisplayPipeline_PostDrawObjects;
            _undoSteps = new List<ChannelUndoStep>();

            InitializeDefaultCutGemAndMaterials();

            // The loop stops at the first ChannelObject whose Channel is set. If none has one,
            // channelObject ends as the last ChannelObject seen with a null Channel, which the
            // check below rejects.
            var selected = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false);
            ChannelObject channelObject = null;
            foreach (var rhinoObject in selected)
            {
                if (rhinoObject is ChannelObject)
                {
                    channelObject = rhinoObject as ChannelObject;

                    if (channelObject.Channel != null)
                        break;
                }
            }

            var result = false;
            if (channelObject != null && channelObject.Channel != null)
            {
                result = PreviewChannelObject(channelObject);
            }
            // Reached when nothing was loaded, either because no usable channel was selected or
            // because its base curve was missing or not a curve. New channels then start with
            // averaged bridge spacing and an editable bridge count.
            if (!result)
            {
                this.cbAverageBridgeDistance.Checked = true;
                this.nudBridgeMinDistance.Enabled = !cbAverageBridgeDistance.Checked;
                this.nudNumberOfBridge.Enabled = true;
            }


            // change channel parameters constraints values
            this.nudEndCapDist.Minimum = nudStartCapDist.Value;
            // Ties the two cap distances so that start can never exceed end. For example, with
            // start 2 and end 8, end gets minimum 2 and start gets maximum 8.
            this.nudStartCapDist.Maximum = nudEndCapDist.Value;
            // PreviewChannelObject clears the selection and reselects only the channel's base
            // curve, so that curve is the preselected geometry seen here when a channel was
            // loaded.
            this.selectGeometryChannel.LoadRhinoPreSelectedGeometry(null, true);
            this.selectGeometrySurface.LoadRhinoPreSelectedGeometry(new List<SG.GeometryType>() { SG.GeometryType.Curve }, false);
        }

        private void InitializeDefaultCutGemAndMaterials()
        {
            if (Kernel.LibraryMaterial != null)
            {
                if (Kernel.LibraryMaterial.RhinoGoldMaterials.Count > 0)
                {
                    // A default from the settings wins, and the library's first metal or gem
                    // material is used only when no default is set. Both are looked up only if the
                    // library holds materials.
                    defaultMetalMaterial = RhinoGoldSettings.Settings.DefaultMetalMaterial != null ?
                    RhinoGoldSettings.Settings.DefaultMetalMaterial :
                        Kernel.LibraryMaterial.GetFirstMetalMaterial();
                    defaultGemMaterial = RhinoGoldSettings.Settings.DefaultGemMaterial != null ?
                    RhinoGoldSettings.Settings.DefaultGemMaterial :
                        Kernel.LibraryMaterial.GetFirstGemMaterial();

                    if (Kernel.LibraryGemTemplates != null)
                    {
                        var gemTemplate = Kernel.LibraryGemTemplates.GetDefaultTemplate();
                        if (gemTemplate != null)
                        {
                            this.selectGeometryGem.GemTemplate = gemTemplate;
                        }
                    }
                }
            }
            // This check runs even when the library is null or empty, and it only informs the user
            // through a message box.
            if (!EvroTra.Libraries.LibraryRhinoGoldMaterials.CheckMaterials())
            {
                DialogResult result = MessageBox.Show(Localize.sPlease_reset_the_userFolder_by_executing_command__RhinoGoldResetUserFolder);
            }
        }

        /// <summary>
        /// Loads an existing channel for editing and returns true once the creator is built. It
        /// returns false, without creating anything, if the base curve object is missing or its
        /// geometry is not a Curve.
        /// </summary>
        private bool PreviewChannelObject(ChannelObject channelObject)
        {
            // Clears the selection so that, at the end, only the base curve is selected.
            int num = RhinoDoc.ActiveDoc.Objects.UnselectAll();
            var crvObj = RhinoDoc.ActiveDoc.Objects.Find(channelObject.MotherID);
            if (crvObj == null)
            {
                return false;
            }

            var crv = crvObj.Geometry as Curve;
            if (crv == null)
            {
                return false;
            }

            // The creator works on a RhinoCommon duplicate, so editing the preview leaves the
            // document's curve untouched.
            Curve duplicatedCurve = crv.DuplicateCurve();

            // The stored type is matched against full type names, and any unrecognized value falls
            // back to ChannelCommon.
            var p = new ChannelParameters(channelObject.Channel);

            if (p.Type == typeof(A.ChannelInclined).ToString())
            {
                channel = new A.ChannelInclined(duplicatedCurve, p);
            }
            else if (p.Type == typeof(A.ChannelOpen).ToString())
            {
                channel = new A.ChannelOpen(duplicatedCurve, p);
            }
            else
            {
                channel = new A.ChannelCommon(duplicatedCurve, p);
            }

            // Hides the original channel so only the preview is visible, and keeps its ID in
            // oldChannelGuid.
            var h = RhinoDoc.ActiveDoc.Objects.Hide(channelObject.Id, true);
            gemsGuids = channelObject.GemIDs;
            bridgesGuids = channelObject.BridgeIDs;
            oldChannelGuid = channelObject.Id;
            var ok = Kernel.LibraryGemTemplates.FindByName(channelObject.Channel.GemTemplateParameters.Name, out GemTemplate t);
            this.selectGeometryGem.GemTemplate = t;
            // The preview and gumballs are refreshed only after the creator and gem template are
            // set, since both read from them.
            UpdatePreview(true);
            RefreshGumballs();

            var selected = RhinoDoc.ActiveDoc.Objects.Select(crvObj.Id);

            // Every gem is hidden, and the first gem's material becomes the default gem material.
            // The lookup goes from the Rhino material index to a library ID, then to the material.
            if (gemsGuids != null)
            {
                if (gemsGuids.Any())
                {
                    foreach (var g in gemsGuids)
                    {
                        var h2 = RhinoDoc.ActiveDoc.Objects.Hide(g, true);
                    }
                    var go = RhinoDoc.ActiveDoc.Objects.Find(gemsGuids[0]);

                    if (go != null)
                    {
                        if (Kernel.LibraryMaterial != null)
                        {
                            if (Kernel.LibraryMaterial.RhinoGoldMaterials.Count > 0)
                            {
                                if (Kernel.LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(go.Attributes.MaterialIndex, out string materialId))
                                    Kernel.LibraryMaterial.GetMaterialFromId(new Guid(materialId), out defaultGemMaterial);
                            }
                        }
                    }
                }
            }

            // Bridges are hidden but not otherwise read.
            if (bridgesGuids != null)
                if (bridgesGuids.Any())
                {
                    foreach (var b in bridgesGuids)
                    {
                        var h2 = RhinoDoc.ActiveDoc.Objects.Hide(b, true);
                    }
                }

            // An orientation support is restored only if the stored object still exists.
            // Brep-convertible geometry is converted, otherwise a Mesh is used, and any other
            // geometry type is ignored.
            if (channelObject.Orient != Guid.Empty)
            {
                var ro = Rhino.RhinoDoc.ActiveDoc.Objects.Find(channelObject.Orient);
                if (ro != null)
                {
                    if (ro.Geometry.HasBrepForm)
                        channel.SetOrientationSupport(Rhino.Geometry.Brep.TryConvertBrep(ro.Geometry));
                    else
                    {
                        Mesh m = ro.Geometry as Mesh;
                        if (m != null)
                            channel.SetOrientationSupport(m);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Ignores any selection that is not exactly one curve with one ID. The existing creator is
        /// retargeted rather than rebuilt, so parameters loaded from an old channel survive a curve
        /// change.
        /// </summary>
        private void selectGeometryChannel_SelectionChanged(object sender, EventArgs e)
        {
            if (selectGeometryChannel.CurvesID.Count != 1 || selectGeometryChannel.Curves.Count != 1)
            {
                return;
            }

            Curve source = selectGeometryChannel.Curves[0];

            if (source == null)
            {
                return;
            }

            if (channel == null)
            {
                channel = new A.ChannelCommon(selectGeometryChannel.Curves[0]);
            }
            else
            {
                channel.SourceCurve = selectGeometryChannel.Curves[0];
            }
            UpdatePreview(true);
            RefreshGumballs();

            // The two gumballs are created together, so checking endGb alone is enough to dispose
            // both.
            if (endGb != null)
            {
                endGb.Dispose();
                startGb.Dispose();
            }

            if (!source.IsClosed)
            {
                // Trimming intervals are normalized to 0..1, and ParameterAt maps them into the
                // curve domain. For example, with domain [0,10] and Min 0.2, the start gumball is
                // placed at t=2.
                startGb = new GumballOnCurve(source, source.Domain.ParameterAt(channel.PreviewParameters.Trimming.Intervals.Min));
                startGb.OnChange += tb_Gumballs_OnChange;
                startGb.Enabled = true;
                endGb = new GumballOnCurve(source, source.Domain.ParameterAt(channel.PreviewParameters.Trimming.Intervals.Max));
                endGb.OnChange += tb_Gumballs_OnChange;
                endGb.Enabled = true;
            }

            // End-cap settings only apply to an open curve made of a single segment.
            tabItem5.Visible = !source.IsClosed && source.DuplicateSegments().Count() == 1;

            // Runs after the creator has the new curve, so the cap distances are recomputed for
            // it.
            ChangeEndCapDist(false);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }


        /// <summary>
        /// Both gumballs share this handler. Ordering the two parameters keeps the interval
        /// increasing even when start is dragged past end.
        /// </summary>
        private void tb_Gumballs_OnChange(Object sender, EventArgs e)
        {
            var interval = new Interval(
                Math.Min(endGb.T, startGb.T),
                Math.Max(endGb.T, startGb.T));
            // Converts back to normalized form. For example, with domain [0,10], start at t=7 and
            // end at t=3, this gives [3,7], which becomes [0.3,0.7].
            channel.PreviewParameters.Trimming.Intervals = selectGeometryChannel.Curves[0].Domain.NormalizedIntervalAt(interval);
            UpdatePreview(true);
        }
    }
}
