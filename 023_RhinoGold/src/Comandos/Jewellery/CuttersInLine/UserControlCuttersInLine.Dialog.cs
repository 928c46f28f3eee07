/*
 * Rebuilds the in-line cutters from the dialog controls and keeps the controls, the cutters
 * manager and the undo history in step. RebuildCutters reads the values on the selected tab into a
 * parameter object. On the first call it creates the shared cuttersManager and subscribes to its
 * four events; later calls pass it the new parameters. The manager's events come back into
 * OnCutterOnlineChanged and OnAfterChange, which push restore states, while KillControl tears the
 * manager down and unsubscribes. Several handlers share the isUpdating flag, which
 * SetSizesFromGems raises so that filling numeric controls does not start a rebuild.
 */
using DevComponents.DotNetBar;
using RGLocalization;
using RhinoGold.UI.Controls;
using EvroTra.Geometry;
using EvroTra.Objects;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IXVANOR;

namespace RhinoGold.Comandos.Jewellery.CuttersInLine
{
    public partial class UserControlCuttersInLine : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Each tab builds a different parameter set, and PushRestoreSet at the end needs
        /// cuttersManager to exist. The updateEditors flag reaches the manager only on the gem tab.
        /// The between tab always passes true, and the third tab's call takes no such flag.
        /// </summary>
        private void RebuildCutters(bool updateEditors = true)
        {
            // Between-gem mode derives plane positions and widths from the straight layout and
            // uses betweenSelector's curve as the base curve.
            if (tabControl.SelectedTab == betweenTab)
            {
                List<double> widths;
                IEnumerable<Plane> planes = BuildStraightPlanes(out widths); //Obtenemos las posiciones de las gemas en un vector
                // Auto is fixed to false here. When the distance switch is off,
                // DistanceBetweenCutters is set to -1 instead of a real distance.
                CuttersInLineParameters betweenParameters = new CuttersInLineParameters(planes, widths, betweenSelector.BaseCurve.Curve)
                {
                    Length = (double)betweenLength.Value,
                    GemMoveZ = (double)betweenGemMoveZ.Value,
                    HeightEnd = (double)betweenHeightEnd.Value,
                    HeightStart = (double)betweenHeightStart.Value,
                    WidthEnd = (double)betweenWidthEnd.Value,
                    WidthStart = (double)betweenWidthStart.Value,
                    GemRotation = (double)betweenGemRotation.Value,
                    Auto = false,
                    DistanceBetweenCutters = distanceSwitch.Value ? (double)distanceBetween.Value : -1,
                };

                // The first rebuild on any tab creates the single manager in the type chosen by
                // that tab. Later rebuilds reuse it and only swap its parameters.
                if (cuttersManager == null)
                {
                    cuttersManager = new CuttersInLineMaganer(betweenParameters, gems, CuttersInLineParameters.TypeCutters.BY_GEM_BETWEEN_GEM);
                    cuttersManager.OnChangedValue += OnCutterOnlineChanged;
                    cuttersManager.OnUpdateValues += UpdateControlsFromSizeArgs;
                    cuttersManager.OnTransversalChanged += OnParametersChanged;
                    cuttersManager.AfterChange += OnAfterChange;
                    // showPreview is cleared after the first bend assignment, so the one-time
                    // branch in the else part only runs if it is set again elsewhere.
                    cuttersManager.SetBetweenGemBend(betweenGemBends);
                    showPreview = false;
                }
                else
                {

                    // When betweenGemBends is not null, the bends are applied again after the
                    // parameter change.
                    cuttersManager.ChangeParameters(betweenParameters, true);
                    if (showPreview)
                    {
                        showPreview = false;
                        cuttersManager.SetBetweenGemBend(betweenGemBends);
                    }

                    if (betweenGemBends != null)
                        cuttersManager.SetBetweenGemBend(betweenGemBends);
                }
            }
            else if (tabControl.SelectedTab == gemTab)
            {
                // Gem mode uses curve-based planes and gemSelector's curve. Unlike between mode,
                // Auto follows switchLinked.
                List<double> widths;
                IEnumerable<Plane> planes = BuildCurvePlanes(out widths); //Obtenemos las posiciones de las gemas en un vector
                CuttersInLineParameters gemsParameters = new CuttersInLineParameters(planes, widths, gemSelector.BaseCurve.Curve)
                {
                    Length = (double)gemLength.Value,
                    GemMoveZ = (double)gemMoveZ.Value,
                    HeightEnd = (double)gemHeightEnd.Value,
                    HeightStart = (double)gemHeightStart.Value,
                    WidthEnd = (double)gemWidthEnd.Value,
                    WidthStart = (double)gemWidthStart.Value,
                    GemRotation = (double)gemRotation.Value,
                    Auto = switchLinked.Value,
                    DistanceBetweenCutters = distanceSwitch.Value ? (double)distanceBetween.Value : -1,
                };

                // Creates a BY_GEM manager with the same four event subscriptions as the between
                // tab, then applies gemBends.
                if (cuttersManager == null) //Es la primera vez que se crea la gestión
                {
                    cuttersManager = new CuttersInLineMaganer(gemsParameters, gems,
                        CuttersInLineParameters.TypeCutters.BY_GEM);
                    cuttersManager.OnChangedValue += OnCutterOnlineChanged;
                    cuttersManager.OnUpdateValues += UpdateControlsFromSizeArgs;
                    cuttersManager.OnTransversalChanged += OnParametersChanged;
                    cuttersManager.AfterChange += OnAfterChange;
                    cuttersManager.SetGemBend(gemBends);
                    showResults = false;
                }
                else
                {
                    // updateEditors is forwarded here, so callers can change parameters without
                    // refreshing the editors. gemBends is then reapplied under the same rules as
                    // the between tab.
                    cuttersManager.ChangeParameters(gemsParameters, updateEditors);
                    if (showResults)
                    {
                        showResults = false;
                        cuttersManager.SetGemBend(gemBends);
                    }

                    if (gemBends != null)
                        cuttersManager.SetGemBend(gemBends);
                }
            }
            else if (tabControl.SelectedTab == tabItemB)
            {
                // With switchAutoSpace off, the method returns at once, so nothing is rebuilt and
                // no restore state is pushed for this tab.
                if (!switchAutoSpace.Value) return;

                // Transversal parameters take the side curve plus the width, height, A/B widths
                // and height controls. Closed mirrors switchMirror.
                CutterInLineTransversalParameters transversalParameters = new CutterInLineTransversalParameters(selectSide.BaseCurve.Curve,
                                        (double)numericWidth.Value, (double)numericHeight.Value,
                                        (double)numericWidthA.Value, (double)numericWidthB.Value,
                                        (double)numericHeight.Value)
                {
                    Closed = switchMirror.Value
                };

                // This constructor takes no TypeCutters value, unlike the other two tabs.
                if (cuttersManager == null)
                {
                    cuttersManager = new CuttersInLineMaganer(transversalParameters, gems);
                    cuttersManager.OnChangedValue += OnCutterOnlineChanged;
                    cuttersManager.OnUpdateValues += UpdateControlsFromSizeArgs;
                    cuttersManager.AfterChange += OnAfterChange;
                    cuttersManager.OnTransversalChanged += OnParametersChanged;
                }
                else
                {
                    cuttersManager.ChangeParameters(transversalParameters);
                }
            }

            // Records the manager's current state after every rebuild that reaches this line, so
            // undo can return to it.
            PushRestoreSet(cuttersManager.GetRestoreParam());
        }

        #region Métodos relacionados con la gestión de los controles y del diálogo.

        /// <summary>
        /// Sincroniza los números con el tamaño medio de las gemas seleccionadas.
        /// </summary>
        private void SetSizesFromGems()
        {
            // With no gems selected, the numeric controls keep their values.
            if (!mainSelector.Gems.Any()) //Si no seleccionan gemas nos retiramos
            {
                return;
            }

            // isUpdating makes handlers such as OnDistanceCheckedChanged ignore the value changes
            // below. It is reset only at the end, so an exception in between would leave it set.
            isUpdating = true;

            // Each value comes from the mean over the selected gems. numericWidthB is half the
            // mean width. For widths 2 and 4, the sum is 6 and is divided by 2*2.0, giving 1.5.
            numericWidthB.Value = Convert.ToDecimal(mainSelector.Gems.Sum(v => v.Size.Width) / (mainSelector.Gems.Count * 2.0));
            numericWidth.Value = Convert.ToDecimal(mainSelector.Gems.Sum(v => v.Size.Width) / (mainSelector.Gems.Count));
            // Height is the mean height plus the half width just stored. For heights 1 and 3 with
            // widthB 1.5, that is 2 + 1.5 = 3.5.
            numericHeight.Value = Convert.ToDecimal(mainSelector.Gems.Sum(v => v.Size.Height) / (mainSelector.Gems.Count)) + numericWidthB.Value;

            isUpdating = false;
        }

        /// <summary>
        /// Compares the largest gap between consecutive gems with the straight distance from the
        /// first gem to the last. gems must not be empty, because First() throws on an empty list.
        /// </summary>
        private bool AreGemsInLine()
        {
            // With a single gem the loop never runs and maxVal stays at double.MinValue, so the
            // method returns false.
            double maxVal = double.MinValue;

            //Pasada para calcular la mayor distancia entre gemas consecutivas
            for (int i = 0; i < gems.Count - 1; i++)
            {
                // Distances are measured between the origins of each gem's plane, in list order.
                double distanceToNextGem = gems[i].GetPlane().Origin.DistanceTo(gems[i + 1].GetPlane().Origin);
                if (distanceToNextGem > maxVal)
                    maxVal = distanceToNextGem;
            }

            // Examples: gems at 0, 1 and 2 on a line give a largest gap of 1 and an end-to-end
            // span of 2, so 1 - 2 = -1 returns false. Two gems give gap = span, so 0 > -tolerance
            // returns true.
            double distanceToFirstGemToLast = gems.First().GetPlane().Origin.DistanceTo(gems.Last().GetPlane().Origin);
            // The model's absolute tolerance lets a largest gap equal to the span, within
            // rounding, count as true.
            return maxVal - distanceToFirstGemToLast > -Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;
        }

        /// <summary>
        /// Habilita los anchos o la distancia entre cortadores según el interruptor
        /// de distancia y regenera los cortadores
        /// </summary>
        /// <param name="sender">Objeto que envía el evento</param>
        /// <param name="e">Parámetros del objeto</param>
        private void OnDistanceCheckedChanged(object sender, EventArgs e)
        {
            // Changes made while isUpdating is set are ignored, so programmatic updates do not
            // trigger a rebuild.
            if (isUpdating)
                return;


            // Off the UI thread, the handler re-invokes itself on the control's thread before
            // touching any control.
            if (this.InvokeRequired)
            {
                this.Invoke(new GenericEventHandler(OnDistanceCheckedChanged), new object[] { sender, e });
            }
            else
            {
                // The gem start and end widths and the fixed spacing are mutually exclusive.
                // RebuildCutters reads distanceBetween only while distanceSwitch is on.
                gemWidthStart.Enabled = !distanceSwitch.Value;
                gemWidthEnd.Enabled = !distanceSwitch.Value;
                distanceBetween.Enabled = distanceSwitch.Value;
                RebuildCutters(true);
            }
        }

        /// <summary>
        /// switchEnableB depends on switchEnableA. Turning A off also turns B off and disables it,
        /// so B can never stay on alone.
        /// </summary>
        private void OnCopyCheckedChanged(object sender, EventArgs e)
        {
            if (switchEnableA.Value)
                switchEnableB.Enabled = true;
            else
            {
                switchEnableB.Value = false;
                switchEnableB.Enabled = false;
            }
        }

        /// <summary>
        /// Sets labels, tab tooltips and the topic from the Localize strings, and attaches one
        /// shared ToolTip to the buttons, picture boxes and switches.
        /// </summary>
        private void ApplyLocalizedTexts()
        {
            this.labelXCount.Text = Localize.sEnabled;
            this.labelXSpacing.Text = Localize.sEnabled;
            this.labelXWidth.Text = Localize.sEnabled;
            this.gemTab.Tooltip = Localize.sBy_gems;
            this.betweenTab.Tooltip = Localize.sBetween_gems;
            this.tabItemB.Tooltip = Localize.sAll_cutter;
            this.SetTopic(Localize.sCutter_in_Line);

            // Creamos un ToolTip.
            System.Windows.Forms.ToolTip toolTip1 = new System.Windows.Forms.ToolTip();
            // Delays are in milliseconds. ShowAlways shows tips even when the control is not the
            // active one.
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;

            toolTip1.SetToolTip(this.buttonXReset, Localize.sOK);
            toolTip1.SetToolTip(this.buttonXFirst, Localize.sHelp);
            toolTip1.SetToolTip(this.buttonXApply, Localize.sCancel);
            toolTip1.SetToolTip(this.pictureBoxV, Localize.sBoolean);
            toolTip1.SetToolTip(this.switchEnableA, Localize.sBoolean);
            toolTip1.SetToolTip(this.pictureBoxC, Localize.sLength);
            toolTip1.SetToolTip(this.pictureBoxU, Localize.sGemRotation);
            toolTip1.SetToolTip(this.pictureBoxD, Localize.sMoveInZ);
            toolTip1.SetToolTip(this.pictureBoxE, Localize.sYStart);
            toolTip1.SetToolTip(this.pictureBoxF, Localize.sXStart);
            toolTip1.SetToolTip(this.pictureBoxA, Localize.sYEnd);
            toolTip1.SetToolTip(this.pictureBoxB, Localize.sXEnd);
            toolTip1.SetToolTip(this.pictureBoxM, Localize.sLength);
            toolTip1.SetToolTip(this.pictureBoxT, Localize.sGemRotation);
            toolTip1.SetToolTip(this.pictureBoxN, Localize.sMoveInZ);
            toolTip1.SetToolTip(this.pictureBoxI, Localize.sYStart);
            toolTip1.SetToolTip(this.pictureBoxJ, Localize.sXStart);
            toolTip1.SetToolTip(this.pictureBoxK, Localize.sYEnd);
            toolTip1.SetToolTip(this.pictureBoxL, Localize.sXEnd);
            toolTip1.SetToolTip(this.pictureBoxP, ResourceStrings.StringTable2.ReadString(23468));
            toolTip1.SetToolTip(this.pictureBoxQ, ResourceStrings.StringTable2.ReadString(23576));
            toolTip1.SetToolTip(this.pictureBoxO, Localize.sMoveInZ);
            toolTip1.SetToolTip(this.pictureBoxR, Localize.sGemRotation);
            toolTip1.SetToolTip(this.pictureBoxS, Localize.sClose);
            toolTip1.SetToolTip(this.switchEnableB, Localize.sCopy_Cutter_to_Document);
            toolTip1.SetToolTip(this.pictureBoxW, Localize.sCopy_Cutter_to_Document);
            this.labelNote.Text = Localize.sDistance_Between_Cutters;
            toolTip1.SetToolTip(this.labelNote, Localize.sDistance_Between_Cutters);
        }
        #endregion

        ///<Summary>
        /// Finaliza el comando
        /// </Summary>
        public override void KillControl(bool addToDoc = true)
        {
            // The cutter brep hidden while the dialog runs is shown again first.
            isInitialized = true;

            if (cutterBrepId != Guid.Empty)
                Rhino.RhinoDoc.ActiveDoc.Objects.Show(cutterBrepId, true);

            // With addToDoc, the result objects are created. Otherwise the objects in objectIds
            // are shown again, and a null list is skipped.
            if (addToDoc)
                CreateCuttersInLineObjects();
            else
            {
                if (objectIds != null)
                    foreach (Guid val in objectIds)
                        Rhino.RhinoDoc.ActiveDoc.Objects.Show(val, true);
            }

            // The manager is disposed and its four handlers removed, matching the subscriptions
            // made in RebuildCutters.
            if (cuttersManager != null)
            {
                cuttersManager.Dispose();
                cuttersManager.OnChangedValue -= OnCutterOnlineChanged;
                cuttersManager.OnUpdateValues -= UpdateControlsFromSizeArgs;
                cuttersManager.OnTransversalChanged -= OnParametersChanged;
                cuttersManager.AfterChange -= OnAfterChange;
            }

            // Unlocks the document objects before the base class finishes shutdown.
            SetObjectsLocked(false);
            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Guarda el estado de restauración tras un cambio en el gestor de cortadores.
        /// </summary>
        /// <param name="sender">Objeto que destina el evento</param>
        /// <param name="e">Parámetros del evento</param>
        private void OnAfterChange(object sender, EventArgs e)
        {
            // Fires after each manager change, so every edit made through the manager becomes its
            // own restore point.
            PushRestoreSet(cuttersManager.GetRestoreParam());
        }

        #region Eventos que responden a los cambios del editor
        /// <summary>
        /// Responde a los cambios en los valores de un cortador que se realizan en el editor.
        /// </summary>
        /// <param name="sender">Objeto que destina el evento</param>
        /// <param name="e">Parámetros del evento</param>
        private void OnCutterOnlineChanged(object sender, OneCutterOnlineChange e)
        {
            // Only a CutterInLine sender gets the linked-end handling and a restore push. The
            // manager refresh at the end runs for any sender.
            CutterInLine cil;
            if ((sender as CutterInLine) != null)
            {
                cil = (CutterInLine)sender;
                // On the between tab, betweenLockButton links the ends. On the other tabs,
                // buttonXClose does. When linked, editing one end copies its value to the opposite
                // end. For example, changing X1 to 2 also sets XEnd to 2.
                if (tabControl.SelectedTab == betweenTab)
                {
                    switch (e.CurrentPart)
                    {
                        case OneCutterOnlineChange.Part.X1:
                            if (betweenLockButton.Checked)
                                cil.SetXEnd(cil.GetXStart());
                            break;
                        case OneCutterOnlineChange.Part.X2:
                            if (betweenLockButton.Checked)
                                cil.SetXStart(cil.GetXEnd());
                            break;
                        case OneCutterOnlineChange.Part.Y1:
                            if (betweenLockButton.Checked)
                                cil.SetYEnd(cil.GetYStart());
                            break;
                        case OneCutterOnlineChange.Part.Y2:
                            if (betweenLockButton.Checked)
                                cil.SetYStart(cil.GetYEnd());
                            break;
                    }

                }
                else
                {
                    switch (e.CurrentPart)
                    {
                        case OneCutterOnlineChange.Part.X1:
                            if (buttonXClose.Checked)
                                cil.SetXEnd(cil.GetXStart());
                            break;
                        case OneCutterOnlineChange.Part.X2:
                            if (buttonXClose.Checked)
                                cil.SetXStart(cil.GetXEnd());
                            break;
                        case OneCutterOnlineChange.Part.Y1:
                            if (buttonXClose.Checked)
                                cil.SetYEnd(cil.GetYStart());
                            break;
                        case OneCutterOnlineChange.Part.Y2:
                            if (buttonXClose.Checked)
                                cil.SetYStart(cil.GetYEnd());
                            break;
                    }
                }

                // The restore state is pushed after the linked end is adjusted, so it holds both
                // matching values.
                PushRestoreSet(cuttersManager.GetRestoreParam());
            }

            // Applies the edited values through the manager whenever one exists, even if the
            // sender was not a CutterInLine.
            if (cuttersManager != null) cuttersManager.UpdateCutterWithEditParams();
        }

        #endregion
    }
}
