/*
 * Creates a parametric pearl in the active Rhino document, or edits a selected one. On load the
 * panel hides the current selection. For an edit it takes the selected pearl object's Pearl, its
 * materials and a copy of its parameters; otherwise it builds a new pearl from values stored in
 * the current-user registry. The numeric boxes, check boxes and placement tools all write into the
 * shared _pearl.Parameters, call Compute and redraw, so the display pipeline handlers always
 * preview the latest breps. KillControl unhooks the preview and shows the hidden objects again. On
 * accept it adds or replaces the wire, calotte and pearl objects under one undo record, groups
 * them and saves the box values; on cancel it writes the saved parameters back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using RG = EvroTra;
using UI = RhinoGold.UI;
using RhinoGold.UI.Controls;
using Rhino.Geometry;
using Rhino.Input.Custom;
using Rhino.Input;
using EvroTra.Tools;
using Rhino.DocObjects;
using EvroTra;
using Rhino.Display;
using Rhino;
using EvroTra.Objects;    
namespace RhinoGold.Comandos.Gems.Pearls
{
    /// <summary>
    /// Este es el control de usuario para la configuración de parámetros de perlas.
    /// </summary>
    public partial class UserControlPearl : MainRhinoGoldUserControl
    {
        #region Constantes

        /// <summary>
        /// Registry value names for the five numeric boxes. They are written on accept and read
        /// back when a new pearl is started.
        /// </summary>
        private const string RegistryNameSize = "Pearls_Parameters_Size_v2";
        private const string RegistryNameDiameter = "Pearls_Parameters_Diameter_v2";
        private const string RegistryNameLength = "Pearls_Parameters_Length_v2";
        private const string RegistryNameAngle = "Pearls_Parameters_Angle_v2";
        private const string RegistryNameThickness = "Pearls_Parameters_Thickness_v2";

        #endregion

        #region Variables

        /// <summary>
        /// The pearl being previewed and computed: either the selected object's Pearl or a new one
        /// built on load. Every value handler and every handler that checks it exits while it is
        /// null.
        /// </summary>
        private EvroTra.Geometry.Pearl.Pearl _pearl;
        /// <summary>
        /// The last PearlObject found in the selection on load. When it is non-null the panel is in
        /// edit mode, and KillControl replaces this object instead of adding a new pearl.
        /// </summary>
        private EvroTra.Objects.PearlObject _pearlSelected;
        /// <summary>
        /// Preview materials. PostDrawObjects draws BrepPearl with _displayWireMaterial, and draws
        /// both BrepCalotte and BrepWire with _displayCalotteMaterial.
        /// </summary>
        private DisplayMaterial _displayWireMaterial, _displayCalotteMaterial;
        /// <summary>
        /// Library materials that KillControl resolves to document material indices for a new
        /// pearl.
        /// </summary>
        private RG.Materials.RhinoGoldMaterial _rhinoGoldWireMaterial, _rhinoGoldCalotteMaterial;
        /// <summary>
        /// Set to true by the load handler when a selected pearl is being edited.
        /// </summary>
        private bool _editPearl;
        /// <summary>
        /// Material index read from the edited pearl object; -1 means nothing was read. In edit
        /// mode it is applied to the new pearl object on accept.
        /// </summary>
        private int _pearlWireMaterialIndex = -1;
        /// <summary>
        /// Material index read from the edited pearl's parts. It replaces the default for the wire
        /// and calotte only when it is greater than zero, so -1 and 0 both keep the library
        /// material.
        /// </summary>
        private int _pearlCalotteMaterialIndex = -1;
        /// <summary>
        /// Ids of every object selected on load. They stay hidden while the panel is open and
        /// KillControl shows them again.
        /// </summary>
        private List<Guid> _hiddenObjectIds = new List<Guid>();
        /// <summary>
        /// Snapshot of the edited pearl's parameters, taken before any change. Cancel copies it
        /// back into the same Pearl instance and recomputes it.
        /// </summary>
        private EvroTra.Geometry.Pearl.PearlParameters _pearlSelectedParameters;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public UserControlPearl()
        {
            InitializeComponent();

            // Localizes each label, check box and group panel by its control name. The explicit
            // Text assignments below run afterwards.
            RenameComponents();

            groupPanel1.Text = RGLocalization.Localize.sSize;
            labelX2.Text = RGLocalization.Localize.sPearl_Size__Diameter_;
            labelX4.Text = RGLocalization.Localize.sDiameter;
            labelX3.Text = RGLocalization.Localize.sLength;
            labelX7.Text = RGLocalization.Localize.sAngle;
            labelX8.Text = RGLocalization.Localize.sThickness;

            SetTopic(RGLocalization.Localize.sPearls);

            // Se configura el tooltip para los botones o controles que se deseen.
            ToolTip tooltipMain = new ToolTip();

            // Delays are in milliseconds: a tip appears after 0.5 s and stays for 5 s. ShowAlways
            // keeps tips working when the parent form is not active.
            tooltipMain.AutoPopDelay = 5000;
            tooltipMain.InitialDelay = 500;
            tooltipMain.ReshowDelay = 500;
            tooltipMain.ShowAlways = true;

            // Se asigna a cada control contenedor su texto del tooltip.
            tooltipMain.SetToolTip(buttonOk, RGLocalization.Localize.sOK);
            tooltipMain.SetToolTip(buttonCancel, RGLocalization.Localize.sCancel);
            tooltipMain.SetToolTip(buttonHelp, RGLocalization.Localize.sHelp);
            tooltipMain.SetToolTip(toolbuttonInsertAnchor, RGLocalization.Localize.toolbuttonXInsertToPlaneOrigin);

            // Stays false until the load handler finds a PearlObject in the selection.
            _editPearl = false;
        }

        /// <summary>
        /// Applies the name-based localization extension to the five labels, both check boxes and
        /// the group panel.
        /// </summary>
        private void RenameComponents()
        {
            labelX2.LocalizeWithName();
            labelX3.LocalizeWithName();
            labelX4.LocalizeWithName();
            labelX7.LocalizeWithName();
            labelX8.LocalizeWithName();
            checkBoxCalotte.LocalizeWithName();
            checkBoxWire.LocalizeWithName();
            groupPanel1.LocalizeWithName();
        }

        #endregion

        #region Metodos del comando

        /// <summary>
        /// Reads the five values from the registry and falls back to a default when a value is
        /// missing or is not a decimal: size 8, wire diameter 1, wire length 2.2, calotte angle 90,
        /// calotte thickness 0.5. For example, a stored "abc" fails TryParse, so the size box gets
        /// 8.
        /// </summary>
        private void LoadRegistryParameters()
        {
            // One out variable is reused for every parse; each ternary reads it right after its
            // own TryParse.
            decimal valor;
            var size = decimal.TryParse(Register.LoadOnCu(RegistryNameSize), out valor) ? valor : 8;
            var diametroAlambre = decimal.TryParse(Register.LoadOnCu(RegistryNameDiameter), out valor) ? valor : 1;
            var largoAlambre = decimal.TryParse(Register.LoadOnCu(RegistryNameLength), out valor) ? valor : (decimal)2.2;
            var anguloCalote = decimal.TryParse(Register.LoadOnCu(RegistryNameAngle), out valor) ? valor : 90;
            var espesorCalote = decimal.TryParse(Register.LoadOnCu(RegistryNameThickness), out valor) ? valor : (decimal).5;
            // Setting Value raises ValueChanged only when the value actually changes. A value
            // outside a box's Minimum and Maximum throws ArgumentOutOfRangeException; the angle
            // box, for instance, has a maximum of 90.
            numericUpDown1.Value = size;
            numericUpDown2.Value = diametroAlambre;
            numericUpDown3.Value = largoAlambre;
            numericUpDown4.Value = anguloCalote;
            numericUpDown5.Value = espesorCalote;

            // The handlers are called directly so the parameters follow the boxes even when an
            // assignment raised no event. Each handler returns at once while _pearl is null, which
            // is the case when the load handler starts a new pearl; that pearl then reads the box
            // values directly.
            numericUpDown1_ValueChanged(null, null);
            numericUpDown2_ValueChanged(null, null);
            numericUpDown3_ValueChanged(null, null);
            numericUpDown4_ValueChanged(null, null);
            numericUpDown5_ValueChanged(null, null);
        }

        /// <summary>
        /// Saves the values using decimal.ToString, which follows the current culture just as
        /// decimal.TryParse does when they are read back.
        /// </summary>
        private void SaveRegistryParameters()
        {
            var ok = Register.SaveOnCu(RegistryNameSize, numericUpDown1.Value.ToString());
            ok = Register.SaveOnCu(RegistryNameDiameter, numericUpDown2.Value.ToString());
            ok = Register.SaveOnCu(RegistryNameLength, numericUpDown3.Value.ToString());
            ok = Register.SaveOnCu(RegistryNameAngle, numericUpDown4.Value.ToString());
            ok = Register.SaveOnCu(RegistryNameThickness, numericUpDown5.Value.ToString());
        }

        #endregion

        #region Metodos de control

        /// <summary>
        /// Elimina el CONTROL y, si addToDoc es verdadero, agrega la perla al documento.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            // The preview handlers are unhooked first, so nothing draws the in-memory pearl once
            // the panel closes. They were hooked at the end of the load handler.
            DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;

            // Shows again every object hidden on load, which includes the edited pearl object.
            foreach (var hiddenId in _hiddenObjectIds)
            {
                RhinoDoc.ActiveDoc.Objects.Show(hiddenId, true);
            }

            if (_pearlSelected != null)
            {
                var ok = RhinoDoc.ActiveDoc.Objects.Show(_pearlSelected.Id, true);
            }

            //Se hacen visibles las componentes
            if (_pearlSelected != null && _pearlSelected.CalotteId != Guid.Empty)
            {
                // Show is attempted only when Find locates the part, because the stored id may no
                // longer refer to an object in the document.
                if (RhinoDoc.ActiveDoc.Objects.Find(_pearlSelected.CalotteId) != null)
                {
                    var ok = RhinoDoc.ActiveDoc.Objects.Show(_pearlSelected.CalotteId, true);
                }
            }

            if (_pearlSelected != null && _pearlSelected.WireId != Guid.Empty)
            {
                if (RhinoDoc.ActiveDoc.Objects.Find(_pearlSelected.WireId) != null)
                {
                    RhinoDoc.ActiveDoc.Objects.Show(_pearlSelected.WireId, true);
                }
            }

            // On cancel, the snapshot is written back into the Pearl taken from the selected
            // object on load, and Compute rebuilds its breps from those parameters.
            if (!addToDoc && _pearlSelectedParameters != null)
            {
                CopyParameters(_pearlSelectedParameters, _pearl.Parameters);
                _pearl.Compute();
            }

            // Everything from here on runs only on accept. Cancel just restores visibility and the
            // edited pearl's parameters, and closes.
            if (addToDoc)
            {
                //Se busca el material de la perla.
                int goldIndex = RG.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(
                    _rhinoGoldWireMaterial,
                    true);

                // Default attributes for a new pearl, both on the current layer. attrGold carries
                // the wire library material and is applied to the pearl object; attrPearl carries
                // the calotte library material and is applied to the wire and calotte parts.
                var attrGold = new ObjectAttributes
                {
                    MaterialSource = ObjectMaterialSource.MaterialFromObject,
                    MaterialIndex = goldIndex,
                    LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                };

                //Se busca el material del cache
                int cachetMaterialindex =
                    RG.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(
                        _rhinoGoldCalotteMaterial,
                        true);

                var attrPearl = new ObjectAttributes
                {
                    MaterialSource = ObjectMaterialSource.MaterialFromObject,
                    MaterialIndex = cachetMaterialindex,
                    LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                };

                //Variables
                var wireId = Guid.Empty;
                // calotteId and wireId hold only parts added during this accept. Each stays empty
                // when its part was not added.
                var calotteId = Guid.Empty;
                // Becomes the pearl object's id once it is added to the document, and otherwise
                // stays empty.
                var groupId = Guid.Empty;
                // po stays null when _pearl is null. That skips the attribute step and makes the
                // grouping step use the three local ids.
                PearlObject po = null;
                //Agregar al documento las nuevas componentes con perlas parametrizadas
                if (_pearl != null)
                {
                    // All deletions and additions below go into one undo record, which is closed
                    // after both branches.
                    var undoserial = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.sPearl);

                    // Builds the custom document object from the pearl and its three breps. Its
                    // WireId and CalotteId are filled in by the branches below.
                    po = new PearlObject(
                        _pearl,
                        _pearl.BrepWire,
                        _pearl.BrepCalotte,
                        _pearl.BrepPearl,
                        _pearl.Parameters);

                    // Edit mode: the material indices read on load replace the defaults, and every
                    // old object is replaced by a new one.
                    if (_pearlSelected != null)
                    {
                        attrGold = new ObjectAttributes
                        {
                            MaterialSource = ObjectMaterialSource.MaterialFromObject,
                            MaterialIndex = _pearlWireMaterialIndex,
                            LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                        };
                        if (_pearlCalotteMaterialIndex > 0)
                        {
                            attrPearl = new ObjectAttributes
                            {
                                MaterialSource = ObjectMaterialSource.MaterialFromObject,
                                MaterialIndex = _pearlCalotteMaterialIndex,
                                LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                            };
                        }

                        //Se eliminan los componentes que ya forman de la pearls para crear los objetos nuevos
                        if (_pearlSelected.WireId != Guid.Empty)
                        {
                            // The old part is deleted and the current brep, if any, is added as a
                            // new object, so the part gets a new id that is stored back on the
                            // pearl object.
                            var ok = RhinoDoc.ActiveDoc.Objects.Delete(_pearlSelected.WireId, true);
                            // When the wire is switched off, BrepWire is null, so the old wire is
                            // only deleted and WireId stays empty.
                            po.WireId = _pearl.BrepWire != null ? RhinoDoc.ActiveDoc.Objects.AddBrep(_pearl.BrepWire) : Guid.Empty;
                            po.Pearl.BrepWire = _pearl.BrepWire;
                            wireId = po.WireId;
                        }
                        else if (_pearl.BrepWire != null)
                        {
                            // The old pearl had no wire, so a wire object is added only when the
                            // current settings produce a wire brep.
                            wireId = RhinoDoc.ActiveDoc.Objects.AddBrep(_pearl.BrepWire);
                            po.WireId = wireId;
                            po.Pearl.BrepWire = _pearl.BrepWire;
                        }

                        if (_pearlSelected.CalotteId != Guid.Empty)
                        {
                            var ok = RhinoDoc.ActiveDoc.Objects.Delete(_pearlSelected.CalotteId, true);
                            // The calotte follows the same rule: the old one is deleted, and a new
                            // one is added only when BrepCalotte exists.
                            po.CalotteId = _pearl.BrepCalotte != null ? RhinoDoc.ActiveDoc.Objects.AddBrep(_pearl.BrepCalotte) : Guid.Empty;
                            po.Pearl.BrepCalotte = _pearl.BrepCalotte;
                            calotteId = po.CalotteId;
                        }
                        else if (_pearl.BrepCalotte != null)
                        {
                            calotteId = RhinoDoc.ActiveDoc.Objects.AddBrep(_pearl.BrepCalotte);
                            po.CalotteId = calotteId;
                            po.Pearl.BrepCalotte = _pearl.BrepCalotte;
                        }

                        //Se agrega el parametrizado
                        var ok1 = RhinoDoc.ActiveDoc.Objects.Delete(_pearlSelected.Id, true);
                        // The new pearl object is added with its brep geometry after the old one
                        // is deleted. It therefore has a new id, which groupId records.
                        RhinoDoc.ActiveDoc.Objects.AddRhinoObject(po, po.BrepGeometry);
                        groupId = po.Id;
                    }
                    else
                    {
                        // New pearl: each part brep that exists is added as a plain brep, and its
                        // id is kept for the attributes and the group.
                        if (_pearl.BrepWire != null)
                        {
                            wireId = RhinoDoc.ActiveDoc.Objects.AddBrep(_pearl.BrepWire);
                            po.Pearl.BrepWire = _pearl.BrepWire;
                        }

                        if (_pearl.BrepCalotte != null)
                        {
                            calotteId = RhinoDoc.ActiveDoc.Objects.AddBrep(_pearl.BrepCalotte);
                            po.Pearl.BrepCalotte = _pearl.BrepCalotte;
                        }

                        // The pearl object itself is added only when BrepPearl exists, with the
                        // part ids stored on it. If BrepPearl does not exist, groupId stays empty.
                        if (_pearl.BrepPearl != null)
                        {
                            po.WireId = wireId;
                            po.CalotteId = calotteId;
                            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(po);
                            groupId = po.Id;
                        }
                    }

                    // Closes the undo record opened above, so one undo reverts the whole
                    // replacement or addition.
                    var ok2 = RhinoDoc.ActiveDoc.EndUndoRecord(undoserial);
                }

                if (po != null)
                {
                    // The pearl object gets attrGold. In edit mode that carries the material index
                    // read from the old pearl object.
                    var ok = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(
                        new ObjRef(po),
                        attrGold,
                        true);
                }

                if (wireId != Guid.Empty)
                {
                    // The wire gets attrPearl, the same attributes as the calotte.
                    RhinoDoc.ActiveDoc.Objects.ModifyAttributes(wireId, attrPearl, true);
                }

                if (calotteId != Guid.Empty)
                {
                    var ok1 = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(calotteId, attrPearl, true);
                }

                // Saved only on accept, so the next new pearl starts from these box values.
                SaveRegistryParameters();

                //Generar un grupo con las tres piezas.
                var objectId = new List<Guid>();
                // Chooses the ids to group. If a wire or calotte was added, or no pearl object was
                // built, the three local ids are used; otherwise the ids stored on po are used.
                // Example: a new pearl with the wire and calotte both off adds no parts, so the
                // second branch groups po.CalotteId, po.WireId (both empty) and po.Id.
                if (wireId != Guid.Empty ||
                    calotteId != Guid.Empty ||
                    (po == null))
                {
                    objectId.Add(wireId);
                    objectId.Add(calotteId);
                    objectId.Add(groupId);
                }
                else
                {
                    objectId.Add(po.CalotteId);
                    objectId.Add(po.WireId);
                    objectId.Add(po.Id);
                }

                // A fresh Guid in the name keeps every pearl group's name distinct.
                var groupName = RGLocalization.Localize.sPearls + "-" + Guid.NewGuid();
                var i = RhinoDoc.ActiveDoc.Groups.Add(groupName, objectId);
                
            }

            // The base class does its own closing work after the document changes.
            base.KillControl(addToDoc);
        }

        #endregion

        #region Eventos

        /// <summary>
        /// handles the Load event of the UserControlPerlParameter control to load initial settings.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void UserControlPerlParameter_Load(object sender, EventArgs e)
        {
            // Default preview materials: the first library pearl material for the pearl, and for
            // the parts the settings' default metal, or the first library metal when no default is
            // set.
            _rhinoGoldWireMaterial = RG.Kernel.LibraryMaterial.GetFirstPearlMaterial();

            _displayWireMaterial = _rhinoGoldWireMaterial.GetDisplayMaterial();

            _rhinoGoldCalotteMaterial = RG.RhinoGoldSettings.Settings.DefaultMetalMaterial ??
                                        RG.Kernel.LibraryMaterial.GetFirstMetalMaterial();

            _displayCalotteMaterial = _rhinoGoldCalotteMaterial.GetDisplayMaterial();

            // GetSelectedObjects(false, false) leaves out lights and grips.
            var selectedObjects = new List<RhinoObject>(
                        RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false));
            // This is the same list instance as _hiddenObjectIds, so every id added here is one
            // that KillControl shows again.
            var selectedObjectsIds= _hiddenObjectIds;

            // Every selected object is hidden. When several pearl objects are selected, the last
            // one in the loop becomes the pearl being edited.
            foreach (var selectedObject in selectedObjects)
            {
                if (selectedObject is PearlObject)
                {
                    _pearlSelected = selectedObject as PearlObject;
                    selectedObjectsIds.Add(selectedObject.Id);
                    RhinoDoc.ActiveDoc.Objects.Hide(_pearlSelected.Id, true);
                }
                else
                {
                    selectedObjectsIds.Add(selectedObject.Id);
                    RhinoDoc.ActiveDoc.Objects.Hide(selectedObject.Id, true);
                }
            }

            if (_pearlSelected != null)
            {
                _editPearl = true;
                // The pearl object's own material becomes the pearl preview material and the index
                // applied to the new pearl object on accept.
                Material material = _pearlSelected.GetMaterial(true);
                _displayWireMaterial = new DisplayMaterial(material);
                _pearlWireMaterialIndex = material.MaterialIndex;

                if (_pearlSelected.CalotteId != Guid.Empty && RhinoDoc.ActiveDoc.Objects.Find(_pearlSelected.CalotteId) != null)
                {
                    // A part whose stored id no longer refers to an existing object is skipped.
                    Material materialCalotte = RhinoDoc.ActiveDoc.Objects.Find(_pearlSelected.CalotteId).GetMaterial(true);
                    _displayCalotteMaterial = new DisplayMaterial(materialCalotte);
                    _pearlCalotteMaterialIndex = materialCalotte.MaterialIndex;
                }

                // The wire's material is read after the calotte's and writes the same two fields.
                // When both parts exist, the wire's material is the one kept for the preview and
                // for accept.
                if (_pearlSelected.WireId != Guid.Empty && RhinoDoc.ActiveDoc.Objects.Find(_pearlSelected.WireId) != null)
                {
                    Material materialWire = RhinoDoc.ActiveDoc.Objects.Find(_pearlSelected.WireId).GetMaterial(true);
                    _displayCalotteMaterial = new DisplayMaterial(materialWire);
                    _pearlCalotteMaterialIndex = materialWire.MaterialIndex;
                }

                // The preview works directly on the selected object's Pearl, so its parameters are
                // copied first to give cancel something to restore.
                _pearl = _pearlSelected.Pearl;
                if (_pearl.Parameters != null)
                {
                    _pearlSelectedParameters = new EvroTra.Geometry.Pearl.PearlParameters();
                    CopyParameters(_pearl.Parameters, _pearlSelectedParameters);
                }
                // Computes the breps so the preview has geometry before any box changes.
                _pearl.Compute();
            }


            // Edit mode: the boxes show the pearl's values. Each assignment that changes a box
            // fires its handler, which writes the same value back and recomputes. A stored value
            // above a box's Maximum, such as an angle above 90, throws.
            if (_pearlSelected != null && _pearl.Parameters != null)
            {
                numericUpDown1.Value = Convert.ToDecimal(_pearl.Parameters.PearlDiameter);
                checkBoxWire.Checked = _pearl.Parameters.EnableWire;
                numericUpDown2.Value = Convert.ToDecimal(_pearl.Parameters.WireDiameter);
                numericUpDown3.Value = Convert.ToDecimal(_pearl.Parameters.WireLength);
                checkBoxCalotte.Checked = _pearl.Parameters.EnableCalotte;
                numericUpDown4.Value = Convert.ToDecimal(_pearl.Parameters.CalotteAngle);
                numericUpDown5.Value = Convert.ToDecimal(_pearl.Parameters.CalotteThickness);
            }
            else
            {
                #region Registry

                // Runs for a new pearl. The handlers it calls return early because _pearl is still
                // null here.
                LoadRegistryParameters();

                #endregion

                // The values are read back from the boxes, so the new pearl starts from the
                // registry values or the defaults.
                var sizePearl = Convert.ToDouble(numericUpDown1.Value);
                var wireDiameter = Convert.ToDouble(numericUpDown2.Value);
                var wireLength = Convert.ToDouble(numericUpDown3.Value);
                var calotteThickness = Convert.ToDouble(numericUpDown5.Value);
                var calotteAngle = Convert.ToDouble(numericUpDown4.Value);

                // WorldXY places the new pearl at the world origin until a placement tool moves
                // it. EnableWire and EnableCalotte come from the check boxes, which start checked
                // and are not stored in the registry.
                var pearlParameters = new EvroTra.Geometry.Pearl.PearlParameters
                {
                    Plane = Plane.WorldXY,
                    PearlDiameter = sizePearl,
                    EnableWire = checkBoxWire.Checked,
                    WireDiameter = wireDiameter,
                    WireLength = wireLength,
                    EnableCalotte = checkBoxCalotte.Checked,
                    CalotteThickness = calotteThickness,
                    CalotteAngle = calotteAngle
                };

                // From here on every handler finds a pearl and updates it.
                _pearl = new EvroTra.Geometry.Pearl.Pearl(pearlParameters);
            }

            // Hooked only after _pearl exists. Both bounding-box events share one handler, so the
            // preview is included both in the view bounds and in zoom extents.
            DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.PostDrawObjects += DisplayPipeline_PostDrawObjects;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #region Dimensiones
        /// <summary>
        /// Handles the ValueChanged event of the numericUpDown1 control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // Returns while the pearl does not exist yet, for example when InitializeComponent or
            // LoadRegistryParameters sets the box.
            if (_pearl == null)
            {
                return;
            }

            // Writes the box value into the shared parameters and recomputes the breps. The redraw
            // then lets PostDrawObjects show the result; for example, 8.00 in the box gives
            // PearlDiameter 8.0.
            _pearl.Parameters.PearlDiameter = Convert.ToDouble(numericUpDown1.Value);
            _pearl.Compute();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Handles the ValueChanged event of the numericUpDown2 control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            if (_pearl == null)
            {
                return;
            }

            // Same path as the size box: the value goes into WireDiameter, then Compute, then a
            // redraw.
            _pearl.Parameters.WireDiameter = Convert.ToDouble(numericUpDown2.Value);
            _pearl.Compute();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Handles the ValueChanged event of the numericUpDown3 control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void numericUpDown3_ValueChanged(object sender, EventArgs e)
        {
            if (_pearl == null)
            {
                return;
            }

            // Wire length follows the same write, compute and redraw path.
            _pearl.Parameters.WireLength = Convert.ToDouble(numericUpDown3.Value);
            _pearl.Compute();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Handles the ValueChanged event of the numericUpDown4 control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void numericUpDown4_ValueChanged(object sender, EventArgs e)
        {
            if (_pearl == null)
            {
                return;
            }

            // The angle box has a maximum of 90, so CalotteAngle is never set above 90 from here.
            _pearl.Parameters.CalotteAngle = Convert.ToDouble(numericUpDown4.Value);
            _pearl.Compute();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Handles the ValueChanged event of the numericUpDown5 control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void numericUpDown5_ValueChanged(object sender, EventArgs e)
        {
            if (_pearl == null)
            {
                return;
            }

            // Calotte thickness follows the same write, compute and redraw path.
            _pearl.Parameters.CalotteThickness = Convert.ToDouble(numericUpDown5.Value);
            _pearl.Compute();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #endregion
        #region Checks
        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxEnableCalotte control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void checkBoxEnableCalotte_CheckedChanged(object sender, EventArgs e)
        {
            // The calotte inputs are enabled or disabled before the null check, so they follow the
            // check box even before the pearl exists.
            panel3.Enabled = checkBoxCalotte.Checked;
            if (_pearl == null)
            {
                return;
            }

            // The flag goes into the parameters and Compute rebuilds the pearl, so the preview
            // follows the check box.
            _pearl.Parameters.EnableCalotte = checkBoxCalotte.Checked;
            _pearl.Compute();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxEnableWire control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void checkBoxEnableWire_CheckedChanged(object sender, EventArgs e)
        {
            // The wire inputs follow the check box even while _pearl is null.
            panel2.Enabled = checkBoxWire.Checked;
            if (_pearl == null)
            {
                return;
            }

            _pearl.Parameters.EnableWire = checkBoxWire.Checked;
            _pearl.Compute();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion

        #region Posicionar
        /// <summary>
        /// Moves the pearl on the active construction plane: while the mouse moves the pearl
        /// follows the cursor, and the final pick decides where it stays.
        /// </summary>
        private void toolButton2_Click(object sender, EventArgs e)
        {
            if (_pearl == null)
            {
                return;
            }

            // Takes the mouse and focus away from the panel so the point pick receives input in
            // the viewport.
            RhinoApp.ReleaseMouseCapture();
            RhinoApp.SetFocusToMainWindow();
            // Clears the selection so the pick starts with nothing selected.
            RhinoDoc.ActiveDoc.Objects.UnselectAll();
            var getPoint = new GetPoint();
            // The plane is held in a one-element array. The mouse-move lambda replaces it, and the
            // code after Get reads the last value.
            var plane = new[] { RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane() };
            var h = new EventHandler<GetPointMouseEventArgs>(
                 (ss, ee) =>
                 {
                     if (ee == null)
                     {
                         return;
                     }
                     // Copies the plane and moves only its origin, so the construction plane's
                     // axes are kept.
                     plane[0] = new Plane(plane[0])
                     {
                         Origin = ee.Point
                     };
                     // Each mouse move recomputes the pearl at the cursor, and the preview shows
                     // it on the next redraw.
                     _pearl.Parameters.Plane = plane[0];
                     _pearl.Compute();
                 });
            getPoint.MouseMove += h;

            // Constrains the pick to the construction plane.
            var ok2 = getPoint.Constrain(plane[0], false);
            getPoint.AcceptPoint(true);
            // AcceptNothing lets Enter end the pick without a point.
            getPoint.AcceptNothing(true);


            // Get blocks until the user picks a point, presses Enter or cancels.
            var go = getPoint.Get();

            // After a pick, the plane from the last mouse move is kept. Any other result, such as
            // Enter or Escape, sends the pearl back to WorldXY at the world origin.
            if (getPoint.Result() == GetResult.Point)
            {
                _pearl.Parameters.Plane = plane[0];
                _pearl.Compute();
            }
            else
            {
                _pearl.Parameters.Plane = plane[0] = Plane.WorldXY;
                _pearl.Compute();
            }
            // The handler is removed and the getter disposed before the final redraw.
            getPoint.MouseMove -= h;
            getPoint.Dispose();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Places the pearl on surfaces. Every brep, surface and extrusion in the document is
        /// meshed into one mesh, which constrains the pick and supplies the normal.
        /// </summary>
        private void toolPosicionarSuperficie_Click(object sender, EventArgs e)
        {
            if (_pearl == null)
            {
                return;
            }

            RhinoDoc.ActiveDoc.Objects.UnselectAll();
            var getPoint = new GetPoint();
            var plane = Plane.WorldXY;
            var allMeshes = new Mesh();
            var brepObject = RhinoDoc.ActiveDoc.Objects.FindByObjectType(ObjectType.Brep);
            var surfObject = RhinoDoc.ActiveDoc.Objects.FindByObjectType(ObjectType.Surface);
            var extrusionObject = RhinoDoc.ActiveDoc.Objects.FindByObjectType(ObjectType.Extrusion);

            foreach (var rhinoObject in brepObject)
            {
                var brep = rhinoObject.Geometry as Brep;
                // CreateFromBrep can return several meshes for one brep; all of them are appended
                // into allMeshes.
                var meshes = Mesh.CreateFromBrep(brep);

                foreach (var mesh in meshes)
                {
                    allMeshes.Append(mesh);
                }
            }

            foreach (var rhinoObject in surfObject)
            {
                var surf = rhinoObject.Geometry as Surface;

                if (surf != null)
                {
                    // Surfaces are converted to breps so they can be meshed the same way.
                    var meshes = Mesh.CreateFromBrep(surf.ToBrep());

                    foreach (var mesh in meshes)
                    {
                        allMeshes.Append(mesh);
                    }
                }
            }

            foreach (var rhinoObject in extrusionObject)
            {
                var extrusion = rhinoObject.Geometry as Extrusion;

                if (extrusion != null)
                {
                    // Extrusions are converted to breps in the same way.
                    var meshes = Mesh.CreateFromBrep(extrusion.ToBrep());

                    foreach (var mesh in meshes)
                    {
                        allMeshes.Append(mesh);
                    }
                }
            }

            var h = new EventHandler<GetPointMouseEventArgs>(
                (ss, ee) =>
                    {
                        if (ee == null)
                        {
                            return;
                        }

                        Vector3d normal;
                        Point3d pp;
                        // Searches for the nearest mesh point within 10 units of the cursor.
                        // Example: a cursor 3 units from a face gives a plane at the nearest
                        // point, with Z along the face normal.
                        var i = allMeshes.ClosestPoint(ee.Point, out pp, out normal, 10);

                        // An Unset point is taken as no hit. In that case the construction plane,
                        // moved to the cursor, is used instead.
                        if (pp == Point3d.Unset)
                        {
                            plane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
                            plane.Origin = ee.Point;
                        }
                        else
                        {
                            // A plane built from a point and a normal aligns the pearl's Z axis
                            // with the mesh normal.
                            plane = new Plane(pp, normal);
                        }

                        _pearl.Parameters.Plane = plane;
                        _pearl.Compute();
                    });
            getPoint.MouseMove += h;

            // The second argument allows points off the mesh, so the fallback branch above can be
            // reached.
            var ok2 = getPoint.Constrain(allMeshes, true);
            getPoint.AcceptPoint(true);
            getPoint.AcceptNothing(true);


            var go = getPoint.Get();

            // After a pick, the plane from the last mouse move is kept; any other result resets
            // the pearl to WorldXY.
            if (getPoint.Result() == GetResult.Point)
            {
                _pearl.Parameters.Plane = plane;
                _pearl.Compute();
            }
            else
            {
                _pearl.Parameters.Plane = plane = Plane.WorldXY;
                _pearl.Compute();
            }
            getPoint.MouseMove -= h;
            getPoint.Dispose();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Places the pearl on the curve nearest to the cursor, using the curve's frame at the
        /// closest point.
        /// </summary>
        private void toolPosicionarATRECTA_Click(object sender, EventArgs e)
        {
            if (_pearl == null)
            {
                return;
            }

            RhinoDoc.ActiveDoc.Objects.UnselectAll();
            
            #region Corvas

            var crv2 = new List<Curve>();
            // Collects every curve object in the document.
            var l1 = RhinoDoc.ActiveDoc.Objects.FindByObjectType(ObjectType.Curve);

            // Only a null result ends the tool. An empty list still runs the pick, and the plane
            // then stays WorldXY.
            if (l1 == null)
            {
                return;
            }
            crv2.AddRange(l1.Select(a => a.Geometry as Curve));

            #endregion

            var getPoint = new GetPoint();
            var plane = Plane.WorldXY;
            var h = new EventHandler<GetPointMouseEventArgs>(
                (ss, ee) =>
                {
                    if (ee == null)
                    {
                        return;
                    }

                    #region ClosestPoint.

                    var pnt = ee.Point;

                    // Keeps the curve whose closest point is nearest the cursor. Only that curve's
                    // frame ends up in plane.
                    var distance = Double.MaxValue;

                    foreach (var crv in crv2)
                    {
                        double parameter;
                        var val = crv.ClosestPoint(pnt, out parameter);
                        var p = crv.PointAt(parameter);

                        if ((p.DistanceTo(pnt) < distance))
                        {
                            distance = p.DistanceTo(pnt);
                            // FrameAt gives a plane at that parameter with X along the curve's
                            // tangent, written into the shared plane.
                            var isOnCurve = crv.FrameAt(parameter, out plane);
                            // A frame whose Z axis points downward is flipped and then rotated 90
                            // degrees about its new normal. Example: a normal of (0,0,-1) becomes
                            // (0,0,1).
                            if (plane.Normal.Z < 0)
                            {
                                plane.Flip();
                                var ok = plane.Rotate(RhinoMath.ToRadians(90), plane.Normal);
                            }
                        }
                    }
                    #endregion

                    _pearl.Parameters.Plane = plane;
                    _pearl.Compute();
                });
            // Allows constraint options and turns off the construction-plane constraint, so the
            // cursor point is free before it is matched to the nearest curve.
            getPoint.PermitConstraintOptions(true);
            var ok2 = getPoint.ConstrainToConstructionPlane(false);
            getPoint.AcceptPoint(true);
            getPoint.AcceptNothing(true);
            getPoint.MouseMove += h;

            var go = getPoint.Get();

            // After a pick, the last curve frame is kept; any other result resets the pearl to
            // WorldXY.
            if (getPoint.Result() == GetResult.Point)
            {
                _pearl.Parameters.Plane = plane;
                _pearl.Compute();
            }
            else
            {
                _pearl.Parameters.Plane = plane = Plane.WorldXY;
                _pearl.Compute();
            }
            getPoint.MouseMove -= h;
            getPoint.Dispose();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #endregion
        #region Seleccionar punto para posición de perla.
        /// <summary>
        /// Asks for one point object and moves the pearl's origin onto it, keeping the active
        /// construction plane's axes. While the prompt is open, a text prompt is drawn in the view.
        /// </summary>
        private void toolButtonXSelectPoint_Click(object sender, EventArgs e)
        {
            var hpostdraw = new EventHandler<Rhino.Display.DrawEventArgs>(
                (ss, ee) =>
                {
                    if (ee == null)
                    {
                        return;
                    }

                    int left;
                    int top;
                    int width;
                    int height;
                    bool vp = ee.Viewport.GetScreenPort(out left, out top, out width, out height, out width, out height);
                    int centerx = (left + top) / 2;
                    var p = new Rhino.Geometry.Point2d(centerx, 10); // Display the message at the top.
                    // The prompt is drawn only in the active view.
                    if (ee.RhinoDoc.Views.ActiveView == ee.Display.Viewport.ParentView)
                    {
                        // Nothing is drawn when the localized text is empty.
                        if (!string.IsNullOrEmpty(RGLocalization.Localize.sSelect_Point))
                        {
                            ee.Display.Draw2dText(RGLocalization.Localize.sSelect_Point, Color.Black, p, true);
                        }
                    }
                });
            // Hooked only for the duration of the GetOneObject prompt and removed right after it,
            // whatever its result.
            DisplayPipeline.PostDrawObjects += hpostdraw;

            Rhino.DocObjects.ObjRef obj;
            var goPoint = RhinoGet.GetOneObject(RGLocalization.Localize.sSelect_points_to_place_Gems, false, ObjectType.Point, out obj);

            DisplayPipeline.PostDrawObjects -= hpostdraw;
            // The construction plane keeps its axes; only its origin changes.
            var plane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
            if (obj != null)
            {
                var point = obj.Point();
                if (point != null)
                {
                    // The center of a point's bounding box is the point itself.
                    plane.Origin = point.GetBoundingBox(false).Center;

                    _pearl.Parameters.Plane = plane;
                    _pearl.Compute();
                }
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #endregion

        /// <summary>
        /// Asks for a point object and then one or more breps. The pearl goes to the nearest mesh
        /// point of those breps, with Z along the mesh normal there.
        /// </summary>
        private void toolButtonXSelectPointSurface_Click(object sender, EventArgs e)
        {
            var hpostdraw = new EventHandler<Rhino.Display.DrawEventArgs>(
                (ss, ee) =>
                {
                    if (ee == null)
                    {
                        return;
                    }

                    int left, top, width, height;
                    bool vp = ee.Viewport.GetScreenPort(out left, out top, out width, out height, out width, out height);
                    int centerx = (left + top) / 2;
                    var p = new Rhino.Geometry.Point2d(centerx, 10); // Display the message at the top.
                    if (ee.RhinoDoc.Views.ActiveView == ee.Display.Viewport.ParentView)
                    {
                        if (!string.IsNullOrEmpty(RGLocalization.Localize.sSelect_Point))
                        {
                            ee.Display.Draw2dText(RGLocalization.Localize.sSelect_Point, Color.Black, p, true);
                        }
                    }
                });
            DisplayPipeline.PostDrawObjects += hpostdraw;

            Rhino.DocObjects.ObjRef obj;

            var goPoint = RhinoGet.GetOneObject(RGLocalization.Localize.sSelect_points, false, ObjectType.Point, out obj);
            // If no point is chosen, the prompt text is unhooked before returning.
            if (obj == null)
            {
                DisplayPipeline.PostDrawObjects -= hpostdraw;
                return;
            }
            // The point's location, taken as the center of its bounding box.
            Point3d pnt = obj.Geometry().GetBoundingBox(false).Center;

            Rhino.DocObjects.ObjRef[] objRefs;
            var goSelect = Rhino.Input.RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_surfaces, false, ObjectType.Brep, out objRefs);
            // The prompt text is unhooked after the surface prompt, whatever its result.
            DisplayPipeline.PostDrawObjects -= hpostdraw;
            if (objRefs == null || objRefs.Length == 0)
            {
                return;
            }

            var mesh = new Mesh();


            if (objRefs != null)
                foreach (var rhinoObject in objRefs)
                {
                    var brep = rhinoObject.Brep();
                    // Each selected brep is meshed and appended into one mesh for a single
                    // closest-point search.
                    var meshes = Mesh.CreateFromBrep(brep);

                    foreach (var m in meshes)
                    {
                        mesh.Append(m);
                    }
                }

            Point3d pp;
            Vector3d normal;
            // A maximum distance of 0 means no distance limit, so the nearest point on the
            // selected breps is always searched.
            var i = mesh.ClosestPoint(pnt, out pp, out normal, 0);

            // The pearl's origin goes to the nearest mesh point, with its Z axis along the mesh
            // normal.
            _pearl.Parameters.Plane = new Plane(pp, normal);
            _pearl.Compute();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #region Botones OnClick
        /// <summary>
        /// Handles the Click event of the buttonOk control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Accept: KillControl's parameter defaults to true, which adds or replaces the pearl
            // in the document.
            KillControl();
        }

        /// <summary>
        /// Handles the Click event of the buttonCancel control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Cancel: false skips all document changes and restores the edited pearl's parameters.
            KillControl(false);
        }
        /// <summary>
        /// Handles the Click event of the buttonHelp control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // Opens the help topic registered under this key.
            EvroTra.Tools.Help.RunHelp("GemsPerls");
        }
        #endregion 
        #endregion

        #region Metodos auxiliares

        /// <summary>
        /// Adds the box of each existing part brep to the view's bounds, so the preview is not
        /// clipped and zoom extents include it.
        /// </summary>
        private void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (_pearl == null)
            {
                return;
            }

            if (_pearl.BrepPearl != null)
            {
                e.IncludeBoundingBox(_pearl.BrepPearl.GetBoundingBox(false));
            }

            if (_pearl.BrepCalotte != null)
            {
                e.IncludeBoundingBox(_pearl.BrepCalotte.GetBoundingBox(false));
            }

            if (_pearl.BrepWire != null)
            {
                e.IncludeBoundingBox(_pearl.BrepWire.GetBoundingBox(false));
            }
        }

        /// <summary>
        /// Runs after the document objects are drawn and shades each existing part with its preview
        /// material.
        /// </summary>
        private void DisplayPipeline_PostDrawObjects(object sender, DrawEventArgs e)
        {
            if (_pearl == null)
            {
                return;
            }

            if (_pearl.BrepPearl != null)
            {
                // The pearl itself uses _displayWireMaterial, which comes from the library pearl
                // material or from the edited pearl object.
                Utils.DrawBrepShadedWithMaterial(_pearl.BrepPearl, e, _displayWireMaterial);
            }

            if (_pearl.BrepCalotte != null)
            {
                Utils.DrawBrepShadedWithMaterial(_pearl.BrepCalotte, e, _displayCalotteMaterial);
            }

            if (_pearl.BrepWire != null)
            {
                // The wire is shaded with the same material as the calotte.
                Utils.DrawBrepShadedWithMaterial(_pearl.BrepWire, e, _displayCalotteMaterial);
            }
        }

        /// <summary>
        /// Pressing Enter reruns the box's handler, so the pearl is recomputed from Value at once
        /// without waiting for ValueChanged.
        /// </summary>
        private void numericUpDown1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericUpDown1_ValueChanged(sender, null);
            }
        }

        /// <summary>
        /// Enter reapplies the wire diameter in the same way.
        /// </summary>
        private void numericUpDown2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericUpDown2_ValueChanged(sender, null);
            }
        }

        /// <summary>
        /// Enter reapplies the wire length in the same way.
        /// </summary>
        private void numericUpDown3_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericUpDown3_ValueChanged(sender, null);
            }
        }

        /// <summary>
        /// Enter reapplies the calotte angle in the same way.
        /// </summary>
        private void numericUpDown4_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericUpDown4_ValueChanged(sender, null);
            }
        }

        /// <summary>
        /// Enter reapplies the calotte thickness in the same way.
        /// </summary>
        private void numericUpDown5_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericUpDown5_ValueChanged(sender, null);
            }
        }

        /// <summary>
        /// Copies the eight fields one by one into an existing object, so the target keeps its
        /// identity. Plane is a struct, so later edits to one object do not affect the other.
        /// </summary>
        private static void CopyParameters(EvroTra.Geometry.Pearl.PearlParameters from, EvroTra.Geometry.Pearl.PearlParameters to)
        {
            to.Plane = from.Plane;
            to.PearlDiameter = from.PearlDiameter;
            to.EnableWire = from.EnableWire;
            to.WireDiameter = from.WireDiameter;
            to.WireLength = from.WireLength;
            to.EnableCalotte = from.EnableCalotte;
            to.CalotteThickness = from.CalotteThickness;
            to.CalotteAngle = from.CalotteAngle;
        }
        #endregion
    }
}
