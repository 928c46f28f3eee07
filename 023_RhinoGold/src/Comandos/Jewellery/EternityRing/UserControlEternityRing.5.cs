/*
 * Builds and edits the eternity ring panel: both constructors create the controls, apply localized
 * texts and fill the template list, and the Guid constructor can also load an existing
 * EternityRingObject, hide it and copy its ring material and its first gem's material into the
 * selectors. CreateRingInTemplates generates a fresh EternityRing, either from the edited object's
 * stored parameters or from the current control values. It then builds a ProngsForm and, when a
 * shank curve exists, a ShankAdvancedModel over that geometry and subscribes to their events. The
 * event handlers below regenerate prongs or the shank on the shared _EternityRing, so they depend
 * on CreateRingInTemplates having run first.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Collections;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry.EternityRing;
using EvroTra.Geometry.EternityRing.Parameters;
using EvroTra.Kernel;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Tools;
using RGLocalization;

namespace RhinoGold.Comandos.Jewellery.EternityRing
{
    public partial class UserControlEternityRing : RhinoGoldPresetsUserControl
    {
        #region Fields

        /// <summary>
        /// Fixed indexes naming the four parts of the ring in order: gems, prongs, shank and rails.
        /// </summary>
        private const int IndexGems = 0;
        private const int IndexProngs = 1;
        private const int IndexShank = 2;
        private const int IndexRails = 3;

        /// <summary>
        /// True only when the Guid constructor found an EternityRingObject; being readonly it
        /// cannot change after construction, and CreateRingInTemplates uses it to choose between
        /// rebuilding stored parameters and reading the controls.
        /// </summary>
        private readonly bool _TakenToEdit;
        /// <summary>
        /// The ring being edited; it stays null when the id is empty or does not resolve to an
        /// EternityRingObject.
        /// </summary>
        private readonly EternityRingObject _ToEdit;
        private bool _IsSelectionGemsAvailable;
        private bool _IsGenerating;
        /// <summary>
        /// Replaced by a new instance on every CreateRingInTemplates call; the event handlers
        /// dereference it, so they assume that call has already happened.
        /// </summary>
        private EvroTra.Geometry.EternityRing.EternityRing _EternityRing;
        /// <summary>
        /// Created by CreateRingInTemplates from the generated gems and transforms; its parameters
        /// are also the base that the shank handler regenerates from.
        /// </summary>
        private ProngsForm _ProngsModel;
        /// <summary>
        /// Stays null until CreateRingInTemplates finds a shank curve.
        /// </summary>
        private ShankAdvancedModel _ShankModel;
        /// <summary>
        /// Raised only while AssignParametersToEditableControls fills the controls in the edit path
        /// of CreateRingInTemplates.
        /// </summary>
        private bool _IsInEditAndWeEditted;
        private bool _IsInEdit;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ProgressBar progressBarGeneration;
        private DevComponents.DotNetBar.TabControl tabControlParameters;
        private DevComponents.DotNetBar.TabControlPanel GeneralTab;
        private DevComponents.DotNetBar.Controls.SwitchButton swGemInterleaved;
        private DevComponents.DotNetBar.Controls.SwitchButton swGemRotation90;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel ringGemAngleNum;
        internal RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel ringGemNumberNum;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry gs_RingGemMaterial;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry1;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel ringGemDistanceNum;
        private DevComponents.DotNetBar.LabelX labelX4;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel ringHeightNum;
        private DevComponents.DotNetBar.TabItem tabItemGems;
        private DevComponents.DotNetBar.TabControlPanel TopTab;
        private DevComponents.DotNetBar.TabItem tabItemTop;
        private DevComponents.DotNetBar.TabControlPanel SidesTab;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel ringBottomNum;
        private DevComponents.DotNetBar.LabelX labelX5;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry RingMaterial;
        private DevComponents.DotNetBar.LabelX labelX2;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry ShankMaterial;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry ProngMaterial;
        private DevComponents.DotNetBar.TabItem tabItemSides;
        private DevComponents.DotNetBar.TabControlPanel RailsTab;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel ringRailHeightNum;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel ringRailDistanceNum;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel ringRailNumberNum;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel ringRailWidthNum;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel ringRailOffsetNum;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel ringRailThicknessNum;
        private DevComponents.DotNetBar.TabItem railsTabItem;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelTemplates;
        private RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector ringSelector;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.PictureBox picGemAngle;
        private System.Windows.Forms.PictureBox picProngHeight;
        private System.Windows.Forms.PictureBox picNumberRail;
        private System.Windows.Forms.PictureBox picRingThickness;
        private System.Windows.Forms.PictureBox picRailBetweenDistance;
        private System.Windows.Forms.PictureBox picRailHeight;
        private System.Windows.Forms.PictureBox picProngOffset;
        private System.Windows.Forms.PictureBox picSizeY;
        private System.Windows.Forms.PictureBox picGemDist;
        private System.Windows.Forms.PictureBox picGemRotation90;
        private System.Windows.Forms.PictureBox picGemInterleaved;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.PictureBox picGemSize;
        private System.Windows.Forms.PictureBox picSizeX;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry2;
        private System.Windows.Forms.PictureBox picGemNumber;
        private System.Windows.Forms.PictureBox picGemHeight;
        private System.Windows.Forms.PictureBox picSymmetryX;
        private System.Windows.Forms.PictureBox picGemDiameter;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel ringGemDiameterNum;
        private System.Windows.Forms.PictureBox picProngShape;
        private System.Windows.Forms.PictureBox picGemCapHeight;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.RadioButton rb_rg_anillosbisel;
        private System.Windows.Forms.PictureBox picEquidistant;
        private System.Windows.Forms.RadioButton rb_rg_anillosnobisel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.RadioButton rb_rg_anillossimple;
        private System.Windows.Forms.PictureBox picSymmetryY;
        private System.Windows.Forms.RadioButton rb_rg_anillostriple;
        private System.Windows.Forms.PictureBox picGemProngOverlap;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private DevComponents.DotNetBar.Controls.SwitchButton swProngOverlap;
        private DevComponents.DotNetBar.Controls.SwitchButton swDeleteProngOverlap;
        private System.Windows.Forms.PictureBox picDeleteProngOverlap;
        private System.Windows.Forms.PictureBox picGemProngDistance;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel ringGemCapHeightNum;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel ringProngDistanceNum;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel ringProngsDiameterNum;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel ringProngsHeightNum;

        #endregion

        #region Constructor

        public UserControlEternityRing()
        {
            // The flag is raised before InitializeComponent and lowered only after FillTemplates,
            // so it reads true for the whole time the designer and the template list are putting
            // initial values into the controls.
            _IsInEdit = true;

            InitializeComponent();
            SetLocalizedTexts();
            LocalizeControls();

            FillTemplates(Utilities.GetValueOrSomethingElse(251977));

            _IsInEdit = false;
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one leaves _IsInEdit untouched.
        /// </summary>
        public UserControlEternityRing(Guid id)
        {
            InitializeComponent();
            SetLocalizedTexts();
            LocalizeControls();
            FillTemplates(Utilities.GetValueOrSomethingElse(251977));

            // An empty id means a new ring, so nothing is hidden and no tab is switched; a
            // non-empty id switches to the advanced tab even when it does not resolve to an
            // EternityRingObject.
            if (id != Guid.Empty)
            {
                // The as-cast yields null both for a missing id and for an object of another type;
                // either way no object is hidden and no materials are loaded.
                _ToEdit = RhinoDoc.ActiveDoc.Objects.Find(id) as EternityRingObject;

                if (_ToEdit != null)
                {
                    // The existing ring is hidden, not deleted, so only the regenerated preview is
                    // visible while editing.
                    bool Hide = RhinoDoc.ActiveDoc.Objects.Hide(_ToEdit, true);

                    //si te lo estas llevando a edicion, no hace falta invocar 
                    //esto porque no hay que hacer un generateRing, sino que sólo 
                    // tienes que cambiar estos parámetros, tienes que llevarte el 
                    // material.
                    _TakenToEdit = true;
                    // Setup has already run, so the controls exist before the stored materials
                    // are written into them.

                    //cargando el material del anillo
                    string MaterialId;
                    // A material is found in two steps, Rhino material index to library id string
                    // and then id to RhinoGoldMaterial; if either lookup fails the selector keeps
                    // its current material, and new Guid throws a FormatException if the returned
                    // string is not a GUID.
                    if (LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(_ToEdit.Attributes.MaterialIndex, out MaterialId))
                    {
                        Guid ObjectId = new Guid(MaterialId);
                        RhinoGoldMaterial Material;
                        if (LibraryMaterial.GetMaterialFromId(ObjectId, out Material))
                        {
                            RingMaterial.Material = Material;
                        }
                    }

                    //cargando el material de las gemas
                    if (_ToEdit.GemsId != null)
                    {
                        // Only the first gem is read, and its material is used for the gem
                        // selector.
                        if (_ToEdit.GemsId.Any())
                        {
                            // A gem id that no longer resolves gives null, and the gem material is
                            // then left unchanged.
                            RhinoObject Gem = RhinoDoc.ActiveDoc.Objects.Find(_ToEdit.GemsId[0]);

                            if (Gem != null)
                            {
                                string GemMaterialId;
                                if (LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(Gem.Attributes.MaterialIndex, out GemMaterialId))
                                {
                                    Guid GemObjectId = new Guid(GemMaterialId);
                                    RhinoGoldMaterial GemMaterial;

                                    if (LibraryMaterial.GetMaterialFromId(GemObjectId, out GemMaterial))
                                    {
                                        gs_RingGemMaterial.Material = GemMaterial;
                                    }
                                }
                            }
                        }
                    }
                }

                //si te lo llevas para editar, seguramente necesites cambiar parametros, asi que mejor que nos envie a avanzados
                tabControlMain.SelectedTab = this.tabItemAdvanced;
            }
        }
        #endregion

        #region Methods
        
        /// <summary>
        /// Sets the localization.
        /// </summary>
        private void SetLocalizedTexts()
        {
            // The same topic and display texts are set from the localization table each time this
            // runs.
            SetTopic(Localize.sEternity_Ring);

            ShankMaterial.CustomDisplayText = Localize.sIdeInvert;
            RingMaterial.CustomDisplayText = Localize.sIdeInvert;
            ProngMaterial.CustomDisplayText = Localize.sIdeInvert;

            //Labels
            labelX4.Text = Localize.sHeight;
            labelX2.Text = Localize.sSide;
            labelX5.Text = Localize.sBottom;

            //groups
            groupPanel1.Text = Localize.sParameters;

            //tooltips
            tabItemGems.Tooltip = Localize.sGems;
            tabItemSides.Tooltip = Localize.sShank;
            tabItemTop.Tooltip = Localize.sProngs;
            railsTabItem.Tooltip = Localize.sRails;

            // Rings Images Tooltips
            // IDE-1370 Write tooltips for all the Ring Creator Controls in the Images

            ToolTip myTooltip = new ToolTip()
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            // One ToolTip serves every picture box: tips appear after 500 ms, stay for 5000 ms,
            // and ShowAlways lets them show even when the form is not the active window.
            myTooltip.SetToolTip(picGemAngle, Localize.sAngle);
            myTooltip.SetToolTip(picGemNumber, Localize.sNumber);
            myTooltip.SetToolTip(picGemHeight, Localize.sHeight);
            myTooltip.SetToolTip(picGemDiameter, Localize.sDiameter);
            myTooltip.SetToolTip(picGemCapHeight, Localize.sCap_Height);
            myTooltip.SetToolTip(picGemProngDistance, Localize.sDistance_gem_prong);
            myTooltip.SetToolTip(picGemProngOverlap, Localize.sShow_prongs_distance);
            myTooltip.SetToolTip(picDeleteProngOverlap, Localize.sDelete_overlap_prongs);
            myTooltip.SetToolTip(picProngShape, Localize.sFree);

            // Both symmetry tips reuse one localized word with the axis letter appended, so only
            // one translation is needed.
            myTooltip.SetToolTip(picSymmetryX, Localize.sSymmetry +" X");
            myTooltip.SetToolTip(picSymmetryY, Localize.sSymmetry +" Y");

            myTooltip.SetToolTip(picEquidistant, Localize.sEquidistant);
            myTooltip.SetToolTip(picProngHeight, Localize.sOffset_from_gem);
            myTooltip.SetToolTip(picProngOffset, Localize.sThickness);
            myTooltip.SetToolTip(picRingThickness, Localize.sHeight_under_Girdle);
            myTooltip.SetToolTip(picRailHeight, Localize.sHeight_Rail);
            myTooltip.SetToolTip(picRailBetweenDistance, Localize.sDistanceBetweenRail);
            myTooltip.SetToolTip(picNumberRail, Localize.sNumber_of_rails);
            myTooltip.SetToolTip(picGemDist, Localize.sMin_Distance);
            myTooltip.SetToolTip(picGemRotation90, Localize.sRotate90);
            myTooltip.SetToolTip(picSizeY, Localize.sSize_gem_Y);
            myTooltip.SetToolTip(picGemInterleaved, Localize.sIntercalate);
            myTooltip.SetToolTip(picGemSize, Localize.sGemSize);
            myTooltip.SetToolTip(picSizeX, Localize.sSize_gem_X);
        }

        /// <summary>
        /// Localizes the groups and options recursively.
        /// </summary>
        private void LocalizeControls()
        {
            //IDE-1379 change localization when changing language
            MainUtilities.RecursiveLocalization(groupPanelTemplates);     //Templates group
            // The template and parameter groups are localized through their child controls; the
            // four ring-type radio buttons are passed to the same routine one by one.
            MainUtilities.RecursiveLocalization(groupPanel1);             //Parameters group
            MainUtilities.RecursiveLocalization(rb_rg_anillosnobisel);
            MainUtilities.RecursiveLocalization(rb_rg_anillosbisel);
            MainUtilities.RecursiveLocalization(rb_rg_anillossimple);
            MainUtilities.RecursiveLocalization(rb_rg_anillostriple);
        }
        
        /// <summary>
        /// Creates the ring when chose in templates tools or the box.
        /// </summary>
        private void CreateRingInTemplates()
        {
            //para que no se recalcule el preview
            _IsInEdit = true;
            _UseProngs(true);
            //Selecting te tab to show the rail textboxes in order to set them correct.
            DevComponents.DotNetBar.TabItem Previous = tabControlMain.SelectedTab;
            // The advanced tab is selected and each parameter panel is shown and hidden in turn,
            // leaving GeneralTab visible, so the rail and other inputs are displayed once before
            // values are set; the tab that was selected before is restored afterwards.
            tabControlMain.SelectedTab = tabItemAdvanced;
            RailsTab.Show();
            RailsTab.Hide();
            TopTab.Show();
            TopTab.Hide();
            SidesTab.Show();
            SidesTab.Hide();
            GeneralTab.Show();
            tabControlMain.SelectedTab = Previous;

            // A new generator replaces any previous one, so geometry generated by an earlier call
            // is no longer reached through this field.
            _EternityRing = new EvroTra.Geometry.EternityRing.EternityRing();

            //estableciendo un material de gema por defecto, incluso estando
            //edicion, porque en un anillo almenos tienes que establecer dos
            //materiales, el de gema y el de parte metalica.
            if (RhinoGoldSettings.Settings.DefaultGemMaterial != null)
            {
                // The gem material comes from the settings default, or else from the first gem
                // material in the library; if neither exists the selector is left as it was. In
                // edit mode this also replaces the gem material the constructor read from the
                // first gem.
                gs_RingGemMaterial.Material = RhinoGoldSettings.Settings.DefaultGemMaterial;
            }
            else
            {
                var gem = RhinoGoldSettings.Settings.DefaultGemMaterial ?? LibraryMaterial.GetFirstGemMaterial();

                if (gem != null) gs_RingGemMaterial.Material = gem;
            }

            // Edit path: the old gems and ring are hidden, geometry is built from the stored
            // parameters, the controls are filled from those same parameters and a preview is run.
            if (_TakenToEdit)
            {
                if (_ToEdit.GemsId != null)
                {
                    foreach (var item in _ToEdit.GemsId)
                    {
                        RhinoDoc.ActiveDoc.Objects.Hide(item, true);
                    }
                }
                //ocultamos el anillo para que no estorbe
                bool space = RhinoDoc.ActiveDoc.Objects.Hide(_ToEdit.Id, true);

                // The stored parameters are used directly because at this point the controls do
                // not yet hold the edited ring's values.
                _EternityRing.GenerateEternityRing(_ToEdit.Parameters);

                //casi como si le hubieras dado a aplicar
                _IsInEditAndWeEditted = true;
                //  asignamos los parametros a los controles UserControles y a sus tags.
                AssignParametersToEditableControls(_ToEdit.Parameters);

                // The flag is lowered before ButtonPreviewClick is called directly with null event
                // args, so it is true only while the controls are being filled.
                _IsInEditAndWeEditted = false;
                ButtonPreviewClick(this, null);
            }
            else
            {
                //a partir de ahora los anillos se basaran en los utilities que haya.
                EternityRingParameters Parameters = GetParameterValues();
                // New-ring path: the geometry comes from whatever the controls currently hold.
                _EternityRing.GenerateEternityRing(Parameters);
            }

            if (_TakenToEdit)
            {
                // The prongs form gets the gems and gem transforms just generated, plus the stored
                // parameters when editing or a second reading of the controls otherwise.
                _ProngsModel = new ProngsForm(_EternityRing.Gems, _ToEdit.Parameters, _EternityRing.GemTransforms);
            }
            else
            {
                _ProngsModel = new ProngsForm(_EternityRing.Gems, GetParameterValues(), _EternityRing.GemTransforms);
            }

            //evento del prong lo lanza el form null
            _ProngsModel.ProngChanged += new EventHandler(_ProngsFormProngChanged);
            //evento cuando le cambian de posicion el prong individualmente
            _ProngsModel.ProngChangedPosition += new EventHandler(_ProngsFormProngChangedPosition);

            //generamos los prongs con el form creado, sin parámetros
            _EternityRing.GenerateEternityRingProngs(_ProngsModel.ChangedPlanes(), _ProngsModel.ChangedSymmetryXYPlanes(), null);

            // Prongs are generated just before this refresh, using the form's planes and symmetry
            // planes with null prong parameters, so the first preview already shows them; the
            // handlers below later pass the form's prong parameters instead.
            RefreshPreview(this, null);
            RhinoDoc.ActiveDoc.Views.Redraw();

            #region ShankAdvancedModel

            // Without a shank curve no shank model is built or subscribed, and _ShankModel keeps
            // its earlier value, which is null on the first call.
            if (_EternityRing.GetShankCurve() != null)
            {
                // The shank settings are read from the controls in both paths, while the curve
                // comes from the geometry generated above.
                _ShankModel = new ShankAdvancedModel(GetParameterValues().ShankParameters, _EternityRing.GetShankCurve(), false);

                _ShankModel.SimplifiedParametersChanged += new EventHandler(_ShankModel_SimplifiedParametersChanged);

            }

            #endregion
        }

        void _ProngsFormProngChangedPosition(object sender, EventArgs e)
        {
            // The changed-prong data arrives as the sender rather than in e; any other sender is
            // ignored.
            ProngChangedEventArgs Changed = sender as ProngChangedEventArgs;
            if (Changed == null) return;

            //pasamos los planos 
            Plane Previous = Changed.previousPlane;

            // If the ring has no planes yet, every prong is regenerated with the form's current
            // parameters; otherwise only the prong at Changed.Index with Changed.name is moved,
            // starting from its previous plane.
            if (_EternityRing.Planes == null)
            {
                _EternityRing.GenerateEternityRingProngs(_ProngsModel.ChangedPlanes(), _ProngsModel.ChangedSymmetryXYPlanes(), _ProngsModel.ProngParameters);
            }
            else
            {
                _EternityRing.ProngsChangePosition(Changed.Index, Changed.name, Previous);
            }
        }

        void _ProngsFormProngChanged(object sender, EventArgs e)
        {
            EternityRingProngParameters p = _ProngsModel.ProngParameters.ProngParameters;
            // The prong height and diameter from the form are copied back into the numeric inputs;
            // NumericUpDown throws ArgumentOutOfRangeException if a value falls outside its
            // Minimum and Maximum.
            ringProngsHeightNum.Value = (Decimal)p.Height;
            ringProngsDiameterNum.Value = (Decimal)p.Diameter;

            // The preview button stops flashing because all prongs are regenerated directly on the
            // next line.
            ScreenTools.StopButtonFlash(ButtonPreview);

            _EternityRing.GenerateEternityRingProngs(_ProngsModel.ChangedPlanes(), _ProngsModel.ChangedSymmetryXYPlanes(), _ProngsModel.ProngParameters);
        }

        /// <summary>
        /// Event triggered from shankModel when a parameter is changed from that form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _ShankModel_SimplifiedParametersChanged(object sender, EventArgs e)
        {
            // The new shank settings arrive as the sender; any other sender is ignored.
            EternityRingShankParameters tempParameters = sender as EternityRingShankParameters;

            if (tempParameters == null) return;

            // The full ring parameters come from the prongs form, so the shank is regenerated from
            // the form's current settings with only the shank part replaced; this needs
            // _ProngsModel, which exists once CreateRingInTemplates has run.
            EternityRingParameters Parameters = _ProngsModel.ProngParameters;

            Parameters.ShankParameters = tempParameters;

            _EternityRing.GenerateEternityRingShank(Parameters);
        }
        #endregion
    }
}
