/*
 * Hosts a panel that places prongs on one selected mesh, brep or extrusion, previews them in the
 * viewports and, on OK, adds them to the Rhino document as one grouped, undoable set. On load it
 * reads the last diameter, height and depth from the registry, picks a metal material and hooks
 * two static events: drawing and proposed-radius updates. Each accepted click of btnCreate runs a
 * DynamicProng session that receives the shared _prongs list by reference. While that session is
 * stored in _dynamicProng, the parameter, mirror and reposition handlers forward their changes to
 * it. KillControl unhooks the events, optionally bakes the prongs, disposes any live session after
 * sending a command keystroke, and saves the values back to the registry.
 */
using DevComponents.DotNetBar;
using DevComponents.Editors;
using RGLocalization;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Prongs;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Tools;
using EvroTra.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.DynamicProngs
{

    public class DynamicProngsCtrl : MainRhinoGoldUserControl
    {

        /// <summary>
        /// Registry value names under which End writes, and SetDefaultValues reads, the last
        /// diameter, height and depth as invariant-culture strings.
        /// </summary>
        const string PARAM_DIAMETER = "DynamicProng_Parameters_Diameter";
        const string PARAM_HEIGHT = "DynamicProng_Parameters_Height";
        const string PARAM_DEPTH = "DynamicProng_Parameters_Depth";

        /// <summary>
        /// Prongs built so far: drawn by the preview handler, trimmed by BtnRemove_Click and baked
        /// by KillControl; null entries are skipped everywhere.
        /// </summary>
        private List<Prong> _prongs;
        /// <summary>
        /// Assigned only when a session starts in BtnUndo_Click and cleared after its using block,
        /// so the mirror, parameter and reposition handlers forward changes only while a session is
        /// running.
        /// </summary>
        private DynamicProng _dynamicProng;
        /// <summary>
        /// Viewport material for every display mode except Shaded, built from the current layer
        /// colour on load.
        /// </summary>
        private DisplayMaterial _previewGeometryMaterial;
        /// <summary>
        /// Metal used for the Shaded preview and for the material index of baked objects; replaced
        /// when the user picks a metal in groupSelectedMaterial.
        /// </summary>
        private RhinoGoldMaterial _prongMaterial;
        /// <summary>
        /// Id of the selected guide object; it stays locked while selected and is stored in every
        /// baked ProngObject.
        /// </summary>
        private Guid _curve2DataID;
        /// <summary>
        /// At most one of _brep and _mesh is set by the selection handler; BtnUndo_Click prefers
        /// the mesh.
        /// </summary>
        private Brep _brep;
        private Mesh _mesh;

        /// <summary>
        /// True while a session runs, so a second create click meanwhile shows the selection error
        /// instead of starting a nested session.
        /// </summary>
        private bool _ignoreUpdate;

        /// <summary>
        /// Parameterless delegate so an anonymous method can be passed to Control.Invoke.
        /// </summary>
        private delegate void Invoker();

        public DynamicProngsCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With addToDoc true (OK), every prong with a brep and parameters becomes a ProngObject on
        /// the current layer, inside one undo record and one group. With false (Cancel), nothing is
        /// added. In both cases the handlers are detached and the values are saved.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {

            // Desbloqueamos los elementos seleccionados
            this.groupSelectedGeometry.UnlockObjects();

            // Desuscribimos el UI del evento de dibujo de objetos
            DisplayPipeline.PreDrawObjects -= DisplayPipelineOnPreDrawObjects;
            // Both events are static, so the handlers must be detached here or they would keep
            // calling into this control after it closes.
            DynamicProng.OnPropertyIsUpdating -= OnPropertyIsUpdating;

            // Si tenemos que insertar un objeto nuevo en el documento
            if (addToDoc)
            {

                // Bloqueamos el update del catálogo
                ContentManager.Lock = true;

                // Creamos la acción que añade los elementos al documento
                uint undoRecordSerialNumber = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.comDynamicProng);

                // Calculamos el índice del material a utilizar
                int rhinoMaterialIndex = Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(_prongMaterial, true);

                // Configuramos atributos nuevos en base a los posibles
                ObjectAttributes curveAtts = new ObjectAttributes();
                // MaterialFromObject makes Rhino take the material from MaterialIndex instead of
                // from the layer.
                curveAtts.MaterialSource = ObjectMaterialSource.MaterialFromObject;
                curveAtts.MaterialIndex = rhinoMaterialIndex;
                curveAtts.LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;

                var mainIDs = new List<Guid>();
                // Procesamos cada multiple prong y lo añadimos
                foreach (var p in _prongs)
                    if (p != null)
                    {
                        // Prongs whose Brep() returns null, or that have no parameters, are left
                        // out of the bake without notice.
                        Brep brep = p.Brep();
                        if (brep != null && p.Parameters != null)
                        {
                            ProngObject pObjct = new ProngObject(brep, p.Parameters, _curve2DataID);
                            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(pObjct, pObjct.BrepGeometry);
                            // We set Object Attributes
                            RhinoDoc.ActiveDoc.Objects.ModifyAttributes(pObjct, curveAtts.Duplicate(), true);
                            // Only ids of objects actually added are collected, and those ids make
                            // up the group.
                            mainIDs.Add(pObjct.Id);
                        }
                    }

                // Añadimos los elementos a Rhino agrupados
                var newGroup = RhinoDoc.ActiveDoc.Groups.Add(mainIDs);

                // guardamos la acción
                RhinoDoc.ActiveDoc.EndUndoRecord(undoRecordSerialNumber);
                // Released only after the undo record is closed, so catalogue updates stay blocked
                // for the whole insertion.
                ContentManager.Lock = false;
            }

            // The field is non-null only if KillControl runs while BtnUndo_Click is still inside
            // its using block.
            if (_dynamicProng != null)
            {
                // pasarle los datos al main

                Thread command = new Thread(CommandThread);
                // The keystrokes and Dispose run on a worker thread, and Join blocks here until
                // both finish. As a result, End and KillDynamicProng run only after the session is
                // disposed.
                command.Start();

                command.Join();

            }

            // Runs on Cancel too, so the next panel opens with the values last shown.
            End();

            // Y eliminamos el command de Prong
            this.KillDynamicProng();

        }

        /// <summary>
        /// Inicializamos las variables
        /// </summary>
        private void InitComponent()
        {
            // Seteamos el topic y los metodos de ayuda
            this.SetTopic(Localize.sDynamicProng);

            // Seteamos textos
            // Tooltips
            var toolTipControl = new System.Windows.Forms.ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };


            // The tooltip appears after 0.5 s and hides after 5 s; ShowAlways keeps tooltips
            // working when the panel is not the active window.
            toolTipControl.SetToolTip(this.picProposeDiameter, Localize.sPropose_Diameter);
            toolTipControl.SetToolTip(this.picDepth, Localize.sDepth_bellow_gem);
            toolTipControl.SetToolTip(this.picHeight, Localize.sHeight);
            toolTipControl.SetToolTip(this.picDiamter, Localize.sDiameter);
            toolTipControl.SetToolTip(this.picCapHeigh, Localize.sCap_Height);
            toolTipControl.SetToolTip(this.btnOK, Localize.sOK);
            toolTipControl.SetToolTip(this.btnHelp, Localize.sHelp);
            toolTipControl.SetToolTip(this.btnCancel, Localize.sCancel);
            toolTipControl.SetToolTip(this.btnUndo, Localize.sUndo);
            toolTipControl.SetToolTip(this.btnCreate, Localize.sAdd);
            toolTipControl.SetToolTip(this.btnMirroH, Localize.sMirrorH);
            toolTipControl.SetToolTip(this.btnMirroV, Localize.sMirrorV);

            // GroupPanel GroupSelections
            this.groupSelection.Text = Localize.sSelection;
            // GroupPanel GroupParameters
            this.groupParameters.Text = Localize.sParameters;
            GuiUtils.Resize(this.groupSelection);
            GuiUtils.Resize(this.groupParameters);
        }

        /// <summary>
        /// The prong list must exist before the draw handler is attached at the end, because that
        /// handler iterates it on every redraw.
        /// </summary>
        private void DynamicProngsCtrl_Load(object sender, EventArgs e)
        {

            // Inicializamos las variables y textos
            this.InitComponent();

            //prepared machine
            this._prongs = new List<Prong>();

            SetDefaultValues();

            //prepared prenda
            this.groupSelectedGeometry.LoadRhinoPreSelectedGeometry();

            // We load Kernel Settings: material...
            this._prongMaterial = RhinoGoldSettings.Settings.DefaultMetalMaterial != null
                ? 
                    RhinoGoldSettings.Settings.DefaultMetalMaterial 
                : 
                    Kernel.LibraryMaterial.GetFirstMetalMaterial();
            // Colours are compared by ARGB because Color equality also compares names; a black
            // layer colour is replaced by dark gray, and two-sided shading also colours back
            // faces.
            this._previewGeometryMaterial = new DisplayMaterial(RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color.ToArgb() == Color.Black.ToArgb() ? Color.DarkGray : RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color)
            {
                IsTwoSided = true
            };

            // Subscribe All the needed interface things
            DisplayPipeline.PreDrawObjects += DisplayPipelineOnPreDrawObjects;
            DynamicProng.OnPropertyIsUpdating += OnPropertyIsUpdating;
        }

        /// <summary>
        /// Invoke runs the update on the UI thread and blocks the caller until it finishes; for
        /// example, a proposed radius of 0.35 shows a diameter of 0.7.
        /// </summary>
        private void OnPropertyIsUpdating(object sender, PorpouseRadius e)
        {
            Invoker del = delegate { this.spProposeDiameter.Value = e.Radius * 2.0; };
            var obj = this.Invoke(del);
        }

        /// <summary>
        /// Draws the previsualitation mesh
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="drawEventArgs"></param>
        private void DisplayPipelineOnPreDrawObjects(object sender, DrawEventArgs drawEventArgs)
        {
            // Select the material to draw: metal or wireframe?
            DisplayMaterial displayMaterial = drawEventArgs.Display.Viewport.DisplayMode.EnglishName == @"Shaded"
                ? _prongMaterial.GetDisplayMaterial()
                : _previewGeometryMaterial;
            // If we have a wireframe mode, we have an alpha value
            if (drawEventArgs.Viewport.DisplayMode.EnglishName == @"Ghosted")
                displayMaterial.Transparency = 0.5;

            // Shaded mode uses the metal; every other mode uses the layer-colour material, which
            // Ghosted makes half transparent. Wires and shaded faces are drawn in separate passes,
            // each only if the display mode needs it, so one mode can get both.
            if (drawEventArgs.Display.Viewport.DisplayMode.WireframePipelineRequired)
            {
                // Every prong is drawn; null entries are skipped, as in the KillControl loop.
                foreach (var p in _prongs)
                {
                    Brep brep = p != null ? p.Brep() : null;
                    if (brep != null)
                    {
                        // Wires always use the current layer colour, not the chosen display
                        // material.
                        drawEventArgs.Display.DrawBrepWires(brep, RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color);
                    }
                }

            }
            if (drawEventArgs.Display.Viewport.DisplayMode.ShadedPipelineRequired)
            {
                foreach (var p in _prongs)
                {
                    Brep brep = p != null ? p.Brep() : null;
                    // Draw the brep
                    if (brep != null)
                        drawEventArgs.Display.DrawBrepShaded(brep, displayMaterial);
                }
            }
        }


        /// <summary>
        /// The previous guide is unlocked first, so changing the selection leaves at most one
        /// object locked by this panel. A guide is kept only when exactly one id and one geometry
        /// are selected; otherwise _brep and _mesh stay null and creation silently does nothing.
        /// </summary>
        private void GroupSelection_SelectedGeometry(object sender, EventArgs e)
        {
            //Desbloqueamos el que tenemos antes si tenemos
            if (_curve2DataID != Guid.Empty)
            {
                RhinoDoc.ActiveDoc.Objects.Unlock(_curve2DataID, false);
            }

            this._brep = null;
            this._mesh = null;

            if (this.groupSelectedGeometry.ObjectsID.Count == 1)
            {
                if (this.groupSelectedGeometry.Objects.Count == 1)
                {
                    // Set the main surface
                    var selectedBrepControl = this.groupSelectedGeometry.Objects[0];
                    if (selectedBrepControl is Mesh)
                    {
                        this._mesh = selectedBrepControl as Mesh;
                    }
                    else if (selectedBrepControl is Brep)
                    {
                        this._brep = selectedBrepControl as Brep;
                    }
                    else if (selectedBrepControl is Extrusion)
                    {
                        var extrusion = selectedBrepControl as Extrusion;
                        // Extrusions are converted so the rest of the control only deals with Brep
                        // or Mesh.
                        this._brep = extrusion.ToBrep();
                    }
                    else
                    {
                        // Any other geometry type resets the selector, and nothing new is locked.
                        groupSelectedGeometry.ResetControl();
                        return;
                    }
                    this._curve2DataID = this.groupSelectedGeometry.ObjectsID[0];
                    // Kept locked until another selection replaces it.
                    RhinoDoc.ActiveDoc.Objects.Lock(this._curve2DataID, true);
                }
            }
        }

        /// <summary>
        /// Wired to btnOK: closes the panel and bakes the prongs.
        /// </summary>
        private void BtnCreate_Click(object sender, EventArgs e)
        {
            KillControl();
        }

        /// <summary>
        /// Wired to btnCancel: closes the panel without adding anything to the document.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }
        /// <summary>
        /// Wired to btnCreate. Depth must be strictly below height, so height 0.6 with depth 0.6 is
        /// rejected. After that check, one session runs on the selected geometry with the current
        /// mirror, parameter and reposition settings.
        /// </summary>
        private void BtnUndo_Click(object sender, EventArgs e)
        {
            if (this.spDepth.Value >= this.spHeight.Value)
            {
                DialogResult resultA = MessageBox.Show(Localize.sPlease_check_the_Depth_value_It_must_be_smaller_than_height, Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (this.groupSelectedGeometry.Objects.Count < 1 || _ignoreUpdate)
            {
                MessageBox.Show(Localize.sPlease_select_the_orientation_object, Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            object geometry = this._mesh != null? (object)this._mesh : this._brep;
            if (geometry == null)
                return;

            // While the session runs it is reachable through _dynamicProng, and the using block
            // disposes it before the field is cleared.
            using (DynamicProng pron = this._dynamicProng = new DynamicProng(ref _prongs, btnMirroV.Checked, btnMirroH.Checked, CreateParams(), geometry, checkReposition.Checked))
            {
                _ignoreUpdate = true;

                // Update the Interface when we move the geometry
                RhinoApp.ReleaseMouseCapture();

                // Set a new prong
                pron.UpdatePreviewProng();
            }
            // Cleared after disposal so later handler calls never reach a disposed session.
            this._dynamicProng = null;
            _ignoreUpdate = false;

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// The value passed before the depth is height minus depth, and the radius is half the
        /// diameter. With the defaults (height 0.6, depth 0.2, diameter 0.6) this gives 0.4, 0.2
        /// and 0.3. Any cap height above zero turns SmoothCap on.
        /// </summary>
        private ProngParameters CreateParams()
        {
            var depth = this.spHeight.Value - this.spDepth.Value;
            var radio = this.spDiameter.Value / 2;
            return new ProngParameters(Plane.WorldXY, depth, this.spDepth.Value, radio,
                this.spCapHeigh.Value, null)
            {
                SmoothCap = (this.spCapHeigh.Value > 0)
            };
        }

        /// <summary>
        /// Visualizamos la ayuda
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnHelp_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("DynamicProng_UsageHelp");
        }

        /// <summary>
        /// Wired to btnMirroH: flips that button's checked state and sends it to a live session as
        /// horizontal mirroring.
        /// </summary>
        private void BtnMirroV_Click(object sender, EventArgs e)
        {
            btnMirroH.Checked = !btnMirroH.Checked;
            if (_dynamicProng != null)
                _dynamicProng.SetMirroHorizontal(btnMirroH.Checked);

        }

        /// <summary>
        /// Wired to btnMirroV: flips that button's checked state and sends it to a live session as
        /// vertical mirroring.
        /// </summary>
        private void BtnMirroH_Click(object sender, EventArgs e)
        {
            btnMirroV.Checked = !btnMirroV.Checked;
            if (_dynamicProng != null)
                _dynamicProng.SetMirroVertical(btnMirroV.Checked);
        }

        /// <summary>
        /// Wired to groupSelectedMaterial, not groupSelectedGeometry: stores the chosen metal for
        /// the preview and the bake.
        /// </summary>
        private void groupSelectedGeometry_SelectedGeometry(object sender, EventArgs geometryArgs)
        {
            _prongMaterial = groupSelectedMaterial.Material;
        }

        /// <summary>
        /// Shared ValueChanged handler of the diameter, height, depth and cap height inputs.
        /// Depth's maximum follows height, and the full parameter set is rebuilt and sent to a live
        /// session.
        /// </summary>
        private void SpHeight_ValueChanged(object sender, EventArgs e)
        {
            this.spDepth.MaxValue = this.spHeight.Value;
            var value = CreateParams();
            if (_dynamicProng != null)
                _dynamicProng.SetParams(value);
        }
        #region Private METHODs
        /// <summary>
        /// Values are parsed with the invariant culture, matching End. A missing value, an
        /// unparsable one, or one of 2.0 or more keeps the designer default: diameter 0.6, height
        /// 0.6, depth 0.2.
        /// </summary>
        private void SetDefaultValues()
        {
            var system = Register.LoadOnCu(PARAM_DIAMETER);
            string system_1 = Register.LoadOnCu(PARAM_HEIGHT);
            string system_2 = Register.LoadOnCu(PARAM_DEPTH);
            double value;
            if (Double.TryParse(system, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value))
            {
                if (value < 2.0)
                {
                    this.spDiameter.Value = value;
                }
            }
            if (Double.TryParse(system_1, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value))
            {
                if (value < 2.0)
                {
                    this.spHeight.Value = value;
                }
            }
            if (Double.TryParse(system_2, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value))
            {
                if (value < 2.0)
                {
                    this.spDepth.Value = value;
                }
            }
            // Height and depth within 0.01 of each other would fail the create check. In that case
            // depth becomes half the height, so 0.5 and 0.5 give a depth of 0.25.
            if ((Math.Abs(this.spHeight.Value - this.spDepth.Value) < 0.01))
            {
                this.spDepth.Value = this.spHeight.Value / 2;
            }
            // Called directly so depth's maximum matches height even if no value event fired.
            SpHeight_ValueChanged(null, null);
        }

        /// <summary>
        /// Writes with the invariant culture so a locale using a comma decimal separator reads the
        /// same numbers back.
        /// </summary>
        private void End()
        {
            Register.SaveOnCu(PARAM_DIAMETER, this.spDiameter.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            Register.SaveOnCu(PARAM_HEIGHT, this.spHeight.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            Register.SaveOnCu(PARAM_DEPTH, this.spDepth.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Reaches only a live session; the next session reads the checkbox itself.
        /// </summary>
        private void CheckReposition_CheckedChanged(object sender, EventArgs e)
        {
            if (this._dynamicProng != null)
                this._dynamicProng.SetReposition(checkReposition.Checked);
        }
        #endregion Private METHOD


        /// <summary>
        /// Wired to btnUndo: drops the most recently added prong, if any, and redraws. Objects
        /// already baked are untouched.
        /// </summary>
        private void BtnRemove_Click(object sender, EventArgs e)
        {
            if (this._prongs != null)
            {
                if (this._prongs.Count > 0)
                {
                    this._prongs.RemoveAt(_prongs.Count - 1);
                    RhinoDoc.ActiveDoc.Views.Redraw();
                }
            }
        }

        #region FROM HiPER

        /// <summary>
        /// Runs on the worker thread that KillControl starts and joins: it sends the DynProng
        /// command text to Rhino, then disposes the session.
        /// </summary>
        private void CommandThread()
        {
            RhinoApp.SendKeystrokes("DynProng\n", true);
            _dynamicProng.Dispose();
        }
        #endregion FROM HiPER

        private void BtnStop_Click_1(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Container of designer components, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry groupSelectedGeometry;
        private DevComponents.DotNetBar.ButtonX btnMirroH;
        private DevComponents.DotNetBar.ButtonX btnMirroV;
        private DevComponents.DotNetBar.ButtonX btnCreate;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkReposition;
        private DevComponents.Editors.DoubleInput spDepth;
        private DevComponents.Editors.DoubleInput spHeight;
        private DevComponents.Editors.DoubleInput spProposeDiameter;
        private DevComponents.Editors.DoubleInput spDiameter;
        private DevComponents.DotNetBar.ButtonX btnHelp;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry groupSelectedMaterial;
        private DevComponents.Editors.DoubleInput spCapHeigh;
        private DevComponents.DotNetBar.ButtonX btnUndo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
        private DevComponents.DotNetBar.Controls.GroupPanel groupSelection;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSelection;
        private DevComponents.DotNetBar.Controls.GroupPanel groupParameters;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelParameters;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.PictureBox picCapHeigh;
        private System.Windows.Forms.PictureBox picDepth;
        private System.Windows.Forms.PictureBox picHeight;
        private System.Windows.Forms.PictureBox picDiamter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPropose;
        private System.Windows.Forms.PictureBox picProposeDiameter;

        /// <summary>
        /// Wiring is by button, not by handler name: btnCreate calls BtnUndo_Click, btnOK calls
        /// BtnCreate_Click, btnUndo calls BtnRemove_Click, and each mirror button calls the handler
        /// that toggles that same button. spProposeDiameter has no change handler; only
        /// OnPropertyIsUpdating fills it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DynamicProngsCtrl));
            this.groupSelectedGeometry = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.spCapHeigh = new DevComponents.Editors.DoubleInput();
            this.checkReposition = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.spDepth = new DevComponents.Editors.DoubleInput();
            this.spHeight = new DevComponents.Editors.DoubleInput();
            this.spProposeDiameter = new DevComponents.Editors.DoubleInput();
            this.spDiameter = new DevComponents.Editors.DoubleInput();
            this.btnMirroH = new DevComponents.DotNetBar.ButtonX();
            this.btnMirroV = new DevComponents.DotNetBar.ButtonX();
            this.btnCreate = new DevComponents.DotNetBar.ButtonX();
            this.btnHelp = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.groupSelectedMaterial = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.btnUndo = new DevComponents.DotNetBar.ButtonX();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.groupSelection = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelSelection = new System.Windows.Forms.TableLayoutPanel();
            this.groupParameters = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelParameters = new System.Windows.Forms.TableLayoutPanel();
            this.picCapHeigh = new System.Windows.Forms.PictureBox();
            this.picDepth = new System.Windows.Forms.PictureBox();
            this.picHeight = new System.Windows.Forms.PictureBox();
            this.picDiamter = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanelPropose = new System.Windows.Forms.TableLayoutPanel();
            this.picProposeDiameter = new System.Windows.Forms.PictureBox();
            this.panelButtons = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.spCapHeigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spProposeDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spDiameter)).BeginInit();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelButtons.SuspendLayout();
            this.groupSelection.SuspendLayout();
            this.tableLayoutPanelSelection.SuspendLayout();
            this.groupParameters.SuspendLayout();
            this.tableLayoutPanelParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCapHeigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDiamter)).BeginInit();
            this.tableLayoutPanelPropose.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picProposeDiameter)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupSelectedGeometry
            // 
            this.groupSelectedGeometry.BackColor = System.Drawing.Color.Transparent;
            this.groupSelectedGeometry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupSelectedGeometry.BackgroundImage")));
            this.groupSelectedGeometry.BailCurve = null;
            this.groupSelectedGeometry.BaseCurve = null;
            this.groupSelectedGeometry.ChannelProfile = null;
            this.groupSelectedGeometry.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.groupSelectedGeometry.CustomDisplayText = null;
            this.groupSelectedGeometry.CustomToolTipBottomLeftText = null;
            this.groupSelectedGeometry.CustomToolTipBottomRightText = null;
            this.groupSelectedGeometry.CustomToolTipMainText = null;
            this.groupSelectedGeometry.CustomToolTipTopLeftText = null;
            this.groupSelectedGeometry.CustomToolTipTopRightText = null;
            this.groupSelectedGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSelectedGeometry.Flash = true;
            this.groupSelectedGeometry.Flip = false;
            this.groupSelectedGeometry.GemTemplate = null;
            this.groupSelectedGeometry.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.groupSelectedGeometry.HideElements = false;
            this.groupSelectedGeometry.HideMainButton = false;
            this.groupSelectedGeometry.ImagePath = null;
            this.groupSelectedGeometry.IsSelecting = false;
            this.groupSelectedGeometry.LoadDefaultElement = true;
            this.groupSelectedGeometry.Location = new System.Drawing.Point(3, 3);
            this.groupSelectedGeometry.LockElements = true;
            this.groupSelectedGeometry.Material = null;
            this.groupSelectedGeometry.Name = "groupSelectedGeometry";
            this.groupSelectedGeometry.Profile = null;
            this.groupSelectedGeometry.QuantityInterval = false;
            this.groupSelectedGeometry.QuantityToSelect = ((uint)(1u));
            this.groupSelectedGeometry.Required = true;
            this.groupSelectedGeometry.RhinoMold = false;
            this.groupSelectedGeometry.SecondRing = null;
            this.groupSelectedGeometry.ShankCurve = null;
            this.groupSelectedGeometry.ShowFlipButton = false;
            this.groupSelectedGeometry.ShowTextInViewport = true;
            this.groupSelectedGeometry.SideCurve = null;
            this.groupSelectedGeometry.SignetTopCurve = null;
            this.groupSelectedGeometry.Size = new System.Drawing.Size(550, 75);
            this.groupSelectedGeometry.SubObjectSelection = false;
            this.groupSelectedGeometry.TabIndex = 0;
            this.groupSelectedGeometry.Texture = null;
            this.groupSelectedGeometry.WorkAsButton = false;
            this.groupSelectedGeometry.SelectedGeometry += this.GroupSelection_SelectedGeometry;
            // 
            // spCapHeigh
            // 
            this.spCapHeigh.AllowEmptyState = false;
            this.spCapHeigh.BackgroundStyle.Class = "DateTimeInputBackground";
            this.spCapHeigh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.spCapHeigh.ButtonFreeText.Checked = true;
            this.spCapHeigh.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.spCapHeigh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spCapHeigh.FreeTextEntryMode = true;
            this.spCapHeigh.Increment = 0.1D;
            this.spCapHeigh.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.spCapHeigh.Location = new System.Drawing.Point(62, 162);
            this.spCapHeigh.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.spCapHeigh.MinValue = 0D;
            this.spCapHeigh.Name = "spCapHeigh";
            this.spCapHeigh.ShowUpDown = true;
            this.spCapHeigh.Size = new System.Drawing.Size(1048, 20);
            this.spCapHeigh.TabIndex = 30;
            this.spCapHeigh.ValueChanged += new System.EventHandler(this.SpHeight_ValueChanged);
            // 
            // checkReposition
            // 
            this.checkReposition.BackColor = System.Drawing.Color.Transparent;
            this.checkReposition.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkReposition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkReposition.FocusCuesEnabled = false;
            this.checkReposition.Location = new System.Drawing.Point(41, 3);
            this.checkReposition.Name = "checkReposition";
            this.checkReposition.Size = new System.Drawing.Size(15, 32);
            this.checkReposition.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkReposition.TabIndex = 29;
            this.checkReposition.CheckedChanged += new System.EventHandler(this.CheckReposition_CheckedChanged);
            // 
            // spDepth
            // 
            this.spDepth.AllowEmptyState = false;
            this.spDepth.BackgroundStyle.Class = "DateTimeInputBackground";
            this.spDepth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.spDepth.ButtonFreeText.Checked = true;
            this.spDepth.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.spDepth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spDepth.FreeTextEntryMode = true;
            this.spDepth.Increment = 0.1D;
            this.spDepth.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.spDepth.Location = new System.Drawing.Point(62, 124);
            this.spDepth.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.spDepth.MinValue = 0.01D;
            this.spDepth.Name = "spDepth";
            this.spDepth.ShowUpDown = true;
            this.spDepth.Size = new System.Drawing.Size(1048, 20);
            this.spDepth.TabIndex = 24;
            this.spDepth.Value = 0.2D;
            this.spDepth.ValueChanged += new System.EventHandler(this.SpHeight_ValueChanged);
            // 
            // spHeight
            // 
            this.spHeight.AllowEmptyState = false;
            this.spHeight.BackgroundStyle.Class = "DateTimeInputBackground";
            this.spHeight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.spHeight.ButtonFreeText.Checked = true;
            this.spHeight.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.spHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spHeight.FreeTextEntryMode = true;
            this.spHeight.Increment = 0.1D;
            this.spHeight.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.spHeight.Location = new System.Drawing.Point(62, 86);
            this.spHeight.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.spHeight.MinValue = 0.01D;
            this.spHeight.Name = "spHeight";
            this.spHeight.ShowUpDown = true;
            this.spHeight.Size = new System.Drawing.Size(1048, 20);
            this.spHeight.TabIndex = 23;
            this.spHeight.Value = 0.6D;
            this.spHeight.ValueChanged += new System.EventHandler(this.SpHeight_ValueChanged);
            // 
            // spProposeDiameter
            // 
            this.spProposeDiameter.AllowEmptyState = false;
            this.spProposeDiameter.BackgroundStyle.Class = "DateTimeInputBackground";
            this.spProposeDiameter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.spProposeDiameter.ButtonFreeText.Checked = true;
            this.spProposeDiameter.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.spProposeDiameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spProposeDiameter.FreeTextEntryMode = true;
            this.spProposeDiameter.Increment = 0.1D;
            this.spProposeDiameter.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.spProposeDiameter.Location = new System.Drawing.Point(62, 48);
            this.spProposeDiameter.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.spProposeDiameter.MinValue = 0.01D;
            this.spProposeDiameter.Name = "spProposeDiameter";
            this.spProposeDiameter.ShowUpDown = true;
            this.spProposeDiameter.Size = new System.Drawing.Size(1048, 20);
            this.spProposeDiameter.TabIndex = 22;
            this.spProposeDiameter.Value = 0.01D;
            // 
            // spDiameter
            // 
            this.spDiameter.AllowEmptyState = false;
            this.spDiameter.BackgroundStyle.Class = "DateTimeInputBackground";
            this.spDiameter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.spDiameter.ButtonFreeText.Checked = true;
            this.spDiameter.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.spDiameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spDiameter.FreeTextEntryMode = true;
            this.spDiameter.Increment = 0.1D;
            this.spDiameter.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.spDiameter.Location = new System.Drawing.Point(62, 10);
            this.spDiameter.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.spDiameter.MinValue = 0.01D;
            this.spDiameter.Name = "spDiameter";
            this.spDiameter.ShowUpDown = true;
            this.spDiameter.Size = new System.Drawing.Size(1048, 20);
            this.spDiameter.TabIndex = 21;
            this.spDiameter.Value = 0.6D;
            this.spDiameter.ValueChanged += new System.EventHandler(this.SpHeight_ValueChanged);
            // 
            // btnMirroH
            // 
            this.btnMirroH.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMirroH.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnMirroH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMirroH.Image = ((System.Drawing.Image)(resources.GetObject("btnMirroH.Image")));
            this.btnMirroH.Location = new System.Drawing.Point(53, 3);
            this.btnMirroH.Name = "btnMirroH";
            this.btnMirroH.Size = new System.Drawing.Size(44, 32);
            this.btnMirroH.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMirroH.TabIndex = 20;
            this.btnMirroH.Click += new System.EventHandler(this.BtnMirroV_Click);
            // 
            // btnMirroV
            // 
            this.btnMirroV.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMirroV.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnMirroV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMirroV.Image = ((System.Drawing.Image)(resources.GetObject("btnMirroV.Image")));
            this.btnMirroV.Location = new System.Drawing.Point(3, 3);
            this.btnMirroV.Name = "btnMirroV";
            this.btnMirroV.Size = new System.Drawing.Size(44, 32);
            this.btnMirroV.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMirroV.TabIndex = 19;
            this.btnMirroV.Click += new System.EventHandler(this.BtnMirroH_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCreate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCreate.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCreate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCreate.Image = ((System.Drawing.Image)(resources.GetObject("btnCreate.Image")));
            this.btnCreate.Location = new System.Drawing.Point(103, 3);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(1013, 32);
            this.btnCreate.SplitButton = true;
            this.btnCreate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCreate.TabIndex = 18;
            this.btnCreate.Click += new System.EventHandler(this.BtnUndo_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnHelp.Image = Properties.Resources.help;
            this.btnHelp.Location = new System.Drawing.Point(67, 3);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(30, 30);
            this.btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHelp.TabIndex = 82;
            this.btnHelp.Click += new System.EventHandler(this.BtnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnCancel.Image = Properties.Resources.delete;
            this.btnCancel.Location = new System.Drawing.Point(36, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(30, 30);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 81;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnOK.Image = Properties.Resources.ICO_ACCEPT;
            this.btnOK.Location = new System.Drawing.Point(3, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(30, 30);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 80;
            this.btnOK.Click += new System.EventHandler(this.BtnCreate_Click);
            // 
            // groupSelectedMaterial
            // 
            this.groupSelectedMaterial.BackColor = System.Drawing.Color.Transparent;
            this.groupSelectedMaterial.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupSelectedMaterial.BackgroundImage")));
            this.groupSelectedMaterial.BailCurve = null;
            this.groupSelectedMaterial.BaseCurve = null;
            this.groupSelectedMaterial.ChannelProfile = null;
            this.groupSelectedMaterial.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.groupSelectedMaterial.CustomDisplayText = null;
            this.groupSelectedMaterial.CustomToolTipBottomLeftText = null;
            this.groupSelectedMaterial.CustomToolTipBottomRightText = null;
            this.groupSelectedMaterial.CustomToolTipMainText = null;
            this.groupSelectedMaterial.CustomToolTipTopLeftText = null;
            this.groupSelectedMaterial.CustomToolTipTopRightText = null;
            this.groupSelectedMaterial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSelectedMaterial.Flash = true;
            this.groupSelectedMaterial.Flip = false;
            this.groupSelectedMaterial.GemTemplate = null;
            this.groupSelectedMaterial.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.MaterialMetal;
            this.groupSelectedMaterial.HideElements = false;
            this.groupSelectedMaterial.HideMainButton = false;
            this.groupSelectedMaterial.ImagePath = null;
            this.groupSelectedMaterial.IsSelecting = false;
            this.groupSelectedMaterial.LoadDefaultElement = true;
            this.groupSelectedMaterial.Location = new System.Drawing.Point(559, 3);
            this.groupSelectedMaterial.LockElements = true;
            this.groupSelectedMaterial.Material = null;
            this.groupSelectedMaterial.Name = "groupSelectedMaterial";
            this.groupSelectedMaterial.Profile = null;
            this.groupSelectedMaterial.QuantityInterval = false;
            this.groupSelectedMaterial.QuantityToSelect = ((uint)(1u));
            this.groupSelectedMaterial.Required = true;
            this.groupSelectedMaterial.RhinoMold = false;
            this.groupSelectedMaterial.SecondRing = null;
            this.groupSelectedMaterial.ShankCurve = null;
            this.groupSelectedMaterial.ShowFlipButton = false;
            this.groupSelectedMaterial.ShowTextInViewport = true;
            this.groupSelectedMaterial.SideCurve = null;
            this.groupSelectedMaterial.SignetTopCurve = null;
            this.groupSelectedMaterial.Size = new System.Drawing.Size(551, 75);
            this.groupSelectedMaterial.SubObjectSelection = false;
            this.groupSelectedMaterial.TabIndex = 83;
            this.groupSelectedMaterial.Texture = null;
            this.groupSelectedMaterial.WorkAsButton = false;
            this.groupSelectedMaterial.SelectedGeometry += this.groupSelectedGeometry_SelectedGeometry;
            // 
            // btnUndo
            // 
            this.btnUndo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUndo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnUndo.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnUndo.Image = ((System.Drawing.Image)(resources.GetObject("btnUndo.Image")));
            this.btnUndo.Location = new System.Drawing.Point(1089, 6259);
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnUndo.Size = new System.Drawing.Size(30, 29);
            this.btnUndo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUndo.TabIndex = 122;
            this.btnUndo.Click += new System.EventHandler(this.BtnRemove_Click);
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelButtons, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.groupSelection, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.groupParameters, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.panelButtons, 0, 3);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 4;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 216F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(1125, 412);
            this.tableLayoutPanelMain.TabIndex = 123;
            // 
            // tableLayoutPanelButtons
            // 
            this.tableLayoutPanelButtons.ColumnCount = 3;
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.Controls.Add(this.btnCreate, 2, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.btnMirroV, 0, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.btnMirroH, 1, 0);
            this.tableLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelButtons.Location = new System.Drawing.Point(3, 327);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            this.tableLayoutPanelButtons.RowCount = 1;
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.Size = new System.Drawing.Size(1119, 38);
            this.tableLayoutPanelButtons.TabIndex = 136;
            // 
            // groupSelection
            // 
            this.groupSelection.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupSelection.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupSelection.Controls.Add(this.tableLayoutPanelSelection);
            this.groupSelection.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSelection.Location = new System.Drawing.Point(3, 3);
            this.groupSelection.Name = "groupSelection";
            this.groupSelection.Size = new System.Drawing.Size(1119, 102);
            this.groupSelection.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupSelection.Style.BackColorGradientAngle = 90;
            this.groupSelection.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupSelection.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupSelection.Style.BorderBottomWidth = 1;
            this.groupSelection.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupSelection.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupSelection.Style.BorderLeftWidth = 1;
            this.groupSelection.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupSelection.Style.BorderRightWidth = 1;
            this.groupSelection.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupSelection.Style.BorderTopWidth = 1;
            this.groupSelection.Style.CornerDiameter = 4;
            this.groupSelection.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupSelection.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupSelection.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupSelection.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupSelection.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupSelection.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupSelection.TabIndex = 134;
            this.groupSelection.Text = "groupSelection";
            this.groupSelection.Click += new System.EventHandler(this.BtnStop_Click_1);
            // 
            // tableLayoutPanelSelection
            // 
            this.tableLayoutPanelSelection.ColumnCount = 2;
            this.tableLayoutPanelSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSelection.Controls.Add(this.groupSelectedMaterial, 1, 0);
            this.tableLayoutPanelSelection.Controls.Add(this.groupSelectedGeometry, 0, 0);
            this.tableLayoutPanelSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSelection.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelSelection.Name = "tableLayoutPanelSelection";
            this.tableLayoutPanelSelection.RowCount = 1;
            this.tableLayoutPanelSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSelection.Size = new System.Drawing.Size(1113, 81);
            this.tableLayoutPanelSelection.TabIndex = 0;
            // 
            // groupParameters
            // 
            this.groupParameters.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupParameters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupParameters.Controls.Add(this.tableLayoutPanelParameters);
            this.groupParameters.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupParameters.Location = new System.Drawing.Point(3, 111);
            this.groupParameters.Name = "groupParameters";
            this.groupParameters.Size = new System.Drawing.Size(1119, 210);
            this.groupParameters.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupParameters.Style.BackColorGradientAngle = 90;
            this.groupParameters.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupParameters.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupParameters.Style.BorderBottomWidth = 1;
            this.groupParameters.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupParameters.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupParameters.Style.BorderLeftWidth = 1;
            this.groupParameters.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupParameters.Style.BorderRightWidth = 1;
            this.groupParameters.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupParameters.Style.BorderTopWidth = 1;
            this.groupParameters.Style.CornerDiameter = 4;
            this.groupParameters.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupParameters.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupParameters.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupParameters.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupParameters.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupParameters.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupParameters.TabIndex = 135;
            this.groupParameters.Text = "groupParameters";
            // 
            // tableLayoutPanelParameters
            // 
            this.tableLayoutPanelParameters.ColumnCount = 2;
            this.tableLayoutPanelParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            this.tableLayoutPanelParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelParameters.Controls.Add(this.picCapHeigh, 0, 4);
            this.tableLayoutPanelParameters.Controls.Add(this.spDiameter, 1, 0);
            this.tableLayoutPanelParameters.Controls.Add(this.picDepth, 0, 3);
            this.tableLayoutPanelParameters.Controls.Add(this.picHeight, 0, 2);
            this.tableLayoutPanelParameters.Controls.Add(this.spCapHeigh, 1, 4);
            this.tableLayoutPanelParameters.Controls.Add(this.spProposeDiameter, 1, 1);
            this.tableLayoutPanelParameters.Controls.Add(this.picDiamter, 0, 0);
            this.tableLayoutPanelParameters.Controls.Add(this.spHeight, 1, 2);
            this.tableLayoutPanelParameters.Controls.Add(this.spDepth, 1, 3);
            this.tableLayoutPanelParameters.Controls.Add(this.tableLayoutPanelPropose, 0, 1);
            this.tableLayoutPanelParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelParameters.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelParameters.Name = "tableLayoutPanelParameters";
            this.tableLayoutPanelParameters.RowCount = 6;
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelParameters.Size = new System.Drawing.Size(1113, 189);
            this.tableLayoutPanelParameters.TabIndex = 125;
            // 
            // picCapHeigh
            // 
            this.picCapHeigh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picCapHeigh.Image = ((System.Drawing.Image)(resources.GetObject("picCapHeigh.Image")));
            this.picCapHeigh.Location = new System.Drawing.Point(3, 155);
            this.picCapHeigh.Name = "picCapHeigh";
            this.picCapHeigh.Size = new System.Drawing.Size(53, 32);
            this.picCapHeigh.TabIndex = 87;
            this.picCapHeigh.TabStop = false;
            // 
            // picDepth
            // 
            this.picDepth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picDepth.Image = ((System.Drawing.Image)(resources.GetObject("picDepth.Image")));
            this.picDepth.Location = new System.Drawing.Point(3, 117);
            this.picDepth.Name = "picDepth";
            this.picDepth.Size = new System.Drawing.Size(53, 32);
            this.picDepth.TabIndex = 84;
            this.picDepth.TabStop = false;
            // 
            // picHeight
            // 
            this.picHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picHeight.Image = ((System.Drawing.Image)(resources.GetObject("picHeight.Image")));
            this.picHeight.Location = new System.Drawing.Point(3, 79);
            this.picHeight.Name = "picHeight";
            this.picHeight.Size = new System.Drawing.Size(53, 32);
            this.picHeight.TabIndex = 85;
            this.picHeight.TabStop = false;
            // 
            // picDiamter
            // 
            this.picDiamter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picDiamter.Image = ((System.Drawing.Image)(resources.GetObject("picDiamter.Image")));
            this.picDiamter.Location = new System.Drawing.Point(3, 3);
            this.picDiamter.Name = "picDiamter";
            this.picDiamter.Size = new System.Drawing.Size(53, 32);
            this.picDiamter.TabIndex = 83;
            this.picDiamter.TabStop = false;
            // 
            // tableLayoutPanelPropose
            // 
            this.tableLayoutPanelPropose.ColumnCount = 2;
            this.tableLayoutPanelPropose.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelPropose.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPropose.Controls.Add(this.picProposeDiameter, 0, 0);
            this.tableLayoutPanelPropose.Controls.Add(this.checkReposition, 1, 0);
            this.tableLayoutPanelPropose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPropose.Location = new System.Drawing.Point(0, 38);
            this.tableLayoutPanelPropose.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelPropose.Name = "tableLayoutPanelPropose";
            this.tableLayoutPanelPropose.RowCount = 1;
            this.tableLayoutPanelPropose.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPropose.Size = new System.Drawing.Size(59, 38);
            this.tableLayoutPanelPropose.TabIndex = 88;
            // 
            // picProposeDiameter
            // 
            this.picProposeDiameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picProposeDiameter.Image = ((System.Drawing.Image)(resources.GetObject("picProposeDiameter.Image")));
            this.picProposeDiameter.Location = new System.Drawing.Point(3, 3);
            this.picProposeDiameter.Name = "picProposeDiameter";
            this.picProposeDiameter.Size = new System.Drawing.Size(32, 32);
            this.picProposeDiameter.TabIndex = 86;
            this.picProposeDiameter.TabStop = false;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnOK);
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Controls.Add(this.btnHelp);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelButtons.Location = new System.Drawing.Point(3, 371);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(1119, 38);
            this.panelButtons.TabIndex = 137;
            // 
            // DynamicProngsCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Controls.Add(this.btnUndo);
            this.Name = "DynamicProngsCtrl";
            this.Size = new System.Drawing.Size(1125, 702);
            this.Load += new System.EventHandler(this.DynamicProngsCtrl_Load);
            this.Controls.SetChildIndex(this.btnUndo, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanelMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.spCapHeigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spProposeDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spDiameter)).EndInit();
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelButtons.ResumeLayout(false);
            this.groupSelection.ResumeLayout(false);
            this.tableLayoutPanelSelection.ResumeLayout(false);
            this.groupParameters.ResumeLayout(false);
            this.tableLayoutPanelParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCapHeigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDiamter)).EndInit();
            this.tableLayoutPanelPropose.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picProposeDiameter)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
