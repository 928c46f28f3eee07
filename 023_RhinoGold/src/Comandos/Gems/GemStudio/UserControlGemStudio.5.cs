/*
 * Backs the gem studio panel: it fills the template and gem-material combo boxes from the
 * libraries, copies a gem's sizes into the numeric inputs and back, and adds gems to the active
 * Rhino document. SetUI writes the first tracked gem, or _gem when nothing is tracked, into the
 * controls while _updating is raised. GetGemSize reads the controls back into a GemSize.
 * PaintCustomGem adds a GemObject with the selected material inside one undo record and records it
 * in _gemList, and in _gemTracker when asked. KillControl(false) restores edited originals and
 * deletes every added gem, while KillControl(true) leaves them in the document.
 */
namespace RhinoGold.Comandos.Gems.GemStudio
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using System.Drawing;
    using Rhino.DocObjects;
    using Rhino.Geometry;
    using DevComponents.DotNetBar;
    using EvroTra.Geometry;
    using EvroTra.Materials;
    using EvroTra.Tools;
    using EvroTra.RhinoGoldSettings;
    using RGLocalization;
    using Rhino.Display;
    using RhinoGold.UI.Toolbar;
    using EvroTra.Tools.Geometry;
    using RhinoGold.UI.Controls;
    using RhinoGold.RhinoGoldSystem.Content;
    using EvroTra.Objects;
    using Rhino;

    public partial class UserControlGemStudio : MainRhinoGoldUserControl
    {
        #region variables

        /// <summary>
        /// While this is non-null, KillControl treats a point pick as possibly running and sends
        /// Escape followed by Enter to end it.
        /// </summary>
        private Rhino.Input.Custom.GetPoint gp;
        /// <summary>
        /// Gem that SetUI shows when the tracker holds no entries; GetGemSize also takes default
        /// sizes from its template.
        /// </summary>
        private Gem _gem;
        /// <summary>
        /// Its LstTrackers holds the gems added with addtoTracker, and the first entry drives
        /// SetUI. Its Material picks the combo entry and the carat weight. KillControl reads each
        /// entry's HasBeenEdit and OriginalGemObject.
        /// </summary>
        private GemStudioPositionTracker _gemTracker;
        /// <summary>
        /// True only while SetUI writes the controls. It is not raised at all when SetUI returns
        /// early on a null gem.
        /// </summary>
        private bool _updating;
        private ControlManager _cm;
        /// <summary>
        /// Every GemObject that PaintCustomGem added, tracked or not; the cancel path of
        /// KillControl deletes them from the document.
        /// </summary>
        private List<GemObject> _gemList;
        /// <summary>
        /// Set only on the cancel path of KillControl.
        /// </summary>
        private bool _isDisposed;
        private Guid originalGemMapping;
        private bool exitCommand;
        /// <summary>
        /// Built once in the constructor and not changed anywhere in this part.
        /// </summary>
        Rhino.Display.DisplayMaterial _displayMaterial;

        #endregion

        #region controls

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btnHelp;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private ImageComboBox cbMaterial;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        internal System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.NumericUpDown nudCrownDepth;
        internal System.Windows.Forms.Label sCrown_height;
        internal System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.NumericUpDown nudTableX;
        internal System.Windows.Forms.Label sX__Table;
        internal System.Windows.Forms.Panel panel3;
        internal System.Windows.Forms.NumericUpDown nudGemQuilates;
        internal System.Windows.Forms.Label sCarats;
        internal System.Windows.Forms.Panel panel4;
        internal System.Windows.Forms.NumericUpDown nudGirdleDepth;
        internal System.Windows.Forms.Label sGirdle_thickness;
        internal System.Windows.Forms.Panel panel5;
        internal System.Windows.Forms.NumericUpDown nudGirdleLength;
        internal System.Windows.Forms.Label sY__Width___mm;
        internal System.Windows.Forms.Panel panel6;
        internal System.Windows.Forms.NumericUpDown nudTableY;
        internal System.Windows.Forms.Label sY__Table;
        internal System.Windows.Forms.Panel panel7;
        internal System.Windows.Forms.NumericUpDown nudGirdleWidth;
        internal System.Windows.Forms.Label sXLengthMM;
        internal System.Windows.Forms.Panel panel8;
        internal System.Windows.Forms.NumericUpDown nudPavilion;
        internal System.Windows.Forms.Label sPavilion_depth;
        internal System.Windows.Forms.Panel panel9;
        internal System.Windows.Forms.NumericUpDown nudGemDepth;
        internal System.Windows.Forms.Label sZ__Depth_total___mm;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private ImageComboBox cbGemTemplate;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private DevComponents.DotNetBar.ButtonX toolbuttonXInsertToPlaneOrigin;
        private DevComponents.DotNetBar.ButtonItem buttonItemInsertPickPoint;
        private DevComponents.DotNetBar.ButtonX toolbuttonXAddSelectGemPreset;
        private DevComponents.DotNetBar.ItemContainer itemContainer1;
        private DevComponents.DotNetBar.ButtonItem buttonItemPickPointOnObject;
        private DevComponents.DotNetBar.ButtonItem buttonItemPickPointOnCurve;
        private DevComponents.DotNetBar.ItemContainer itemContainer2;
        private DevComponents.DotNetBar.ButtonItem buttonItemPickPointOnSelectedPoints;
        private DevComponents.DotNetBar.ButtonItem buttonItemPickPointOnSelectedPointsOnObject;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel10;
        private DevComponents.DotNetBar.Controls.Line line1;
        private DevComponents.DotNetBar.Controls.Line line2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;

        #endregion

        #region constructor

        public UserControlGemStudio()
        {
            InitializeComponent();

            this.SetCustomTranslations();
            // Uses the settings' default gem material first and falls back to the first gem
            // material in the library.
            EvroTra.Materials.RhinoGoldMaterial material = EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial != null ? EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial : EvroTra.Kernel.LibraryMaterial.GetFirstGemMaterial();

            // If neither source yields a material, a plain dark gray display material is used
            // instead.
            _displayMaterial = material != null ? material.GetDisplayMaterial() : new DisplayMaterial(Color.DarkGray);
        }

        #endregion


        #region overrides

        /// <summary>
        /// Ends the panel. addToDoc true keeps the added gems. addToDoc false undoes the session by
        /// restoring edited originals and deleting added gems. The base call runs in both cases.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            // Char 27 is Escape and 13 is Enter, sent to end a GetPoint that may still be waiting
            // for input.
            if (gp != null)
                Rhino.RhinoApp.SendKeystrokes((char)27 + "" + (char)13, true);

            RemoveConduit();
            exitCommand = true;
            // Everything inside this block runs only on the cancel path.
            if (!addToDoc)
            {
                _isDisposed = true;

                // The _gemList cleanup below also sits inside this null check, so added gems are
                // deleted only when a tracker exists.
                if (_gemTracker != null)
                {
                    if (_gemTracker.LstTrackers != null)
                    {
                        if (_gemTracker.LstTrackers.Any())
                        {
                            List<Guid> guids = new List<Guid>(_gemTracker.LstTrackers.Count);

                            foreach (var tracker in _gemTracker.LstTrackers)
                            {
                                // Only edited trackers are put back: the document object with the
                                // original's id is replaced by the stored original. For example,
                                // with three trackers of which one was edited, one object is
                                // replaced and one id goes to RunHistory.
                                if (tracker.HasBeenEdit)
                                {
                                    Rhino.RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(tracker.OriginalGemObject), tracker.OriginalGemObject);
                                    guids.Add(tracker.OriginalGemObject.Id);
                                }
                            }
                            // Runs even when no tracker was edited, in which case the id list is
                            // empty.
                            ContentManager.RunHistory(Rhino.RhinoDoc.ActiveDoc, guids);
                        }
                    }

                    if (_gemList != null)
                    {
                        if (_gemList.Any())
                        {
                            foreach (GemObject gObj in _gemList)
                            {
                                try
                                {
                                    // Ids no longer in the document give null and are skipped.
                                    RhinoObject rhObj = Rhino.RhinoDoc.ActiveDoc.Objects.Find(gObj.Id);

                                    if (rhObj != null)
                                    {
                                        // Each found gem is made visible, then deleted quietly.
                                        Rhino.RhinoDoc.ActiveDoc.Objects.Show(rhObj.Id, true);
                                        Rhino.RhinoDoc.ActiveDoc.Objects.Delete(rhObj, true);
                                    }
                                }
                                catch
                                {
                                   
                                }
                            }
                        }
                    }
                }
            }

            base.KillControl(addToDoc);
        }
        /// <summary>
        ///     Hardcorde by usage better translate
        /// </summary>
        private void SetCustomTranslations()
        {
            sCarats.Text = RGLocalization.Localize.sCarats;
            sXLengthMM.Text = RGLocalization.Localize.sXLengthMM;
            sY__Width___mm.Text = RGLocalization.Localize.sY__Width___mm;
            sZ__Depth_total___mm.Text = RGLocalization.Localize.sZ__Depth_total___mm;
            sCrown_height.Text = RGLocalization.Localize.sCrown_height;
            sGirdle_thickness.Text = RGLocalization.Localize.sGirdle_thickness;
            sX__Table.Text = RGLocalization.Localize.sX__Table;
            sY__Table.Text = RGLocalization.Localize.sY__Table;
            btnSave.Text = RGLocalization.Localize.sSave;
            sPavilion_depth.Text = RGLocalization.Localize.sPavilion_depth;

            // Sets the panel heading to the localized gem studio title.
            this.SetTopic(RGLocalization.Localize.sGemStudio);

            // Delays are in milliseconds: half a second before a tip appears, and five seconds
            // before it hides. ShowAlways lets tips show even when the parent form is not active.
            var tooltip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            tooltip.SetToolTip(btnOK, RGLocalization.Localize.sOK);
            tooltip.SetToolTip(btnHelp, RGLocalization.Localize.sHelp);
            tooltip.SetToolTip(btnCancel, RGLocalization.Localize.sCancel);
            tooltip.SetToolTip(toolbuttonXInsertToPlaneOrigin, RGLocalization.Localize.toolbuttonXInsertToPlaneOrigin);
            tooltip.SetToolTip(toolbuttonXAddSelectGemPreset, RGLocalization.Localize.toolbuttonXAddSelectGemPreset);
            // DotNetBar ButtonItems are not WinForms controls, so they take their tips through
            // their own Tooltip property rather than the ToolTip above.
            buttonItemInsertPickPoint.Tooltip = RGLocalization.Localize.sInsertPickPoint;
            buttonItemPickPointOnObject.Tooltip = RGLocalization.Localize.sPickPointOnObjects;
            buttonItemPickPointOnCurve.Tooltip = RGLocalization.Localize.sPick_a_point_on_curve;
            buttonItemPickPointOnSelectedPoints.Tooltip = RGLocalization.Localize.sSelect_points;
            buttonItemPickPointOnSelectedPointsOnObject.Tooltip = RGLocalization.Localize.sSelectPointsOnSurface;
        }

        /// <summary>
        /// Passes true whatever addToDoc holds, so closing always keeps added gems and never takes
        /// the restore-and-delete path.
        /// </summary>
        public void Close(bool addToDoc = false)
        {
            KillControl(true);
        }

        #endregion

        #region funtions

        /// <summary>
        /// Rebuilds cbGemTemplate from the template library. Each item's Tag holds the template ID,
        /// which SetUI later matches as a string.
        /// </summary>
        private void SetGemList()
        {
            cbGemTemplate.Items.Clear();

            #region Check if Templates is populated
            // With no templates, the user is told, and the combo is left cleared and empty.
            if (EvroTra.Kernel.LibraryGemTemplates.GemTemplateList == null || EvroTra.Kernel.LibraryGemTemplates.GemTemplateList.Count < 1)
            {
                Rhino.UI.Dialogs.ShowMessageBox(RGLocalization.Localize.sGem_Templates_not_found, RGLocalization.Localize.AplicationTitle);
                return;
            }
            #endregion

            if (EvroTra.Kernel.LibraryGemTemplates.GemTemplateList != null)
            {
                foreach (EvroTra.Geometry.GemTemplate gemTempalte in EvroTra.Kernel.LibraryGemTemplates.GemTemplateList)
                {
                    Bitmap img = null;
                    // Templates without any thumbnail get an item with a null image.
                    if (gemTempalte.Thumbnail != null)
                    {
                        if (gemTempalte.Thumbnail.Any())
                        {
                            // Only the first thumbnail is used, given a 4-pixel dark gray margin.
                            img = gemTempalte.Thumbnail[0].AddMarginToBitmap(4, Color.DarkGray);

                            img.MakeTransparent();
                        }
                    }
                    DevComponents.Editors.ComboItem item = new DevComponents.Editors.ComboItem(gemTempalte.Name, img)
                    {
                        Tag = gemTempalte.ID,
                        TextLineAlignment = StringAlignment.Center,
                        TextAlignment = StringAlignment.Center,
                        BackColor = Color.White
                    };

                    cbGemTemplate.Items.Add(item);

                }
            }

        }

        /// <summary>
        /// Rebuilds cbMaterial with gem materials only. Returns false after cancelling the panel
        /// when the material library is null or empty, so callers must stop on false.
        /// </summary>
        private bool SetGemMaterials()
        {
            cbMaterial.Items.Clear();
            List<RhinoGoldMaterial> materials = EvroTra.Kernel.LibraryMaterial.RhinoGoldMaterials;

            #region Check if materials is populated
            if (materials == null || materials.Count == 0)
            {
                DialogResult _r = MessageBox.Show((RGLocalization.Localize.sPlease_reset_the_userFolder_by_executing_command__RhinoGoldResetUserFolder));
                // Takes the cancel path, so any gems added so far are removed.
                KillControl(false);
                return false;
            }
            #endregion

            foreach (var m in materials)
            {
                // Null library entries are skipped, so they never reach IsGem.
                if (m == null)
                    continue;

                if (m.IsGem())
                {
                    // Icons are scaled to 40 by 40 pixels for the combo items.
                    Bitmap img = new Bitmap(m.Icon, new Size(40, 40));

                    DevComponents.Editors.ComboItem item = new DevComponents.Editors.ComboItem(m.Name, img)
                    {
                        Tag = m.ID,
                        TextLineAlignment = StringAlignment.Center,
                        TextAlignment = StringAlignment.Center,
                        BackColor = Color.White
                    };

                    cbMaterial.Items.Add(item);
                }
            }
            return true;
        }
        /// <summary>
        /// Finds the library material whose ID string equals the selected combo item's Tag. Returns
        /// null only when the library is null or empty.
        /// </summary>
        EvroTra.Materials.RhinoGoldMaterial GetGemMaterial()
        {
            DevComponents.Editors.ComboItem selMat = cbMaterial.SelectedItem as DevComponents.Editors.ComboItem;
            List<RhinoGoldMaterial> materials = EvroTra.Kernel.LibraryMaterial.RhinoGoldMaterials;

            #region Check if materials is populated
            if (materials == null || materials.Count == 0)
            {
                return null;
            }
            #endregion

            foreach (RhinoGoldMaterial mat in materials)
            {
                // With nothing selected, every material is skipped and the fallback below is
                // returned.
                if (mat == null || selMat == null)
                    continue;

                if (selMat.Tag.ToString() == mat.ID.ToString())
                {
                    return mat;
                }
            }
            // Same fallback order as the constructor: the settings' default gem material, then the
            // first gem material.
            return EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial == null ? EvroTra.Kernel.LibraryMaterial.GetFirstGemMaterial() : EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial;


        }

        /// <summary>
        /// Adds one gem to the document with the combo's material on the current layer. A null gem
        /// or a gem without a mesh returns before any undo record is opened.
        /// </summary>
        private void PaintCustomGem(Gem gem, bool addtoTracker = true)
        {
            if (gem == null || gem.GemMesh == null)
                return;

            // Groups adding the object and changing its attributes, so a single undo removes both.
            var ur = Rhino.RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.comGemStudio);
            RhinoGoldMaterial _material = GetGemMaterial();
            int matIndex = EvroTra.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(_material, true);


            GemObject gemObj = new GemObject(gem);

            // The object must be in the document before ModifyAttributes can change it.
            Rhino.RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemObj);

            var att = new ObjectAttributes
            {
                MaterialSource = Rhino.DocObjects.ObjectMaterialSource.MaterialFromObject,
                MaterialIndex = matIndex,
                LayerIndex = Rhino.RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex,
              
            };
            Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gemObj, att, true);

            // Tracked gems are also selected. Untracked gems still go into _gemList, so the cancel
            // path deletes both kinds.
            if (addtoTracker)
            {
                gemObj.Select(true);

                // Expects _gemTracker and its LstTrackers to exist already.
                _gemTracker.LstTrackers.Add(new GemStudioPositionTracker.TGemStudioTracker(gemObj));

            }
            // Expects _gemList to exist already.
            _gemList.Add(gemObj);

            Rhino.RhinoDoc.ActiveDoc.EndUndoRecord(ur);
        }

        #endregion

        #region method
        /// <summary>
        ///     Populates the UI with the current Gem object
        /// </summary>
        private void SetUI()
        {
            // The first tracked gem takes precedence over _gem whenever at least one gem is
            // tracked.
            Gem currentGem = _gemTracker.LstTrackers.Count < 1 ? _gem : _gemTracker.LstTrackers[0].tracker;

            if (currentGem == null)
                return;

            _updating = true;

            Guid templateGuid = currentGem.GemTemplate.ID;
            #region select Template

            // Selects the template whose Tag string equals the gem's template ID. If none matches,
            // the current selection is left unchanged.
            for (int i = 0; i < cbGemTemplate.Items.Count; i++)
            {
                DevComponents.Editors.ComboItem cbItem = cbGemTemplate.Items[i] as DevComponents.Editors.ComboItem;

                if (cbItem != null)
                {
                    if (cbItem.Tag.ToString() != templateGuid.ToString())
                        continue;
                    cbGemTemplate.SelectedIndex = i;
                    break;
                }
            }

            // Nothing is selected here when the tracker has no material or no Tag matches.
            for (int i = 0; i < cbMaterial.Items.Count; i++)
            {
                DevComponents.Editors.ComboItem cbItem = cbMaterial.Items[i] as DevComponents.Editors.ComboItem;

                if (cbItem != null && _gemTracker.Material != null)
                {
                    if (_gemTracker.Material.ID.ToString() != cbItem.Tag.ToString())
                        continue;
                    cbMaterial.SelectedIndex = i;
                    break;
                }
            }
            #endregion

            #region Get sizes
            EvroTra.Geometry.GemSize gSize = currentGem.GemSizes;

            // Unset sizes are replaced by the template defaults in this local copy only; the gem
            // itself keeps its sizes.
            if (gSize.IsUnset())
            {
                currentGem.GemTemplate.GetDefaultSizes(out gSize);
            }

            // A control sitting at zero is raised to 1. It stays at 1 if the incoming XGirdle is
            // rejected by the range check below.
            if (nudGirdleWidth.Value == Decimal.Zero)
            {
                nudGirdleWidth.Value = 1M;
            }

            decimal value = Convert.ToDecimal(gSize.XGirdle);
            // Bounds are strict, so a value equal to Minimum or Maximum is ignored and the control
            // keeps its previous value. Convert.ToDecimal throws on NaN or infinite doubles.
            if (value > nudGirdleWidth.Minimum && value < nudGirdleWidth.Maximum)
            {
                nudGirdleWidth.Value = value;
            }
            value = Convert.ToDecimal(gSize.YGirdle);
            if (value > nudGirdleLength.Minimum && value < nudGirdleLength.Maximum)
            {
                nudGirdleLength.Value = value;
            }
            // Total depth is crown plus girdle plus pavilion, for example 1.2 + 0.1 + 2.5 = 3.8.
            value = Convert.ToDecimal(gSize.ZCrown + gSize.ZGirdle + gSize.ZPavillion);
            if (value > nudGemDepth.Minimum && value < nudGemDepth.Maximum)
            {
                nudGemDepth.Value = value;
            }
            value = Convert.ToDecimal(gSize.ZCrown);
            if (value > nudCrownDepth.Minimum && value < nudCrownDepth.Maximum)
            {
                nudCrownDepth.Value = value;
            }
            value = Convert.ToDecimal(gSize.ZGirdle);
            if (value > nudGirdleDepth.Minimum && value < nudGirdleDepth.Maximum)
            {
                nudGirdleDepth.Value = value;
            }
            value = Convert.ToDecimal(gSize.ZPavillion);

            if (value > nudPavilion.Minimum && value < nudPavilion.Maximum)
            {
                nudPavilion.Value = value;
            }

            value = Convert.ToDecimal(gSize.XTable);

            if (value > nudTableX.Minimum && value < nudTableX.Maximum)
            {
                nudTableX.Value = value;
            }
            value = Convert.ToDecimal(gSize.YTable);

            if (value > nudTableY.Minimum && value < nudTableY.Maximum)
            {
                nudTableY.Value = value;
            }
            // Rounded templates hide the Y-width row and relabel the X input as the diameter.
            // Other shapes show both widths.
            if (currentGem.GemTemplate.IsRounded)
            {
                panel5.Visible = false;
                sXLengthMM.Text = RGLocalization.Localize.sDiameter;
            }
            else
            {
                panel5.Visible = true;
                sXLengthMM.Text = Localize.sXWidthMM;
            }

            // Carat weight is computed from the displayed gem using the tracker's material.
            value = Convert.ToDecimal(currentGem.GetWeightInQt(_gemTracker.Material));

            if (value > nudGemQuilates.Minimum && value < nudGemQuilates.Maximum)
            {
                nudGemQuilates.Value = value;
            }

            #endregion
            _updating = false;
        }


        /// <summary>
        ///     Retrieve the size from Numericup downs
        /// </summary>
        private GemSize GetGemSize()
        {
            // Copies every numeric input into a new GemSize, converting decimal to double.
            EvroTra.Geometry.GemSize g = new EvroTra.Geometry.GemSize
            {
                XGirdle = (double)nudGirdleWidth.Value,
                YGirdle = (double)nudGirdleLength.Value,
                ZCrown = (double)nudCrownDepth.Value,
                ZGirdle = (double)nudGirdleDepth.Value,
                ZPavillion = (double)nudPavilion.Value,
                XTable = (double)nudTableX.Value,
                YTable = (double)nudTableY.Value
            };
            // Unset sizes fall back to _gem's template defaults, not to the tracked gem's
            // template, so _gem must be non-null in that case.
            if (g.IsUnset())
            {
                _gem.GemTemplate.GetDefaultSizes(out g);
            }
            return g;

        }
        #endregion

    }
}
