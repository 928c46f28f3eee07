/*
 * Builds a row of prongs along three or more selected gems, previews it live while the user edits
 * its parameters, and on OK adds the prongs to the active Rhino document. OnLoad restores saved
 * values, sets a default base curve and picks up gems already selected, then calls OnChangeOneGem.
 * OnChangeOneGem turns each gem into a ProngInLineParams, builds the shared ProngInLineSet and
 * pushes the current control values into it. The numeric and switch handlers forward edits to that
 * set and redraw, while the set's own change events write values back into the numeric controls.
 * KillControl optionally adds the prongs as grouped objects, clears the set, unsubscribes from it
 * and saves the numeric values for the next session.
 */
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using EvroTra.Geometry;
using EvroTra.Geometry.Prongs;
using EvroTra.Kernel;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Tools;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.ProngsInLine
{
    public partial class UserControlProngsInLine : UI.Controls.MainRhinoGoldUserControl
    {
        #region "Members"

        /// <summary>
        /// Registry keys used by LoadParameterInRegistry and SaveParameterInRegistry to keep
        /// height, height under girdle and diameter between sessions, stored as invariant-culture
        /// decimal strings.
        /// </summary>
        private const string PronginLineParametersHeight = "ProngsInLine_Parameters_Height";
        private const string PronginLineParametersHeightUnderGirdle = "ProngsInLine_Parameters_HeightUnderGirdle";
        private const string PronginLineParametersDiameter = "ProngsInLine_Parameters_Diameter";

        /// <summary>
        /// Gems that produced the current prong parameters, in the order selectGeometryGem returns
        /// them; rebuilt from scratch on every OnChangeOneGem call.
        /// </summary>
        List<IGem> gems;
        /// <summary>
        /// Guard checked by the value and switch handlers, which return without touching the set
        /// while it is true; the constructor and each of the set's change callbacks set it to
        /// false.
        /// </summary>
        bool isWaitingForSetupPorng;
        /// <summary>
        /// Live prong set shown as the preview; stays null until a selection with more than two
        /// gems arrives, so every handler checks it for null first.
        /// </summary>
        ProngInLineSet prongs;

        #endregion;

        #region "Initialize Functions"

        #region "Constructor"

        /// <summary>
        /// Constructor
        /// </summary>
        public UserControlProngsInLine()
        {
            InitializeComponent();
            SetComponentsText();

            // Lifts the three numeric controls' upper limit, because NumericUpDown's Value setter
            // throws for values above Maximum and values arrive from the registry and from the
            // set's events. The cap height control keeps its own limit.
            numericUpDownProngsHeight.Maximum = numericUpDownProngsDiameter.Maximum = numericUpDownProngsHeightUnderGirdle.Maximum = decimal.MaxValue;

            isWaitingForSetupPorng = false;
        }

        #endregion

        #region "OnKillFocus"

        /// <summary>
        /// OnKillFocus
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            // Removing lock from selecting_geometry item <selectGeometryGem/>
            selectGeometryGem.UnlockObjects();

            #region "Create Objects"

            //This Procedure Create Proings
            if (addToDoc)
            {
                var rhinoGoldMaterial = selectGeometryMaterial.Material;
                var rhinoGoldMateriaIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(rhinoGoldMaterial, true);

                var attributes = RhinoDoc.ActiveDoc.CreateDefaultAttributes();

                // A fresh GUID is appended so each run gets a group name distinct from earlier
                // runs; every prong added below joins this one group through the shared
                // attributes.
                var name = RGLocalization.Localize.sProng_in_Line + System.Guid.NewGuid();
                var groupIndex = RhinoDoc.ActiveDoc.Groups.Add(name);
                attributes.AddToGroup(groupIndex);
                attributes.MaterialIndex = rhinoGoldMateriaIndex;
                // MaterialFromObject makes the prongs use the MaterialIndex set above instead of
                // their layer's material.
                attributes.MaterialSource = ObjectMaterialSource.MaterialFromObject;
                attributes.LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;

                if (prongs != null)
                {
                    var prongsAux = prongs.GetProngs();

                    // All additions sit inside one undo record, so a single Undo removes the whole
                    // row of prongs.
                    uint undoRecordSerialNumber = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.sProng_in_Line);

                    foreach (var prong in prongsAux)
                    {
                        // Each prong's Brep and parameters are wrapped in a ProngObject, added to
                        // the document, and then given the shared group, material and layer
                        // attributes.
                        var prongObject = new ProngObject(prong.Brep(), prong.Parameters);
                        RhinoDoc.ActiveDoc.Objects.AddRhinoObject(prongObject, prongObject.BrepGeometry);
                        var modifyAttributes = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(prongObject, attributes, true);
                    }

                    RhinoDoc.ActiveDoc.EndUndoRecord(undoRecordSerialNumber);
                }
            }

            #endregion

            #region "Clear Events"

            // Runs for both OK and Cancel: the set is cleared and the three handlers are detached
            // so it no longer calls back into this control.
            if (prongs != null)
            {
                prongs.Clear();
                prongs.OnChangeOneOfThemDiameters -= new System.EventHandler<ProngsInLineEventArgs>(OnChangeOneOfThemDiameters);
                prongs.OnChangeOneOfThemHeight -= new System.EventHandler<ProngsInLineEventArgs>(OnChangeOneOfThemHeight);
                prongs.OnChangeOneOfThemHeightUnderGirdle -= new System.EventHandler<ProngsInLineEventArgs>(OnChangeOneOfThemHeightUnderGirdle);
            }

            #endregion

            RhinoDoc.ActiveDoc.Views.Redraw();

            // Saved on both OK and Cancel, so values typed before cancelling are remembered as
            // well.
            SaveParameterInRegistry();

            base.KillControl(addToDoc);
        }

        #endregion

        #endregion        

        #region "Local Functions"

        #region "SetComponentsText functions"    

        /// <summary>
        /// SetComponentsText
        /// </summary>
        private void SetComponentsText()
        {
            SetTopic(RGLocalization.Localize.sProng_in_Line);

            groupBoxParameters.Text = RGLocalization.Localize.sParameters;

            // Delays are in milliseconds: a tip appears after 0.5 s and hides after 5 s;
            // ShowAlways shows tips even when the control's form is not active.
            var toolTip = new ToolTip()
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            toolTip.SetToolTip(pictureBoxHeight, RGLocalization.Localize.sHeight);
            toolTip.SetToolTip(pictureBoxProngsDiameter, RGLocalization.Localize.sDiameter);         
            toolTip.SetToolTip(pictureBoxHeightUnderGirdle, RGLocalization.Localize.sHeight_under_Girdle);
            toolTip.SetToolTip(pictureBoxFlipPrimaryAndSecond, RGLocalization.Localize.sFlip_ends);
            toolTip.SetToolTip(pictureBoxShowDistance, RGLocalization.Localize.sShow_prongs_distance);
            toolTip.SetToolTip(pictureBoxCapHeight, RGLocalization.Localize.sCap_Height);

            // Changes tool tip in ok button
            toolTip.SetToolTip(buttonExOk, RGLocalization.Localize.sOK);

            // Changes tool tip in help button
            toolTip.SetToolTip(buttonExHelp, RGLocalization.Localize.sHelp);

            // Changes tool tip in cancel button
            toolTip.SetToolTip(buttonExCancel, RGLocalization.Localize.sCancel);

            IXVANOR.Utility.ThemesAssistant.ApllyThemeOnGroupPanel_Version3(groupBoxParameters);
        }

        #endregion

        #region "On change uup or downs"

        #region "OnLoad"

        /// <summary>
        /// When the menu load this function
        /// </summary>
        void OnLoad(object sender, System.EventArgs e)
        {
            // Load on Registry
            LoadParameterInRegistry();

            // If the user hasn't selected a base-curve, get the default one [annular-ring curve] from the library.
            if (selectGeometryBaseCurve.BaseCurve == null)
            {
                RGCurve defaultCurve = LibraryBaseCurves.GetDefault();

                if (defaultCurve != null)
                {
                    selectGeometryBaseCurve.BaseCurve = defaultCurve;
                }
            }

            //Capturing the objects selected in the documents
            var roc = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false);

            // Only selected objects that implement IGem are passed to selectGeometryGem;
            // OnChangeOneGem is then called directly so the set is built from them.
            if (roc != null)
            {
                //Store Rhino objects that have been selected.
                var rhinoObjects = roc.ToList();

                //New List
                var listOfGems = new List<System.Guid>();

                //Verify if the select object is a gem or cabochon and add this object in a list
                foreach (var _object in rhinoObjects)
                {
                    if (_object is IGem)
                    {
                        listOfGems.Add(_object.Id);
                    }
                }

                //Evaluate if the list of gem or cabochon is larger than 0
                if (listOfGems.Count > 0)
                {
                    //Send the list of gem or cabochon to selectGeometryGem
                    selectGeometryGem.SetGemAndCabochonIDs(listOfGems);

                    //Call Event
                    OnChangeOneGem(null, null);
                }
            }
        }

        #endregion

        #region "OnChangeOneGem"

        /// <summary>
        /// OnChangeOneGem
        /// </summary>
        void OnChangeOneGem(object sender, System.EventArgs e)
        {
            // The previous set is cleared before a new one replaces it, so its preview does not
            // linger next to the new one.
            if (prongs != null)
            {
                prongs.Clear();
            }

            gems = new List<IGem>();
            var prongsPosition = new List<ProngInLineParams>();

            foreach (var rhinoObject in selectGeometryGem.RhinoObjects)
            {
                if (rhinoObject is IGem)
                {
                    var gem = rhinoObject as IGem;
                    // Prong height starts at crown Z plus girdle Z, e.g. crown 0.5 and girdle 0.1
                    // give 0.6.
                    double height = gem.GetCrownZ() + gem.GetGirdleZ();

                    double pavillionZ = gem.GetPavillionZ();

                    // A zero or negative pavilion depth falls back to a tenth of the gem's X, e.g.
                    // X = 3.0 gives 0.3.
                    if (pavillionZ <= 0)
                    {
                        pavillionZ = gem.GetX() * 0.1;
                    }

                    var param = new ProngInLineParams(gem.GetPlane(), gem.GetCurve(), gem.GetX(), height, pavillionZ);
                    prongsPosition.Add(param);
                    gems.Add(gem);
                }
            }

            // A set needs at least three gems; with two or fewer no new set is built and only the
            // redraw below runs.
            if (prongsPosition.Count > 2)
            {
                prongs = new ProngInLineSet(prongsPosition);
                prongs.OnChangeOneOfThemDiameters += OnChangeOneOfThemDiameters;
                prongs.OnChangeOneOfThemHeight += OnChangeOneOfThemHeight;
                prongs.OnChangeOneOfThemHeightUnderGirdle += OnChangeOneOfThemHeightUnderGirdle;

                // The radius is set from the diameter control first; the three handlers below then
                // push the current control values into the new set, which they can do now that
                // prongs is non-null.
                prongs.SetProngRadius((double)numericUpDownProngsDiameter.Value);

                OnChangeProngHeight(null, null);
                OnChangeProngHeightUnderGirdle(null, null);
                OnChangeProngDiameter(null, null);

                // The selected base curve is applied to the new set as well.
                if (selectGeometryBaseCurve.BaseCurve != null)
                {
                    // Called with null arguments because OnChangeBaseCurve reads the curve
                    // straight from selectGeometryBaseCurve.
                    OnChangeBaseCurve(null, null);
                }
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion

        #region "OnChange(Height/Diameter/HeightUnderGirdle)"

        /// <summary>
        /// OnChangeOneOfThemHeightUnderGirdle
        /// </summary>
        void OnChangeOneOfThemHeightUnderGirdle(object sender, ProngsInLineEventArgs args)
        {
            // Called by the set when one of its prongs changes. Writing Value raises ValueChanged
            // if the value differs, so OnChangeProngHeightUnderGirdle then sends the same value
            // back to the whole set.
            isWaitingForSetupPorng = false;
            numericUpDownProngsHeightUnderGirdle.Value = (decimal)args.Valor;
        }

        /// <summary>
        /// OnChangeOneOfThemHeight
        /// </summary>
        void OnChangeOneOfThemHeight(object sender, ProngsInLineEventArgs args)
        {
            // Same round trip as above, through OnChangeProngHeight.
            isWaitingForSetupPorng = false;
            numericUpDownProngsHeight.Value = (decimal)args.Valor;
        }

        /// <summary>
        /// OnChangeOneOfThemDiameters
        /// </summary>
        void OnChangeOneOfThemDiameters(object sender, ProngsInLineEventArgs args)
        {
            // Same round trip as above, through OnChangeProngDiameter.
            isWaitingForSetupPorng = false;
            numericUpDownProngsDiameter.Value = (decimal)args.Valor;
        }

        #endregion

        #region "Buttons: (Cancel/Help/Ok)"

        /// <summary>
        /// buttonExCancel_Click
        /// </summary>
        void buttonExCancel_Click(object sender, System.EventArgs e)
        {
            // Cancel skips adding objects, but KillControl still clears the set and saves the
            // numeric values.
            KillControl(false);
        }

        /// <summary>
        /// buttonExOk_Click
        /// </summary>
        void buttonExOk_Click(object sender, System.EventArgs e)
        {
            KillControl();
        }

        #endregion

        #region "OnChange(Height/HeightUnderGridle/Diameter)"

        /// <summary>
        /// OnChangeProngHeight
        /// </summary>
        void OnChangeProngHeight(object sender, System.EventArgs e)
        {
            // Returns early while the guard is set or before a set exists, e.g. while
            // LoadParameterInRegistry fills the controls during OnLoad.
            if (isWaitingForSetupPorng || prongs == null)
            {
                return;
            }

            // The control's decimal value is converted to double for the set, and the redraw
            // refreshes the preview.
            prongs.SetProngHeight((double)numericUpDownProngsHeight.Value);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// OnChangeProngHeightUnderGirdle
        /// </summary>
        void OnChangeProngHeightUnderGirdle(object sender, System.EventArgs e)
        {
            if (isWaitingForSetupPorng || prongs == null)
            {
                return;
            }

            prongs.SetProngHeightUnderGirdle((double)numericUpDownProngsHeightUnderGirdle.Value);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// OnChangeProngDiameter
        /// </summary>
        void OnChangeProngDiameter(object sender, System.EventArgs e)
        {
            if (isWaitingForSetupPorng || prongs == null)
            {
                return;
            }

            prongs.SetProngRadius((double)numericUpDownProngsDiameter.Value);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion

        #region "OnChange(CapHeight)"

        /// <summary>
        /// OnChangeProngCapHeight
        /// </summary>
        void OnChangeProngCapHeight(object sender, System.EventArgs e)
        {
            if (isWaitingForSetupPorng || prongs == null)
            {
                return;
            }

            // If the set rejects the cap height, the control is reset to 0 and a message is shown.
            // Resetting Value raises ValueChanged, so this handler runs again with 0.
            try
            {
                prongs.SetCapHeight((double)numericUpDownCapHeight.Value);
            }
            catch (DynamicCapException)
            {
                numericUpDownCapHeight.Value = 0;
                var result = MessageBox.Show(DynamicCapException.ProngsMessage);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion

        #region "OnChange(BaseCurve)"

        /// <summary>
        /// OnChangeBaseCurve
        /// </summary>
        void OnChangeBaseCurve(object sender, GeometryArgs e)
        {
            // Unlike the numeric handlers, this one ignores the guard; a rejected curve also
            // resets the cap height to 0, which runs OnChangeProngCapHeight with 0.
            if (prongs != null)
            {
                try
                {
                    prongs.SetProngBaseCurve(selectGeometryBaseCurve.BaseCurve);
                }
                catch (DynamicCapException)
                {
                    numericUpDownCapHeight.Value = 0;
                    var result = MessageBox.Show(DynamicCapException.ProngsMessage);
                }
            }
        }

        #endregion

        #region "On buttonExHelp_Click"

        /// <summary>
        /// On help button clicked
        /// </summary>
        void buttonExHelp_Click(object sender, System.EventArgs e)
        {
            // Opens help at the main help URL with this command's page key appended.
            EvroTra.Tools.Help.RunHelp(Register.UrlMainRhinogoldHelp + "BPGMFW");
        }

        #endregion

        #region "OnChangeSetProngRotation90DegDirection"

        /// <summary>
        /// OnChangeSetProngRotation90DegDirection
        /// </summary>
        void OnChangeSetProngRotation90DegDirection(object sender, System.EventArgs e)
        {
            if (isWaitingForSetupPorng || prongs == null)
            {
                return;
            }

            // The switch's boolean is passed to the set as its end-rotation setting, labelled
            // "Flip ends" in the tooltip.
            prongs.SetRotationEnds(switchButtonSetProngRotation90DegDirection.Value);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion

        #region "OnChangeMaterial"

        void selectGeometryMaterial_SelectedGeometry(object sender, GeometryArgs e)
        {
            // Only the preview's display material changes here; KillControl looks up the Rhino
            // material index again from selectGeometryMaterial when it adds the objects.
            var rhinoGoldMaterial = selectGeometryMaterial.Material;

            if (prongs != null)
            {
                prongs.DisplayMaterial = rhinoGoldMaterial.GetDisplayMaterial();
            }
        }

        #endregion

        #region " switchButtonShowDistance_ValueChanged "

        /// <summary>
        /// switchButtonShowDistance_ValueChanged
        /// </summary>
        void OnChangeShowProngDimenssions(object sender, System.EventArgs e)
        {
            if (isWaitingForSetupPorng || prongs == null)
            {
                return;
            }

            // Toggles whether the preview shows the distances between prongs.
            prongs.ShowProngDistance = switchButtonShowDistance.Value;

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion

        #region "Numeric Up Downs Key Events"

        /// <summary>
        /// OnChangeProngHeight
        /// </summary>
        void OnKeyDownNumericUpDownProngsHeight(object sender, KeyEventArgs e)
        {
            // Wired to KeyUp in the designer; Enter re-runs the change handler so a typed value is
            // applied even if ValueChanged did not fire.
            if (e.KeyCode == Keys.Enter)
            {
                OnChangeProngHeight(sender, null);
            }
        }

        /// <summary>
        /// OnChangeProngHeightUnderGirdle
        /// </summary>
        void OnKeyDownNumericUpDownProngsHeightUnderGirdle(object sender, KeyEventArgs e)
        {
            // Same Enter handling for the height under girdle control.
            if (e.KeyCode == Keys.Enter)
            {
                OnChangeProngHeightUnderGirdle(sender, null);
            }
        }

        /// <summary>
        /// OnChangeProngDiameter
        /// </summary>
        void OnKeyDownNumericUpDownProngsCapHeight(object sender, KeyEventArgs e)
        {
            // Attached to the diameter control in the designer, so Enter applies the diameter, not
            // the cap height.
            if (e.KeyCode == Keys.Enter)
            {
                OnChangeProngDiameter(sender, null);
            }
        }

        #endregion

        #endregion

        #region "Register Functions (Load/Save)"

        /// <summary>
        /// This function get the parameters of the ProngInLine in the registry and set them in custom control
        /// </summary>
        void LoadParameterInRegistry()
        {
            // Values are parsed with the invariant culture to match SaveParameterInRegistry. A
            // missing or unparsable entry keeps the designer value, and a parsed value outside the
            // control's Minimum..Maximum makes the Value setter throw.
            string height = EvroTra.Tools.Register.LoadOnCu(PronginLineParametersHeight);
            string heightUnderGirdle = EvroTra.Tools.Register.LoadOnCu(PronginLineParametersHeightUnderGirdle);
            string diameter = EvroTra.Tools.Register.LoadOnCu(PronginLineParametersDiameter);

            decimal number;

            if (decimal.TryParse(height, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
            {
                numericUpDownProngsHeight.Value = number;
            }

            if (decimal.TryParse(heightUnderGirdle, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
            {
                numericUpDownProngsHeightUnderGirdle.Value = number;
            }

            if (decimal.TryParse(diameter, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
            {
                numericUpDownProngsDiameter.Value = number;
            }
        }

        /// <summary>
        /// This function set the parameters of the ProngInLine in the registry with the custom control values
        /// </summary>
        void SaveParameterInRegistry()
        {
            // Each value is written with the invariant culture, so 0.6 is stored as "0.6" whatever
            // the user's locale and parses back in LoadParameterInRegistry.
            decimal number;

            number = numericUpDownProngsHeight.Value;
            var resultHeight = EvroTra.Tools.Register.SaveOnCu(PronginLineParametersHeight, number.ToString(CultureInfo.InvariantCulture));

            number = numericUpDownProngsHeightUnderGirdle.Value;
            var resultHeightUnderGirdle = EvroTra.Tools.Register.SaveOnCu(PronginLineParametersHeightUnderGirdle, number.ToString(CultureInfo.InvariantCulture));

            number = numericUpDownProngsDiameter.Value;
            var resultDiameter = EvroTra.Tools.Register.SaveOnCu(PronginLineParametersDiameter, number.ToString(CultureInfo.InvariantCulture));
        }

        #endregion
    }

    #endregion
}
