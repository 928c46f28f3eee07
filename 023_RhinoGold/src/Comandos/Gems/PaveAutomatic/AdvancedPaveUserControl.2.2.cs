/*
 * Connects the advanced pave panel to an AdvancedPave tool built from a selected PaveObject,
 * keeping the distance fields, a data grid of sizes or boundaries, and keyboard edits in step with
 * the tool's nodes. SetParameters creates the tool, copies its gap, first size and border distance
 * into the form, and wires the key hook and tool events. btnPreview_Click then fills the mesh or
 * starts a background triangulation. Tool events can arrive off the UI thread, so results are
 * marshalled back with Invoke before the grid and controls change. When the worker finishes,
 * paveTool_WorkerComplet builds a PaveObject, may retry without borders when no nodes came out,
 * and re-enables the panel.
 */
#region directives

using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.UI.Controls;
using EvroTra.Geometry.Pave;
using System.Linq;
using RhinoGold.Comandos.Jewellery.ProngEditor;
using DevComponents.DotNetBar;
using EvroTra.Objects;
using RGLocalization;
using System.Runtime.InteropServices;
using EvroTra.Tools;

#endregion directives

namespace RhinoGold.Comandos.Gems.PaveAutomatic
{
    /// <summary>
    /// Clase que controla la interfaz de usuario del
    /// </summary>
    public partial class AdvancedPaveUserControl : MainRhinoGoldUserControl
    {
        #region Members
        #endregion Members

        #region Methods

        /// <summary>
        /// Prepares the panel before any pave object is loaded, setting the defaults that
        /// SetParameters later reads.
        /// </summary>
        private void IniciarElementos()
        {
            this.InitControls();
            this.SetStrings();

            // Lifts the upper limit of the three distance fields so that values copied from the
            // pave object are accepted.
            labelDistanceLeft.Maximum = decimal.MaxValue;
            labelDistanceRight.Maximum = decimal.MaxValue;
            labelDistanceToBorder.Maximum = decimal.MaxValue;
            // These defaults are the interval, checkBoxY and setAngle values that SetParameters
            // passes to SetDefaultData unless the user changes them first.
            intervalInt.Value = 30;
            checkBoxY.Value = 60;
            setAngle.Value = 0.37d;
            drawColors = new PaveColors();
            updateForm = updateAdvancedPaveForm;

            // The event is static, so this handler stays attached for as long as that event holds
            // it.
            ProngEditorUserControl.OnColorChange += ProngEditorUserControl_OnColorChange;
        }

        /// <summary>
        /// Establece los textos traducidos
        /// </summary>
        private void SetStrings()
        {
            groupBoxParameters.Text = Localize.sParameters;
            checkStartfromBorders.Text = Localize.sStart_from_borders;

            labelMax.Text = Localize.sMax;
            labelMin.Text = Localize.sMin;
            groupBoxGemsList.Text = Localize.sGem_sizes_list;
            radioExpand.Text = Localize.sExpand_steps;
            radioCollapse.Text = Localize.sCollapse_steps;

            label6.Text = Localize.sUnion_max_dist;
            groupBoxUnions.Text = Localize.sUnions;
            groupBoxDistance.Text = Localize.sDistances;
            groupBoxProngs.Text = Localize.sProngs;
            groupBoxHeight.Text = Localize.sHeight;
            groupBoxDepth.Text = Localize.sDepth;
            comboBoxGemList.Tooltip = Localize.sGem_List;
            intComboBoxGemsSizes.Tooltip = Localize.sGem_Sizes;
            tabItemSettings.Tooltip = Localize.sSettings;
            tabItemProngs.Tooltip = Localize.sProngs;
            groupBoxRails.Tooltip = Localize.sCutters;


            labelInterval.Text = Localize.sInterval;

            labelHeight.Text = Localize.sAll_prongs_diameter;


            groupBoxColor.Text = Localize.sDiameter;

            groupBox1.Text = Localize.sRail_Generation;

            label2.Text = Localize.sSizeY;
            label1.Text = Localize.sSizeX;

            groupBoxSize.Text = Localize.sGem_Size;
            groupBoxColors.Text = Localize.sColors;

            //help topic...
            SetTopic(helpTopic);


            //tool tips for controls
            System.Windows.Forms.ToolTip toolTip1 = new ToolTip()
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true

            };
            // A single ToolTip instance serves all of the buttons and labels below, and ShowAlways
            // lets the tips appear even when the form is not active.
            toolTip1.SetToolTip(this.btOk, Localize.sOK);
            toolTip1.SetToolTip(this.help_button, Localize.sHelp);
            toolTip1.SetToolTip(this.btCancel, Localize.sCancel);
            toolTip1.SetToolTip(this.btnPreview, Localize.sPreview);
            toolTip1.SetToolTip(this.btnClean, Localize.sClean);
            toolTip1.SetToolTip(this.btnCreateRails, Localize.toolbuttonComputeRails);

            toolTip1.SetToolTip(this.btnMirrorH, Localize.sMirrorH);

            toolTip1.SetToolTip(this.btnMirrorV, Localize.sMirrorV);
            toolTip1.SetToolTip(this.radioButtonLock, Localize.toolbuttonLock + " (k)");
            toolTip1.SetToolTip(this.radioButtonUnlock, Localize.toolbuttonUnlock + " (u)");
            toolTip1.SetToolTip(this.radioButtonAdd, Localize.sAdd + " (n)");
            toolTip1.SetToolTip(this.checkButtonPreviewCircle, Localize.toolbuttonPreviewCircle);

            toolTip1.SetToolTip(this.refresh_btn, Localize.sRefresh);
            toolTip1.SetToolTip(this.checkButtonMagnet, Localize.sMagnet);
            toolTip1.SetToolTip(this.labelGemSize, Localize.sGemSize);
            toolTip1.SetToolTip(this.labelDistance, Localize.sDistance);
            toolTip1.SetToolTip(this.labelBorderGap, Localize.sBorder_Gap);
        }



        /// <summary>
        /// Init parameters from selected Pave object
        /// </summary>
        /// <param name="selectedPave"></param>
        private void SetParameters(PaveObject selectedPave)
        {
            // The cast uses as, so userMesh is null when the geometry is not a Mesh, and it is
            // passed to the tool unchanged.
            Mesh userMesh = selectedPave.Geometry as Mesh;
            //list of sizes (min and max)
            sizes = new List<double>(selectedPave.GemSize);
            //create a new Advanced Pave object
            paveTool = new AdvancedPave(
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane(),
            selectedPave.InitialMesh,
            userMesh,
            selectedPave.Radius,
            selectedPave.Gap,//current gap
            sizes,
            selectedPave.DistToBord
            );
            // Caches the editable values. sizes must hold at least one entry because First throws
            // on an empty list, and that first entry becomes the value shown in the left distance
            // field.
            gap = selectedPave.Gap;
            dist = sizes.First();
            toBord = selectedPave.DistToBord;
            InitAdvancedPaveUserParameters();
            radioButtonSelect.Checked = true; 
            // Runs after the fields are filled and reads the current interval, checkBoxY and
            // setAngle values, which default to 30, 60 and 0.37.
            paveTool.SetDefaultData(sizes, gap, toBord, checkBoxY.Value, intervalInt.Value, setAngle.Value );
            //button events
            AssociateEvents();
        }


        /// <summary>
        /// Creates a fresh key hook whose KeyUp drives HookAllKeys, then subscribes to the tool's
        /// events. paveTool must already exist, which is why this runs at the end of SetParameters.
        /// </summary>
        void AssociateEvents()
        {

              
            keyhook = new HookRhino();
            keyhook.KeyUp += new EventHandler<KeyDownEvents>(HookAllKeys);
            //set events
            paveTool.OnCancel += new EventHandler(paveTool_OnCancel);
            paveTool.WorkerComplet += new EventHandler(paveTool_WorkerComplet);
            paveTool.OnSetBorders += new EventHandler(paveTool_OnSetBorders);
            paveTool.OnChange += new EventHandler(stoneMesh_OnChange);
        }

        /// <summary>
        /// Puts the node count into the progress text and rebuilds the grid with one row per
        /// distinct diameter.
        /// </summary>
        void ShowComputingStatus()
        {
            progressBarComputing.Text = statusPrefix + string.Format(Localize.sStatusNodes, paveTool.Nodes.Count);
            InitPointConfiguration(false);
            progressBarComputing.TextVisible = true;

        }


        /// <summary>
        /// The curve mover is refreshed on every change, but the views redraw only on every tenth
        /// call. For example, 25 changes redraw at the 10th and the 20th, leaving 5 counted toward
        /// the next redraw.
        /// </summary>
        void stoneMesh_OnChange(object sender, EventArgs e)
        {

         
            if (advCurveMover != null)
            {

                advCurveMover.Update();
               

            }
            redrawElements++;
            if (redrawElements >= 10)
            {
                RhinoDoc.ActiveDoc.Views.Redraw();
                redrawElements = 0;
            }

        }



        //when communication with main thread is established (from secondary thread the main graphic input event can be returned)
        void paveTool_OnSetBorders(object sender, EventArgs e)
        {
            // Invoke blocks the calling thread until updateAdvancedPaveForm has run on the UI
            // thread, so the grid is filled before this handler returns.
            this.Invoke(updateForm);

        }

        /// <summary>
        /// Rebuilds boundsBytable and the grid from the tool's boundaries, one row per boundary
        /// holding its number, stone diameter and distance to border. A null list leaves the old
        /// rows in the grid but the map empty.
        /// </summary>
        void updateAdvancedPaveForm()
        {
            boundsBytable = new Dictionary<int, Guid>();

            //get boundaries
            List<Boundary> bounds = paveTool.GetBoundaries();
            if (bounds == null)
                return;

            //Populate the table
            dataGridData.Rows.Clear();
            int count = 0;
            foreach (Boundary b in bounds)
            {
                // The map key is the zero-based row index, while the number shown is one-based:
                // the first boundary is stored under 0 and displayed as 1.
                boundsBytable.Add(count++, b.Id);
                Object[] row = new Object[] { count, b.StoneRad * 2.0, b.DistanceToBord };
                int r = dataGridData.Rows.Add(row);
            }

            dataGridData.Refresh();
        }

        /// <summary>
        /// Runs when the background work ends, so every UI change here goes through Invoke.
        /// </summary>
        void paveTool_WorkerComplet(object sender, EventArgs e)
        {
            InvokeDelegate ID = new InvokeDelegate(OnWorkCompleted);
            //check if mesh is from scratch or editing
            if (paveTool != null)
            {
                // The flag is cleared first, so only a completion that follows a run started by
                // btnPreview_Click gets this fallback.
                if (paveTool.UserMesh != null && executedFromBgw)
                {
                    executedFromBgw = false;
                    if (paveTool.Nodes.Count == 0)
                    {
                        //no pave try old mesh
                        paveTool.Reset();
                        // When the borders produced no nodes, the tool is reset and preview runs
                        // again on the UI thread with borders turned off, which sends it down the
                        // fill path instead.
                        this.Invoke((MethodInvoker)delegate
                        {
                            checkStartfromBorders.Checked = false;
                            btnPreview_Click(this, null);
                        });
                        return;
                    }
                }
            }
            //Compute Pave
            if (paveTool != null)
            {
               
                // When paveTool is null, the previous paveObject is kept and used below.
                paveObject = PaveObject.CreatePaveObject(paveTool, paveTool.UserMesh);
            }

            //Update Stones Radius with Path Sweep
            if (checkRadiusFromRails.Value && paveObject != null)
            {
                //get path direction
                PaveComputeRadius();

            }

            // OnWorkCompleted runs on the UI thread, and this call waits for it to finish before
            // the views redraw.
            Object o = this.Invoke(ID);
            
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Returns the panel to idle. Disabling the progress bar also clears the busy state that
        /// btnPreview_Click checks through progressBarComputing.Enabled.
        /// </summary>
        private void OnWorkCompleted()
        {
            this.progressBarComputing.ProgressType = eProgressItemType.Standard;
            this.progressBarComputing.Enabled = false;
            this.progressBarComputing.Value = 0;
            progressBarComputing.TextVisible = false;

            //Reset data and interface
            InitPointConfiguration();

            this.groupBoxParameters.Enabled = true;
            this.tabControl1.Enabled = true;
            this.btnPreview.Enabled = true;


            //draw results
            Redraw();
        }


        #endregion Methods

        /// <summary>
        /// Inits the point configuration.
        /// </summary>
        void InitPointConfiguration(bool addOne = false)
        {
            // With addOne, a single placeholder row of 0 plus the left and right distances is
            // appended. Otherwise the grid is rebuilt with one row per distinct diameter, holding
            // the node count, the diameter and the right distance.
            fitToSurface = true;

            if (addOne)
                dataGridData.Rows.Add(new Object[] { 0, labelDistanceLeft.Value, labelDistanceRight.Value });
            else
            {
                dataGridData.Rows.Clear();

                List<double[]> data = new List<double[]>();
                //Fill Table from Stone Nodes
                foreach (PaveNode node in paveTool.Nodes)
                {
                    int i = 0;
                    for (; i < data.Count; i++)
                    {
                        // Diameters are compared exactly. Radii of 0.5, 0.5 and 0.6 give the rows
                        // {2, 1.0, gap} and {1, 1.2, gap}, and values that differ only by rounding
                        // land in separate rows.
                        if (node.StoneRadius * 2 == data[i][1])
                        {
                            data[i][0]++;
                            break;
                        }
                    }
                    // i reaches data.Count only when the loop found no matching diameter.
                    if (i == data.Count)
                    {
                        //add new size
                        data.Add(new double[] { 1, node.StoneRadius * 2.0, (double)labelDistanceRight.Value });
                    }
                }

                foreach (double[] row in data)
                {
                    dataGridData.Rows.Add(new Object[] { row[0], row[1], row[2] });
                }
            }
            dataGridData.Refresh();
        }

        /// <summary>
        /// Moves a single node to the position carried by the event and refreshes the curve mover
        /// so its handles follow.
        /// </summary>
        private void ts_OnMovePointsWithCurve(object sender, NewPositionEventArgs e)
        {
            paveTool.MoveNode(e.Node, e.Position);
            if (advCurveMover != null)

                advCurveMover.Update();
        }

        private void ts_OnTraslationMove(object sender, TranslationEventArgs e)
        {
            // Shifts every selected node by the drag vector End minus Initial.
            paveTool.MoveNodes(e.Selected, e.End - e.Initial);
            if (advCurveMover != null)
                advCurveMover.Update();
        }

        /// <summary>
        /// Called when user calls cancel from the pave tool
        /// </summary>
        void paveTool_OnCancel(object sender, EventArgs e)
        {
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }


      

        //init Advanced Pave User Controls parameters
        private void InitAdvancedPaveUserParameters()
        {
            // The double-to-decimal casts throw OverflowException for NaN or for values beyond the
            // decimal range.
            labelDistanceLeft.Value = (decimal)dist;
            labelDistanceRight.Value = (decimal)(gap);
            labelDistanceToBorder.Value = (decimal)toBord;
        }


        private void SaveAdvancedPaveUserParameters()
        {
            // Reverse of InitAdvancedPaveUserParameters: copies the field values back into dist,
            // gap and toBord.
            dist = (double)labelDistanceLeft.Value;
            gap = (double)labelDistanceRight.Value;
            toBord = (double)labelDistanceToBorder.Value;
        }


        private void Init_AdvPaveUserParameters()
        {
            // Restores the last tolerance and minimum distance from per-user storage. Values are
            // parsed with the invariant culture to match how Save_AdvPaveUserParameters writes
            // them.
            string stoneRadiusStr = EvroTra.Tools.Register.LoadOnCu("LastSelectedGemSizeAdvPave");
            decimal iValor;
            string minDistStr = EvroTra.Tools.Register.LoadOnCu("LastSelectedMinDistanceAdvPave");


            if (Decimal.TryParse(stoneRadiusStr, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out iValor))
            {
                // Stored values outside the field's range are clamped; for example, a stored 9.5
                // with a Maximum of 5 sets 5. A missing or unparsable value leaves the field
                // unchanged.
                if (iValor > labelStoneTolerance.Maximum)
                    iValor = labelStoneTolerance.Maximum;
                if (iValor < labelStoneTolerance.Minimum)
                    iValor = labelStoneTolerance.Minimum;
                labelStoneTolerance.Value = iValor;
            }

            if (Decimal.TryParse(minDistStr, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out iValor))
            {

                if (iValor > labelMinDistance.Maximum)
                    iValor = labelMinDistance.Maximum;
                if (iValor < labelMinDistance.Minimum)
                    iValor = labelMinDistance.Minimum;
                labelMinDistance.Value = iValor;
            }


            // Runs the size-change handler directly, with null arguments, whether or not either
            // value was loaded.
            changeMinMaxSize(null, null);

        }

        private void Save_AdvPaveUserParameters()
        {

            // Writes with the invariant culture so the decimal separator still parses after a
            // locale change between sessions.
            bool stoneRadiusRes = EvroTra.Tools.Register.SaveOnCu("LastSelectedGemSizeAdvPave", labelStoneTolerance.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            bool minDistanceRes = EvroTra.Tools.Register.SaveOnCu("LastSelectedMinDistanceAdvPave", labelMinDistance.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));

        }

        /// <summary>
        /// Event executed when user releases a key
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void HookAllKeys(object sender, KeyDownEvents e)
        {
            // A key release does nothing when there is no tool or mesh, when noKeyAssigned is set,
            // or when there is no curve mover.
            if (paveTool == null || paveTool.UserMesh == null)
                return; //no pave defined
            if (noKeyAssigned)
                return;
            if (advCurveMover == null)
                return;

            // Selected holds indices into paveTool.Nodes. With a selection, keys edit those nodes;
            // without one, only Add or Up acts, appending a new node.
            if (advCurveMover.Selected.Count > 0)
            {
                if (e.Key == Keys.Add || e.Key == Keys.Up)
                {
                    CheckPaveAutomatic();
                    foreach (int i in advCurveMover.Selected)
                    {

                        double newSRadius = paveTool.Nodes[i].StoneRadius;

                        {
                            // Each key release grows the radius by 0.05, with no upper bound
                            // applied here.
                            newSRadius += 0.05;
                        }




                        paveTool.ModifyNodeSize(i, newSRadius);
                    }
                }


                if (e.Key == Keys.Subtract || e.Key == Keys.Down)
                {
                    CheckPaveAutomatic();
                    foreach (int i in advCurveMover.Selected)
                    {                        

                        double newSRadius = paveTool.Nodes[i].StoneRadius;

                        // Shrinks by 0.05 only while the result stays positive: 0.06 becomes 0.01,
                        // but 0.04 would give -0.01 and is left unchanged.
                        newSRadius -= 0.05;
                         if (newSRadius > 0)
                             paveTool.ModifyNodeSize(i, newSRadius);
                    }
                    
                }

                if (e.Key == Keys.Delete)
                {

                    // The selection is cleared after deleting so that no deleted index stays
                    // selected, and the mover is updated to match.
                    paveTool.DeleteNodes(advCurveMover.Selected);
                    advCurveMover.Selected.Clear();
                    advCurveMover.Update();

                }

                if (e.Key == Keys.L)
                {
                    CheckPaveAutomatic();
                    // Locking and unlocking also drop the selection.
                    paveTool.LockNodes(advCurveMover.Selected);
                    advCurveMover.Selected.Clear();
                }
                if (e.Key == Keys.U)
                {
                    CheckPaveAutomatic();
                    paveTool.UnlockNodes(advCurveMover.Selected);
                    advCurveMover.Selected.Clear();
                }
            }
            else
            {


                if (e.Key == Keys.Add || e.Key == Keys.Up)
                {
                    CheckPaveAutomatic();
                    CheckGemList();

                    // addNode is non-null only while Compute runs, so a key release arriving
                    // during that time does not start a second addition.
                    if (addNode == null)
                    {
                        addNode = new AddNodeTenacity(paveTool, (double)labelDistanceLeft.Value, ((double)labelDistanceRight.Value));
                        addNode.Compute();
                        addNode.Dispose();
                        addNode = null;
                        // breakLoop skips the panel redraw; the views still redraw below.
                        if (!breakLoop)
                        {
                            Redraw();

                        }
                    }
                }
            }

            RhinoDoc.ActiveDoc.Views.Redraw();

        }


        private void btnPreview_Click(object sender, EventArgs e)
        {
            // isMainUserControl is true only while FillMesh.CreateScenario runs below, so a click
            // during that step is ignored.
            if (isMainUserControl)
                return;

            if (paveTool == null || paveTool.UserMesh == null)
            {
                DialogResult result2 = MessageBox.Show(Localize.sPlease_select_objects_to_create_the_pave, Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // An enabled progress bar marks a computation in progress; OnWorkCompleted disables it
            // again.
            if (progressBarComputing.Enabled)
                return; //computing please wait

            CheckGemList();

            
            //PrepareAdvanced Pave to generate curve....
            if (checkStartfromBorders.Checked)
            {
                // Starting from borders, the grid lists the boundaries; otherwise one placeholder
                // row is appended.
                updateAdvancedPaveForm();
            }
            else
            {
                InitPointConfiguration(true);
            }

            //Get Pivot to move
            Point3d pivot = Point3d.Unset;
            // Stays true unless the fill step runs and reports failure, which ends the preview.
            bool newExecution = true;

            //compute automatic fill
            if (!(paveTool.IsOpenMesh && checkStartfromBorders.Checked))
            {
                // The automatic fill runs only when the tool has no nodes yet and the case is not
                // an open mesh started from borders.
                if (paveTool.Nodes.Count == 0 )
                {
                    progressBarComputing.Text = computingPaveText;
                    isMainUserControl = true;
                    //we have to fill mesh createScenario
                    FillMesh fm = new FillMesh(paveTool);
                    newExecution = fm.CreateScenario();
                    isMainUserControl = false;
                }
            }

            if (!newExecution)
                return;

            //All ok
            if (checkStartfromBorders.Checked || paveTool.Nodes.Count > 0)
            {
                // With valid parameters, the triangulation runs on a background worker with an
                // unset pivot and this method returns at once. executedFromBgw tells
                // paveTool_WorkerComplet that this run may fall back to a fill without borders.
                if (ParamsCorrect())
                {
                    executedFromBgw = true;
                    paveTool.GenerateInitialTriangulationBgw(pivot);
                    return;
                }
            }

            // Reached when no background run was started, for example with no borders and no
            // nodes, or when ParamsCorrect rejects the values.
            Redraw();

        }

        #region Euclidean Pave
        #endregion
    }
}
