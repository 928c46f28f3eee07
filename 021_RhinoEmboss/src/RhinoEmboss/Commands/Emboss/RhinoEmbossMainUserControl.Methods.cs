using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;
using Rhino;
using Rhino.UI;
using RhinoEmboss.Kernel;
using RhinoEmboss.Kernel.Operations;
using RhinoEmboss.Properties;
using RhinoEmboss.UI.Controls;
using System.Drawing.Imaging;
using Resources;
using Triangulation;
using DevComponents.DotNetBar;


namespace RhinoEmboss.Commands.Emboss
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public partial class RhinoEmbossMainUserControl : RhinoEmbossUserControl
    {
        #region private methods

        /// <summary>
        /// Manage event when image is to place
        /// </summary>
        private void SelectPlaceImage()
        {
            // Every branch below writes to the project, so nothing can be done without one.
            if (SessionState.Instance.Project == null)
                return;

            // A checked button means an image is already placed, so clicking again clears it
            // instead of opening the dialog.
            if (!buttonPlaceImage.Checked)
            {
                // Select image from disk
                OpenFileDialog dlg = new OpenFileDialog
                {
                    Filter = LocalizationGlobal.Localization.Localize.sImage_files____png___bmp___jpg,
                    FilterIndex = 2,
                    RestoreDirectory = true
                };

                // Assign bitmap to project
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The file's bitmap is copied and the original disposed so the file on disk is
                    // not kept locked while the project holds the image.
                    Bitmap bitmap = new Bitmap(dlg.FileName);
                    SessionState.Instance.Project.PlaceImageBitmapOriginal = new Bitmap(bitmap);
                    bitmap.Dispose();
                    SetPlaceImageState(true);
                    // Loading a new image also marks the project as changed before returning.
                    SessionState.Instance.Project.NeedToSave = true;
                    return;
                }
                else
                    SetPlaceImageState(false);
            }
            else
                SetPlaceImageState(false);

            SessionState.Instance.Project.NeedToSave = true;
        }

        /// <summary>
        /// Hide all settings controls in OperationControl's 
        /// </summary>
        private void HideAllSettings()
        {
            for(int i=0; i<operationsPanel.Controls.Count; i++)
                if (operationsPanel.Controls[i] is OperationControl)
                    ((OperationControl)operationsPanel.Controls[i]).HideSettings();
        }

        /// <summary>
        /// calculate posible position of Control to add 
        /// </summary>
        /// <returns></returns>
        private int GetNextOperationTop()
        {
            // An empty panel starts at 2, the same top margin MoveOperation uses.
            if (operationsPanel.Controls.Count == 0)
                return 2;

            int yMax = 0;

            // New controls go below the lowest bottom edge plus a 2 px gap, whatever order they
            // sit in the collection; e.g. a control at Y=2 with height 48 gives 52.
            if (operationsPanel.Controls.Count > 0)
                for (int i = 0; i < operationsPanel.Controls.Count; i++)
                {
                    Control control = operationsPanel.Controls[i];
                    if ((control.Location.Y + control.Size.Height) > yMax)
                        yMax = control.Location.Y + control.Size.Height;
                }

            yMax += 2;

            return yMax;
        }

        /// <summary>
        /// Manage opens image, enable or disable in operations where use image only
        /// </summary>
        /// <param name="showImage"></param>
        private void SetPlaceImageState(bool showImage)
        {
            if (!showImage)
            {
                // These are cleared before the null check on Project below, so this branch assumes
                // a project exists; SelectPlaceImage checks that before calling.
                SessionState.Instance.Project.PlaceImageBitmapOriginal = null;
                SessionState.Instance.Project.PlaceImageDisplayMaterial = null;
                SessionState.Instance.Project.PlaceImageMesh = null;

                // Disable controls in project operations that use image
                if (SessionState.Instance.Project != null)
                {
                    List<int> positionsWithImage = new List<int>();

                    // Operations built on the image (by height and carbon brush) lose their shader
                    // heights and are disabled; their positions are kept to find the matching
                    // controls.
                    foreach (EmbossOperation operation in SessionState.Instance.Project.Operations)
                        if (operation is EmbossOperationByHeight || operation is EmbossOperationCarbonBrush)
                        {
                            operation.HeightsDataForShaderAlone = null;
                            operation.Enable = false;
                            positionsWithImage.Add(operation.Position);
                        }


                    // Disable controls that use image
                    foreach (OperationControl control in operationsPanel.Controls.OfType<OperationControl>())
                        if (control != null)
                            if (positionsWithImage.Contains(control.Operation.Position))
                            {
                                control.EnableOperationInControl(false);
                                control.buttonSettings.Image = null;

                                // The on/off button is disabled only for carbon brush, which
                                // cannot run without its bitmap.
                                if (control.Operation is EmbossOperationCarbonBrush)
                                    control.buttonOnOff.Enabled = false;
                            }
                }
            }
            else
            {
                // The mesh is rebuilt before controls are enabled, so the image is in place by the
                // time an operation is turned back on.
                UpdatePlaceImageMesh();

                Bitmap bitmap = SessionState.Instance.Project.PlaceImageBitmapOriginal;
                if (bitmap != null)
                {
                    // Enable controls in project operations that use image
                    foreach (OperationControl control in operationsPanel.Controls.OfType<OperationControl>())
                        if (control != null)
                            if (control.Operation is EmbossOperationByHeight || control.Operation is EmbossOperationCarbonBrush)
                            {
                                // The thumbnail is a resized copy made for each control, so the
                                // project's original bitmap is never shown directly.
                                control.buttonSettings.Image = new Bitmap(bitmap, control.buttonSettings.Size);
                                control.EnableOperationInControl(true);
                                if (control.Operation is EmbossOperationCarbonBrush)
                                {
                                    EmbossOperationCarbonBrush operation = control.Operation as EmbossOperationCarbonBrush;
                                    // The brush bitmap is taken again from the new image; the
                                    // on/off button is enabled only when that works.
                                    operation.Bitmap = operation.GetBitmap();
                                    if (operation.Bitmap != null)
                                        control.buttonOnOff.Enabled = true;
                                }
                            }
                }
            }

            // The button's checked state follows the outcome, so a cancelled dialog leaves it
            // unchecked.
            buttonPlaceImage.Checked = showImage;

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Manage an user click on add new operation control button
        /// </summary>
        /// <param name="operation"></param>
        private void AddOperationControl(EmbossOperation operation)
        {
            OperationControl updowncontrol = new OperationControl(ref operation)
            {
                // Initial size
                Size = controlSize,
                // Set control visual location in container
                Location = new Point(0, GetNextOperationTop())
            };

            // Update control values after operation creation
            updowncontrol.RefreshControl();

            // Add control to control list
            OperationControls.Add(updowncontrol);

            // Add events handler
            SubscribeOperationEvents(updowncontrol, true);

            // Set control width to container width
            updowncontrol.Width = operationsPanel.Width - 4;

            // Add control to container
            operationsPanel.Controls.Add(updowncontrol);

            // Refresh to show control
            operationsPanel.Refresh();

            // Blink and assist are refreshed after the control is in the panel and drawn, because
            // they rely on it being shown.
            UpdateCurveBlink(updowncontrol);

            // Curves already attached (for example from a duplicate) need the secondary assist
            // hidden.
            if (operation.CurvesID != null && operation.CurvesID.Any())
                UpdateSecondaryAssist(false);

            // The snap positions depend on the new control count, so they are rebuilt last.
            RecalculateOperationPositions();
        }

        /// <summary>
        /// returns the position in list of operationPositions
        /// where save the initial position of OperationControl's with y position
        /// </summary>
        /// <param name="yLocation"></param>
        /// <returns></returns>
        private int FindControlIndexAt(int yLocation)
        {
            int index = 0;
            while (index < operationsPanel.Controls.Count)
            {
                // Slots are a fixed 50 px here, not the real control height; a Y exactly on a
                // boundary such as 50 matches no slot and gives -1.
                int min = index * 50;
                int max = (index + 1) * 50;

                if (yLocation > min && yLocation < max)
                    return index;

                ++index;
            }

            return -1;
        }

        /// <summary>
        /// returns the nearest value in list as yLocation
        /// </summary>
        /// <param name="yLocation"></param>
        /// <returns></returns>
        private int FindNearestPosition(int yLocation)
        {
            int posY = -1;

            int near = Int32.MaxValue;
            int index = 0;
            while (index < operationPositions.Count)
            {
                int dif = Math.Abs(yLocation - operationPositions[index]);
                // Strict less-than means that on a tie the earlier slot wins.
                if (dif < near)
                {
                    near = dif;
                    posY = operationPositions[index];
                    // As well as returning the Y, this stores the index of the nearest slot in
                    // closestIndex for the drag code to use.
                    closestIndex = index;
                }

                ++index;
            }

            return posY;
        }

        /// <summary>
        /// Calculates the list of resetting Location of OperationControl in container
        /// </summary>
        private void RecalculateOperationPositions()
        {
            operationPositions.Clear();

            if (operationsPanel.Controls.Count == 0)
                return;

            // The <= makes one slot more than there are controls, so a drag can drop past the last
            // control. Every slot uses the height of the first control, so all controls are taken
            // as equally tall.
            for (int i = 0; i <= operationsPanel.Controls.Count; i++)
            {
                // Set related controls positions
                int position = i * (operationsPanel.Controls[0].Height);
                // Each slot adds the 2 px gap; e.g. height 48 gives 0, 50, 100, ...
                position += (2 * i);
                operationPositions.Add(position);
            }
        }
        /// <summary>
        /// Exchanges the OperationControl with the desired position
        /// </summary>
        /// <param name="idOriginal"></param>
        /// <param name="idDestination"></param>
        private void MoveOperation(int idOriginal, int idDestination)
        {
            // Set correct
            if (idOriginal < idDestination) 
                idDestination--;

            // if there is no control in container, exit
            if (operationsPanel == null ||
                (operationsPanel.Controls == null ||
                operationsPanel.Controls.Count == 0))
                return;

            // The count is taken before the moved control is removed; later loops use count - 1 as
            // the number left.
            int count = operationsPanel.Controls.Count;

            // Get the moved operation control with new Location
            OperationControl moved = (OperationControl)operationsPanel.Controls[idOriginal];

            // remove the moved control
            operationsPanel.Controls.Remove(moved);

            // get the other operation control's in temporal list
            List<OperationControl> controls = new List<OperationControl>();
            // The moved control is put in front of whatever control is at the destination index
            // among those that remain.
            for (int i = 0; i < count - 1; i++)
            {
                OperationControl operation = (OperationControl)operationsPanel.Controls[i];

                if(i == idDestination)
                    controls.Add(moved);

                controls.Add(operation);
            }

            // Add the moved control at the end have the add destination
            if (count - 1 == idDestination)
                controls.Add(moved);
            

            // Clear the control list in container
            operationsPanel.Controls.Clear();

            // Reposition the controls
            int i2 = 0;
            while (i2 < controls.Count)
            {
                // Tops are 2 + i*(height + 2), using the moved control's height for every row, so
                // all rows are taken as equally tall.
                int position = 2;
                for (int j = 0; j < i2; j++)
                {
                    position += moved.Size.Height;
                    position += 2;
                }

                OperationControl operation = controls[i2];

                // Set related controls positions
                operation.Location = new Point(0, position);

                // Prepare adding moved ontro to the correct position in list
                operationsPanel.Controls.Add(operation);

                // Update the Operation position's property
                operation.Operation.Position = i2;

                // Update the control number
                operation.labelNumOperation.Text = i2.ToString();

                ++i2;
            }


            // reorder the Operations in the _project.Operations list
            List<OperationControl> oControls = operationsPanel.Controls.OfType<OperationControl>().Select(x => x).ToList().OrderBy(x => x.Location.Y).ToList();
            int p = 0;
            foreach(OperationControl operationControl in oControls)
            {
                operationControl.Operation.Position = p;
                p++;
            }

            operationsPanel.Refresh();
        }

        /// <summary>
        /// Manage events on add or remove operation controls
        /// </summary>
        /// <param name="control"></param>
        /// <param name="add"></param>
        private void SubscribeOperationEvents(OperationControl control, bool add)
        {
            // Both lists must name the same handlers, so a removed control leaves no handler
            // behind on this panel.
            if (add)
            {
                control.OnSculptSwitched += HandleMouseToggle;
                control.OnDeleteClick += DeleteOperation;
                control.OnVisibilityChanged += ToggleOperationEnable;
                control.OnMouseDraggingDown += OnPanelMouseEnter;
                control.OnMouseDraggingUp += OnPanelMouseUp;
                control.OnMouseDraggingMove += OnPanelMouseMove;
                control.OnLabelNumClick += RecalculateFromOperation;
                control.OnShowSettings += OnRefreshClick;
                control.OnOperationTypeChanged += RemoveMissingCurves;
                control.OnStartSelectingCurve += OnOperationControlDeactivated;
                control.OnEndSelectingCurve += OnOperationControlActivated;
                control.OnDuplicateClick += DuplicateOperation;
                control.OnSettingsChanged += SelectOperationControl;
                control.OnShowGumballsShiftClick += SyncGumballs;
                control.OnControlMouseEnter += DisableHighlightExcept;
                control.OnPlaceImageRequired += OnReloadRequested;
                control.OnUndoClick += ShowMouseOperation;
            }
            else
            {
                control.OnSculptSwitched -= HandleMouseToggle;
                control.OnDeleteClick -= DeleteOperation;
                control.OnVisibilityChanged -= ToggleOperationEnable;
                control.OnMouseDraggingDown -= OnPanelMouseEnter;
                control.OnMouseDraggingUp -= OnPanelMouseUp;
                control.OnMouseDraggingMove -= OnPanelMouseMove;
                control.OnLabelNumClick -= RecalculateFromOperation;
                control.OnShowSettings -= OnRefreshClick;
                control.OnOperationTypeChanged -= RemoveMissingCurves;
                control.OnStartSelectingCurve -= OnOperationControlDeactivated;
                control.OnEndSelectingCurve -= OnOperationControlActivated;
                control.OnDuplicateClick -= DuplicateOperation;
                control.OnSettingsChanged -= SelectOperationControl;
                control.OnShowGumballsShiftClick -= SyncGumballs;
                control.OnControlMouseEnter -= DisableHighlightExcept;
                control.OnPlaceImageRequired -= OnReloadRequested;
                control.OnUndoClick -= ShowMouseOperation;
            }
        }

        /// <summary>
        /// Refresh the Tooltip strings in controls
        /// </summary>
        private void ApplyLocalizedTexts()
        {
            buttonAdd.Tooltip = LocalizationGlobal.Localization.Localize.sAdd_a_new_operation;
            buttonRecompute.Tooltip = LocalizationGlobal.Localization.Localize.sRefresh;
            buttonShowRelief.Tooltip = LocalizationGlobal.Localization.Localize.sShow_or_Hide_Relief;
            buttonProjectSettings.Tooltip = LocalizationGlobal.Localization.Localize.sProject_Settings;
            buttonPlaceImage.Tooltip = LocalizationGlobal.Localization.Localize.sPlace_Image;
            menuSaveHeightfield.Text = LocalizationGlobal.Localization.Localize.sSave_heightfield_image;
            menuSaveProject.Text = LocalizationGlobal.Localization.Localize.sSave_Project;

        }

        /// <summary>
        /// Manage events on create or remove _project event's
        /// </summary>
        /// <param name="add"></param>
        private void SubscribeProjectEvents(bool add)
        {
            if (SessionState.Instance.Project == null)
                return;
            
            // The add and remove lists must match, or an old project would keep calling this panel
            // after it is replaced.
            if (add)
            {
                SessionState.Instance.Project.OnChange += OnRedrawRequested;
                SessionState.Instance.Project.OnComputeFinish += OnProjectLoaded;
                SessionState.Instance.Project.OnProgressChanged += OnProjectProgress;
                SessionState.Instance.Project.OnTextInfoChanged += OnProjectInfoText;
                SessionState.Instance.Project.OnGeometryCalculated += OnGeometryCalculated;
                SessionState.Instance.Project.OnMeshLowDensityGenerated += OnProjectChanged;
            }
            else
            {
                SessionState.Instance.Project.OnChange -= OnRedrawRequested;
                SessionState.Instance.Project.OnComputeFinish -= OnProjectLoaded;
                SessionState.Instance.Project.OnProgressChanged -= OnProjectProgress;
                SessionState.Instance.Project.OnTextInfoChanged -= OnProjectInfoText;
                SessionState.Instance.Project.OnGeometryCalculated -= OnGeometryCalculated;
                SessionState.Instance.Project.OnMeshLowDensityGenerated -= OnProjectChanged;
            }
        }

        /// <summary>
        /// Refresh the operation controls after an user change settings
        /// </summary>
        private void RefreshAllOperations()
        {
           foreach(object obj in operationsPanel.Controls)
                if(obj is OperationControl)
                {
                    OperationControl updown = (OperationControl)obj;
                    updown.RefreshControl();
                }
        }

        /// <summary>
        /// Recalc the generated mesh to view
        /// </summary>
        private void CreateGeometry()
        {
            if (SessionState.Instance.Project != null)
                SessionState.Instance.Project.CreateRhinoGeometry();
        }

        /// <summary>
        /// Enable or disable plugin controls to an user selection
        /// </summary>
        /// <param name="enable">Enable or disable controls</param>
        /// <param name="enableShowHideButton">(optional) Update the cancel button visibility</param>
        /// <param name="enableOpControls">(optional) Enable or disable operation controls</param>
        private void SetControlsEnabled(bool enable, bool enableShowHideButton = true, bool enableOpControls = true)
        {
            // Project events can arrive from a worker thread, so the update is passed to the UI
            // thread with the same arguments.
            if (InvokeRequired)
            {
                SetControlsEnabledDelegate enableUc = SetControlsEnabled;
                Invoke(enableUc, enable, enableShowHideButton, enableOpControls);
                return;
            }

            buttonPlaceImage.Enabled = enable;
            buttonAdd.Enabled = enable;
            buttonProjectSettings.Enabled = enable;
            buttonRecompute.Enabled = enable;
            buttonShowRelief.Enabled = enable;

            buttonProjectSettings.Enabled = enable;
            buttonFirst.Enabled = enable;
            buttonExport.Enabled = enable;
            buttonMoveUp.Enabled = enable;

            // Cancel is shown only while the controls are disabled, meaning while work is running.
            if (enableShowHideButton)
                buttonCancel.Visible = !enable;

            if (enableOpControls)
                foreach (object obj in operationsPanel.Controls)
                    if (obj is OperationControl)
                        ((OperationControl)obj).EnableControl(enable);
        }

        /// <summary>
        /// Show or hide the cancel button from external objects
        /// </summary>
        /// <param name="visible"></param>
        private void SetCancelVisible(bool visible)
        {
            // Like SetControlsEnabled, this can be called off the UI thread.
            if (InvokeRequired)
            {
                BoolAction enableUc = SetCancelVisible;
                Invoke(enableUc, visible);
                return;
            }

            buttonCancel.Visible = visible;
        }

        /// <summary>
        /// Manage gumballs on and off in operation
        /// </summary>
        /// <param name="visible"></param>
        /// <returns></returns>
        private List<int> ToggleGumballs(bool visible)
        {
            // The list holds the panel indices of operations that were showing gumballs before the
            // toggle, so the caller can show them again later.
            List<int> lstRecover = new List<int>();
            foreach (object obj in operationsPanel.Controls)
            {
                if (!(obj is OperationControl)) continue;

                OperationControl operationControl = obj as OperationControl;
                if (operationControl.Operation.ShowGumballs)
                {
                    int opPos = operationsPanel.Controls.IndexOf(operationControl);
                    lstRecover.Add(opPos);
                }

                // SetGumballsVisible is called only when the state actually changes.
                if (operationControl.Operation.ShowGumballs != visible)
                    operationControl.SetGumballsVisible(visible);
            }

            return lstRecover;
        }

        #endregion private methods
    }
}
