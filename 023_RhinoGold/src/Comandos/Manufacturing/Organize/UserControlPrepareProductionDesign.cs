/*
 * Declares the child controls and holds the construction and teardown, the button and combo box
 * handlers, and the Rhino display hooks that draw the printer beds. The constructor loads printer
 * definitions and creates the nesting worker. The Load handler subscribes to the display pipeline
 * and the printer-list event and restores the last printer; selecting a printer builds the bed
 * box, plate slab and centering transform. Parts come from mesh selection or STL import,
 * PrepareParameters turns the distances and current printer into a nesting run, and
 * GetGeometryTransformed expands kernel transforms into placed geometry. KillControl removes every
 * hook, optionally deletes the generated objects and saves the printer choice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Icons;
using Rhino;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.UI.Controls;
using RhinoGold.UI.Settings;
using EvroTra;
using EvroTra.Manufacturing;
using EvroTra.Tools;
using RhinoNestKernel;
using RhinoNestKernel.Kernel.Nesting;
using RhinoNestKernel.Kernel.Sheet;
using RhinoNestKernel.Nesting;
using IXVANOR;
using Control = System.Windows.Forms.Control;
using Panel = System.Windows.Forms.Panel;
using Point = System.Drawing.Point;
using ToolTip = System.Windows.Forms.ToolTip;
using Register = IXVANOR.Register;


namespace RhinoGold.Comandos.Manufacturing.Organize
{
    using Transform = Rhino.Geometry.Transform;
    public partial class UserControlPrepareProduction: MainRhinoGoldUserControl
    {
        #region Private fields

        private Panel panelMain;
        private Panel panelObjects;

        private PanelEx panelTopic;
        private GroupPanel groupMachine;
        private GroupPanel groupObjects;
        private TableLayoutPanel tableLayoutDistances;

        private Panel panelPrintersParameters;
        private GroupPanel groupPrinterParameters;
        private TableLayoutPanel tablePrinterParameters;
        private TableLayoutPanel tableButtons;


        private ButtonX buttonOK;

        private ButtonX buttonHelp;

        private ButtonX buttonCancel;

        private ComboBox comboboxMachine;

        private ButtonX buttonPrinterSettings;
        private ProgressBarX progressBar;

        private PictureBox imageDistanceObjects;
        private PictureBox imageDistanceBorder;
        private NumericUpDown numericUpDownDistanceItem;
        private NumericUpDown numericUpDownDistanceBorder;
        private ButtonX buttonOrganizeObjects;
        private ButtonX buttonAddObjects;
        private TableLayoutPanel tableLayoutMain;
        private ButtonX buttonImportSTL;

        #endregion

        #region Construction & destruction

        /// <summary>
        /// InitializeComponent must run first because the following calls touch controls.
        /// LoadPrinters can close the control when no printer is defined, before
        /// _GeneratedObjectsIds exists, which KillControl's null-conditional check tolerates.
        /// </summary>
        public UserControlPrepareProduction(): base(RGLocalization.Common.com3dPrinterOrganize)
        {
            InitializeComponent();
            SetLanguage();
            ApplyThemeColors();
            LoadPrinters();

            _ResultKernels  = new RhinoNestKernel.ObjectManager();
            _WorkerNesting  = new System.ComponentModel.BackgroundWorker { WorkerSupportsCancellation = true };
            _WorkerNesting.DoWork             += XWorker_DoWork;
            _WorkerNesting.RunWorkerCompleted += XWorker_RunWorkerCompleted;
            _GeneratedObjectsIds   = new List<Guid>();
            
            _BedTransformList = new List<Transform>();
        }

        /// <summary>
        /// With addToDoc false, as from the cancel button or when no printer exists, the organized
        /// copies are deleted; with true, as from OK, they stay in the document. The handlers are
        /// detached in both cases so the beds stop drawing.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            DisplayPipeline.PostDrawObjects                 -= OnPostDrawObjects;
            DisplayPipeline.CalculateBoundingBox            -= OnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnCalculateBoundingBox;
            ManufacturingControl.PrinterListChanged -= OnPrinterListChanged;

            // Only the discard path removes the generated objects.
            if (addToDoc == false)
            {
                if (_GeneratedObjectsIds?.Count > 0)
                {
                    RhinoDoc doc = RhinoDoc.ActiveDoc;
                    var ot = doc?.Objects;
                    int xamount = ot?.Delete(_GeneratedObjectsIds, true) ?? 0;
                }

                RhinoDoc.ActiveDoc?.Views?.Redraw();

            }

            SaveOnOptions();
            base.KillControl(addToDoc);
        }

        #endregion

        #region Event handling

        private void OnImportMeshes_Click(object sender, EventArgs e)
        {
            RhinoApp.ReleaseMouseCapture();

            // Only meshes can be picked, and picking one member of a group selects the whole
            // group.
            GetObject customGetObjectModified = new GetObject
            {
                GroupSelect    = true,
                GeometryFilter = ObjectType.Mesh
            };
            customGetObjectModified.SetCommandPrompt(RGLocalization.Localize.sSelect_mesh_objects);
            customGetObjectModified.AcceptNothing(true);

            // At least one object is required, and 0 as the maximum leaves the count open.
            GetResult resultSelectObjects = customGetObjectModified.GetMultiple(1, 0);
            ObjRef[]  xindices            = customGetObjectModified.Objects();
            if (resultSelectObjects != GetResult.Object || xindices == null || xindices.Length == 0)
                return;
            var xobjects     = new List<RhinoObject>(xindices.Length);
            var xobjectsList = new List<Guid>(xindices.Length);
            foreach (ObjRef xindex in xindices)
            {
                // One previously organized object in the selection rejects the whole selection, so
                // no nested copy is nested again.
                if (_GeneratedObjectsIds.Contains(xindex.ObjectId))
                {
                    MessageBox.Show(NativeWindow.FromHandle(RhinoApp.MainWindowHandle()), RGLocalization.Localize.sIts_not_allowed_to_select_objects_which_are_the_result_from_the_organize_until_the_command_is_validated_please_select_another_object,
                                                           RGLocalization.Localize.sRhinoGold, MessageBoxButtons.OK);
                    return; //don't add anymore item. repeated...							
                }

                xobjects    .Add(xindex.Object());
                xobjectsList.Add(xindex.ObjectId);
            }

            AddPartsFromObjects(xobjects, xobjectsList);
        }

        /// <summary>
        /// Opens the printer manager; edits made there come back through OnPrinterListChanged.
        /// </summary>
        private void OnOptions_Click(object sender, EventArgs e)
        {
            RhinoApp.RunScript(RGUtilCommands.Manage3DPrinters, true);
        }


        /// <summary>
        /// The cancel button discards the organized copies.
        /// </summary>
        private void OnDeleteClick(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void onShowRunCommand(object sender, EventArgs e)
        {
        }

        private void onShowHelp(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(RGTopics._4_manufacuring_Organize_3D);
        }

        /// <summary>
        /// Each chosen file becomes one part. Its imported objects are deleted from the document
        /// after AddPartsFromObjects has built the nesting object from them, so only the nested
        /// copies appear in the scene.
        /// </summary>
        private void OnShowLoadSTL(object sender, EventArgs e)
        {
            OpenFileDialog fileDialogLoad = new OpenFileDialog
            {
                Multiselect = true,
                Filter      = RGLocalization.Localize.sstl_files_stl_stl,
                CheckFileExists = true
            };

            if (fileDialogLoad.ShowDialog() != DialogResult.OK)
                return;

            foreach (string filename in fileDialogLoad.FileNames)
            {
                StlImporter importSTLTool = new StlImporter(filename);
                importSTLTool.ImportFile();

                List<RhinoObject> xobjects     = importSTLTool.GetMeshObjects();
                List<Guid> xobjectsIds = importSTLTool.GetMeshObjectsGuidIdConnected();

                AddPartsFromObjects(xobjects, xobjectsIds);
                RhinoDoc.ActiveDoc.Objects.Delete(xobjectsIds, true);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }


        /// <summary>
        /// OK keeps the organized copies in the document.
        /// </summary>
        private void OnOKClick(object sender, EventArgs e)
        {
            KillControl();
        }

        /// <summary>
        /// Ignored while a run is active. Previous placements are removed before starting so beds
        /// from the last run are not drawn alongside the new ones.
        /// </summary>
        private void XButtonOrganizeObjects_Click(object sender, EventArgs e)
        {
            if(_WorkerNesting.IsBusy)
                return;
            PrepareUIForCalculation();
            DeletePreviousObjects();
            StopFlashPreview();
            _WorkerNesting.RunWorkerAsync();
        }



        private void onShowDefinitionWindow(object sender, EventArgs e)
        {
            RhinoApp.RunScript(RGUtilCommands.Manage3DPrinters, true);
        }
        /// <summary>
        /// Owner-drawn so that each printer name is centered; the selected row uses the highlight
        /// text brush.
        /// </summary>
        private void OnDrawItemMachineCombobox(object sender, DrawItemEventArgs e)
        {
            // Draw the background
            if (sender is ComboBox xcombo)
            {
                e.DrawBackground();
                if (e.Index >= 0)
                {
                    // Draw the text
                    var xformat = new StringFormat
                    {
                        LineAlignment = StringAlignment.Center,
                        Alignment     = StringAlignment.Center
                    };

                    Brush xbrush = new SolidBrush(xcombo.ForeColor);
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    {
                        xbrush = System.Drawing.SystemBrushes.HighlightText;
                    }
                    e.Graphics.DrawString(xcombo.Items[e.Index].ToString(), xcombo.Font, xbrush, e.Bounds, xformat);
                }
            }
          

        }
        /// <summary>
        /// Switching printers deletes placements made for the old bed, then rebuilds the bed
        /// geometry. With SizeX 200 and SizeY 100, the centering translation is (-100, -50, 0), so
        /// the bed spans -100..100 by -50..50.
        /// </summary>
        private void XComboboxSizeDropDown_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_ListOfMachines == null || _ListOfMachines.Count == 0) return;
            if (comboboxMachine.SelectedIndex < 0 || comboboxMachine.SelectedIndex > _ListOfMachines.Count)
                return;
            DeletePreviousObjects();

            _CurrentMachine = _ListOfMachines[comboboxMachine.SelectedIndex];

            if (_CurrentMachine != null)
            {
                _BedBoudingBox = new BoundingBox(0.0, 0.0, 0.0, _CurrentMachine.SizeX, _CurrentMachine.SizeY,
                                                 _CurrentMachine.SizeZ);
                _BoxBrep = new BoundingBox(0.0, 0.0, -2.5, _CurrentMachine.SizeX, _CurrentMachine.SizeY, 0.0)
                    .ToBrep();
                _BedTransform = Transform.Translation(-_CurrentMachine.SizeX / 2.0, -_CurrentMachine.SizeY / 2.0, 0.0);
            }
            
            UpdatePreviewFlash();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Shifts a bed by its index times the bed width plus the extra gap; bed 0 gets no shift,
        /// and bed 2 on a 200-wide printer gets 400 + 40 = 440 in X.
        /// </summary>
        private Transform GetTransformFromBedNumber(int bedNumber)
        {
            double xxshift = bedNumber * _CurrentMachine.SizeX;
            var xxtraslation = Vector3d.XAxis * xxshift;
            var xxtraslationPrevent = xxtraslation * _PreventOldImageAppear;
            return Transform.Translation(xxtraslation + xxtraslationPrevent);
        }

        /// <summary>
        /// Ignored during a run because the kernel is using the object list; otherwise the object
        /// is removed by its nesting id along with its row.
        /// </summary>
        private void XControlNestingObject_OnDelete(object sender, EventArgs e)
        {
            if (_WorkerNesting.IsBusy)
                return;
            if (sender is ObjectsControl controlNestingObject)
            {
                _ResultKernels.RemoveAt(controlNestingObject.NestingObject.Id);

                panelObjects.Controls.Remove(controlNestingObject);
                panelObjects.Refresh();

                UpdatePreviewFlash();
            }
        }



        /// <summary>
        /// Tips stay 5 s, appear after 0.5 s, and show even when the control is not focused.
        /// </summary>
        private ToolTip CreateToolTip()
        {
            ToolTip xresult = new ToolTip();
            xresult.AutoPopDelay = 5000;
            xresult.InitialDelay = 500;
            xresult.ReshowDelay = 500;
            xresult.ShowAlways = true;
            return xresult;
        }

        /// <summary>
        /// Removes the previous run's objects and the extra bed offsets, so only the centered bed
        /// remains drawn.
        /// </summary>
        private void DeletePreviousObjects()
        {
            RhinoDoc.ActiveDoc.Objects.Delete(_GeneratedObjectsIds, true);
            _GeneratedObjectsIds.Clear();
            _BedTransformList.Clear();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Enlarges the scene box with the centered bed and each extra bed, so zoom extents frames
        /// all beds, including empty ones.
        /// </summary>
        private void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            IncludeBedBox(e, _BedBoudingBox, _BedTransform);

            foreach (var xtransform in _BedTransformList)
            {
                IncludeBedBox(e, _BedBoudingBox, xtransform);
            }
        }

        private void IncludeBedBox(CalculateBoundingBoxEventArgs e, BoundingBox box, Transform bedTransform)
        {
            BoundingBox xboundingBox = new BoundingBox(box.Min, box.Max);
            xboundingBox.Transform(bedTransform);
            e.IncludeBoundingBox(xboundingBox);
        }

        /// <summary>
        /// Draws the plate slab and the build-volume outline for the centered bed and for each
        /// extra bed.
        /// </summary>
        private void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
            if (_BoxBrep != null)
            {
                DrawAddedBrep(e, _BoxBrep, _BedTransform);
                foreach (var xtransform in _BedTransformList)
                {
                    DrawAddedBrep(e, _BoxBrep, xtransform);
                }
            }

            // A BoundingBox field starts out invalid, so no outline is drawn before a printer has
            // been chosen.
            if (_BedBoudingBox.IsValid)
            {
                DrawAddedBox(e, _BedBoudingBox, _BedTransform);
                foreach (var xtransform in _BedTransformList)
                {
                    DrawAddedBox(e, _BedBoudingBox, xtransform);
                }
            }
        }

        private void DrawAddedBox(DrawEventArgs e, BoundingBox box, Transform bedTransform)
        {
            e.Display.PushModelTransform(bedTransform);
            e.Display.DrawBox(box, Color.DarkOrange);
            e.Display.PopModelTransform();
        }

        /// <summary>
        /// Pushing the bed transform lets the slab and label be drawn in bed-local coordinates. The
        /// label sits at (1, 1, 0.05), just above the plate at one corner.
        /// </summary>
        private void DrawAddedBrep(DrawEventArgs e, Brep rhinoObject, Transform bedTransform)
        {
            e.Display.PushModelTransform(bedTransform);
            e.Display.DrawBrepShaded(rhinoObject, _MaterialBrep);
            Plane plane = Plane.WorldXY;
            plane.Transform(Transform.Translation(1.0, 1.0, 0.05));
            e.Display.Draw3dText(string.Format(RGLocalization.Localize.sName_BedSizeFormat, _CurrentMachine.Manufacturer, _CurrentMachine.MachineName), Color.LightBlue, plane, 1.5, Constants.sRhinoGoldFontFamily);
            e.Display.PopModelTransform();
        }

        /// <summary>
        /// For each nesting object id, every placement transform is applied to a duplicate of each
        /// geometry the object contains, followed by the object's Z compensation. An object with 2
        /// geometries and 3 placements yields 6 new geometries.
        /// </summary>
        private List<GeometryBase> GetGeometryTransformed(Dictionary<int, List<Transform>> xTranslatedInformation)
        {
            List<GeometryBase>  xnewGeoms      = new List<GeometryBase>();
            foreach (KeyValuePair<int, List<Transform>> pair in xTranslatedInformation)
            {
                // Entries under key 0 produce no geometry.
                if (pair.Key == 0)
                    continue;
                    RhinoNestKernel.Kernel.Items.RhinoNestObject xnestingData = _ResultKernels.Objects[pair.Key];
                    List<Transform> xlistTrans = pair.Value;
                    for (int x = 0; x < xlistTrans.Count; ++x)
                    {
                        xnestingData.ContainedGeometry.ForEach(delegate(GeometryBase xgeometry)
                                                          {
                                                              GeometryBase xinstanceOriginal = xgeometry.Duplicate();
                                                              xinstanceOriginal.Transform(xlistTrans[x]);
                                                              xinstanceOriginal.Transform(xnestingData.GetZCompensation);
                                                              xnewGeoms.Add(xinstanceOriginal);
                                                          });

                    }
               
            }

            return xnewGeoms;
        }

        /// <summary>
        /// Called at the start of DoWork, on the worker thread. It starts from the default
        /// parameters and overrides the two spacing values. It resets the kernel values and assigns
        /// ids before the sheet is sized to the printer bed with no unit system.
        /// </summary>
        private RhinoNestKernel.Nesting.RhinoNestNesting PrepareParameters()
        {
            RhinoNestNestingParameters xparameters = RhinoNestNestingParameters.RGDefault;
            xparameters.DistanceItemToItem    = Convert.ToDouble(numericUpDownDistanceItem.Value);
            xparameters.DistanceItemToSheet   = Convert.ToDouble(numericUpDownDistanceBorder.Value);
            RhinoNestKernel.Kernel.Nesting.ValuesRhinoNest.ResetInitialValues();
            _ResultKernels.ApplyIds();
            RhinoNestKernel.Kernel.Sheet.RhinoNestSheet xsheet = new RhinoNestSheet((double)_CurrentMachine.SizeX, (double) _CurrentMachine.SizeY, UnitSystem.None);
            return new RhinoNestKernel.Nesting.RhinoNestNesting(_ResultKernels, xsheet, xparameters);
        }

        #region Control/Language/RhinoObject validations

        /// <summary>
        /// Creates the printer folder if needed. With no printer files, it offers the manager and
        /// then closes the control, discarding results. Otherwise it loads each file by name
        /// without extension, in file order, so a combo index maps directly to _ListOfMachines.
        /// </summary>
        private void LoadPrinters()
        {
            if (string.IsNullOrEmpty(RhinoGoldSettings.Settings.Folder3DPrinters))
                RhinoGoldSettings.Settings.Folder3DPrinters =
                    Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder,
                                 Constants.sManufacturingFolder);

            if (!Directory.Exists(RhinoGoldSettings.Settings.Folder3DPrinters))
            {
                Directory.CreateDirectory(RhinoGoldSettings.Settings.Folder3DPrinters);
            }

            _ListOfMachines = new List<Printer3Dcam>();

            var xfiles = Directory.GetFiles(RhinoGoldSettings.Settings.Folder3DPrinters, Constants.sFilterForning);

            if (xfiles.Length == 0)
            {
                DialogResult xresult = MessageBox.Show(
                    RGLocalization.Localize.There_is_not_a_machine_defined__Do_you_want_to_define_your_machine_,
                    RGLocalization.Localize.AplicationTitle,MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation);
                
                if (xresult == DialogResult.Yes)
                    RhinoApp.RunScript(RGUtilCommands.Manage3DPrinters, true);
                KillControl(false);

            }
            else
            {
                foreach (string xfile in xfiles)
                {
                    Printer3Dcam xPrinter3Dcam = new Printer3Dcam();
                    xPrinter3Dcam.Load(Path.GetFileNameWithoutExtension(xfile));
                    _ListOfMachines.Add(xPrinter3Dcam);
                }

                // The list is cleared because this method runs again whenever the printer list
                // changes.
                comboboxMachine.Items.Clear();
                foreach (var xmachine in _ListOfMachines)
                {
                    string xmachineString = String.Format(RGLocalization.Localize.sName_BedSizeFormat, xmachine.Manufacturer, xmachine.MachineName); 
                    comboboxMachine.Items.Add(xmachineString);
                }
            }
        }

 

        /// <summary>
        /// A stored index that cannot be parsed or is beyond the list falls back to the first
        /// printer. Setting SelectedIndex raises SelectedIndexChanged, which builds the bed.
        /// </summary>
        private void LoadListMachineLastSelected()
        {
            var xresutlString = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, LAST_SELECTED_PRINTER_INDEX);
            if (!int.TryParse(xresutlString, out var xresultIndex) || comboboxMachine.Items.Count <= xresultIndex)
                xresultIndex = 0;
            comboboxMachine.SelectedIndex = xresultIndex;
        }

        private void ApplyThemeColors()
        {
            ThemeColors.SetForegroundColor(groupMachine);
            ThemeColors.SetForegroundColor(groupObjects);
            ThemeColors.SetForegroundColor(groupPrinterParameters);
        }

        /// <summary>
        /// The organize button flashes while any part row exists and stops flashing when the list
        /// is empty.
        /// </summary>
        private void UpdatePreviewFlash()
        {
            if (panelObjects.Controls.Count > 0)
                RhinoGold.UI.ScreenTools.MakeButtonFlash(buttonOrganizeObjects);
            else
                StopFlashPreview();
        }

        private void StopFlashPreview()
        {
            RhinoGold.UI.ScreenTools.StopButtonFlash(buttonOrganizeObjects);
        }

        /// <summary>
        /// Reloads the printers and keeps the previous index, clamped to the last item if the list
        /// shrank; with index 4 selected and 3 printers left, index 2 is selected.
        /// </summary>
        private void OnPrinterListChanged(object sender, EventArgs e)
        {
            int xselectedIndex = comboboxMachine.SelectedIndex;
            LoadPrinters();
            if (xselectedIndex >= comboboxMachine.Items.Count)
                xselectedIndex = comboboxMachine.Items.Count - 1;
            comboboxMachine.SelectedIndex = xselectedIndex;
        }

        /// <summary>
        /// These subscriptions are made on Load and removed in KillControl.
        /// </summary>
        private void UserControlPrepareProduction_Load(object sender, EventArgs e)
        {
            DisplayPipeline.PostDrawObjects                 += OnPostDrawObjects;
            DisplayPipeline.CalculateBoundingBox            += OnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += OnCalculateBoundingBox;

            ManufacturingControl.PrinterListChanged += OnPrinterListChanged;
            LoadListMachineLastSelected();
        }
        #endregion
        #region UserControl Design

        /// <summary>
        /// Shaded material for the plate slab, fully opaque with a transparency of 0.0.
        /// </summary>
        private Rhino.Display.DisplayMaterial _MaterialBrep  = new DisplayMaterial(Color.FromArgb(169,139,85),0.0);

        #endregion

        #endregion
    }
}
