/*
 * Drives the cathedral ring editor panel: it picks the centre gem from a dragged gem or the shape
 * buttons, keeps the gem size, weight and depth controls consistent with one another, and rebuilds
 * the ring preview whenever a value changes. Every change ends in ComputeRing, which reads all the
 * controls into a fresh CathedralParameters and asks _cathedralControl to compute it. The
 * _eventCheckedStatus flag is shared by all the handlers: it is raised while the code writes to
 * controls itself, so that EventChanceForcomputeRing ignores those writes instead of recomputing
 * in a loop. EventChanceForSyncToRhino is the final step and writes the gem and ring into the
 * active Rhino document.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using ExtensionLibrary;
using Localization;
using Rhino;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.IXVANOR.Controls.SelectRegion;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.CathedralRing;
using EvroTra.Kernel;
using EvroTra.Objects;
using EvroTra.RhinoGoldSettings;
using EvroTra.Utilities;
using IxsaRex.Client.Responses.V2.Output.JewelryParam;
using IxsaRex.V2.BusinessLogic;
using IxsaRexResponse.v2.System.Webservice;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Lib_Universal.Controls.ComboBox;
using RhinoGold.UI;
using RhinoGold.UI.Controls;


namespace RhinoGold.Comandos.Jewellery.CathedralRing
{
    public partial class CathedralRingUserControl : RhinoGoldPresetsUserControl
    {


        /// <summary>
        /// Hide the dragged gem and use its shape and size for the ring
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventChance_Shown(object sender, RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            // With no dragged gem there is nothing to hide or copy, so the current button
            // selection and sizes stay as they are.
            if (DragGemProduct.Gems == null || !DragGemProduct.Gems.Any())
                return;
            // Only the first dragged gem is used. Its id is kept in _selectgemid so that
            // EventChance_Hidden can show the same object again later.
            RhinoDoc.ActiveDoc.Objects.Hide(DragGemProduct.IGemsID[0], true);
            _selectgemid = DragGemProduct.IGemsID[0];

            var gem = DragGemProduct.Gems[0].Gem;


            // The size controls are filled from the dragged gem first, while the flag is still
            // false; UpdateGemSizeControl raises and lowers the flag itself.
            UpdateGemSizeControl(gem.GemSizes);
            // The flag is held up while the shape buttons are rewritten, so that
            // EventChanceForcomputeRing returns at once for any change this causes.
            _eventCheckedStatus = true;


            // All the buttons are cleared first, so at most one of them ends up checked.
            _StoneNormalRound.Checked = false;
            _StoneNormalHeart.Checked = false;
            _StoneNormalPrincess.Checked = false;
            _StoneNormalOval.Checked = false;
            _StoneNormalPear.Checked = false;
            _StoneNormalTRD.Checked = false;
            _StoneNormalEmerald.Checked = false;
            _StoneNormalCushion.Checked = false;

            // The template name is compared with the translated shape names. If none of them
            // matches, every button stays unchecked, and GetGemSelected will then fall back to
            // Round.
            if (gem.GemTemplate.Name == LocalizationRequest.RequestTranslation(Resources.DrawingStrings.Round))
                _StoneNormalRound.Checked = true;

            if (gem.GemTemplate.Name == LocalizationRequest.RequestTranslation(Resources.DrawingStrings.Emerald))
                _StoneNormalEmerald.Checked = true;

            if (gem.GemTemplate.Name == LocalizationRequest.RequestTranslation(Resources.DrawingStrings.Hearth))
                _StoneNormalHeart.Checked = true;

            if (gem.GemTemplate.Name == LocalizationRequest.RequestTranslation(Resources.DrawingStrings.Oval))
                _StoneNormalOval.Checked = true;

            if (gem.GemTemplate.Name == LocalizationRequest.RequestTranslation(Resources.DrawingStrings.Cushion))
                _StoneNormalCushion.Checked = true;

            if (gem.GemTemplate.Name == LocalizationRequest.RequestTranslation(Resources.DrawingStrings.Princess))
                _StoneNormalPrincess.Checked = true;

            if (gem.GemTemplate.Name == LocalizationRequest.RequestTranslation(Resources.DrawingStrings.TearDrop))
                _StoneNormalTRD.Checked = true;

            if (gem.GemTemplate.Name == LocalizationRequest.RequestTranslation(Resources.DrawingStrings.Pear))
                _StoneNormalPear.Checked = true;


            _eventCheckedStatus = false;



            // The dragged gem's own template and sizes go straight into the parameters.
            // ComputeRing keeps them because they are no longer null.
            _cathedralControl.Parameters.GemTemplate = gem.GemTemplate;
            _cathedralControl.Parameters.GemSize = gem.GemSizes;
            ComputeRing();
        }

        /// <summary>
        /// Show the hidden gem again
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventChance_Hidden(object sender, EventArgs e)
        {
            // This shows the object whose id EventChance_Shown stored. It does not look at which
            // gem is dragged now.
            var motherId = _selectgemid;
            var b = RhinoDoc.ActiveDoc.Objects.Show(motherId, true);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Change the gem that it's using for the ring
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventChanceForStoneNormal(object sender, EventArgs e)
        {
            // This works like a radio group: every shape button is cleared and then only the
            // clicked one is checked. A sender that is not a ButtonX leaves all of them unchecked,
            // which GetGemSelected reads as Round.
            var button = sender as ButtonX;
            _StoneNormalRound.Checked = false;
            _StoneNormalHeart.Checked = false;
            _StoneNormalPrincess.Checked = false;
            _StoneNormalOval.Checked = false;
            _StoneNormalPear.Checked = false;
            _StoneNormalTRD.Checked = false;
            _StoneNormalEmerald.Checked = false;
            _StoneNormalCushion.Checked = false;
            if (button != null)
                button.Checked = true;
            // When no parameters exist yet, nothing is copied here. ComputeRing then takes the gem
            // from the drag or from the buttons.
            if (_cathedralControl.Parameters != null)
            {
                // This builds a new gem of the chosen shape at the width now set in _stoneSize.
                var gem = GetGemSelected();


                _cathedralControl.Parameters.GemSize = gem.GemSizes;
                _cathedralControl.Parameters.GemTemplate = gem.GemTemplate;
            }

            ComputeRing();
        }

        /// <summary>
        /// Change the size of the gem
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventChanceForGemSize(object sender, RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            // The size change itself is applied elsewhere; this handler only rebuilds the ring.
            ComputeRing();
        }

        /// <summary>
        /// Stop if is ado, else Compute the ring
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventChanceForcomputeRing(object sender, EventArgs e)
        {
            var numericUpDown = sender as NumericUpDown;
            // The method returns while the flag is up (the code is writing to controls itself) or
            // when the sender is not a NumericUpDown.
            if (_eventCheckedStatus || numericUpDown == null)
                return;
            if (numericUpDown == _stoneWeight)
            {
                // Weight drives size: the gem is resized to match the entered weight in the
                // default gem material, and the new sizes are written back to the size controls.
                var gemA = GetGemSelected();
                var n = gemA.SetSizesByWeight((double)_stoneWeight.Value, EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial);
                _cathedralControl.Parameters.GemSize = gemA.GemSizes;
                UpdateGemSizeControl(gemA.GemSizes);
            }
            else if (numericUpDown == _stoneSize)
            {
                // A gem is rebuilt from the chosen shape at the new width, and its default
                // proportions replace the current sizes.
                var gemA = GetGemSelected();
                _cathedralControl.Parameters.GemSize = gemA.GemSizes;

                UpdateGemSizeControl(gemA.GemSizes);
            }
            else if (numericUpDown == _ygirdle)
            {
                _cathedralControl.Parameters.GemSize.YGirdle =
                    Convert.ToDouble(_ygirdle.Value);
            }
            else if (numericUpDown == _totalDepth)
            {
                // The crown, girdle and pavilion keep their share of the depth when the total
                // changes. For example, 1 + 0.2 + 1.8 = 3; a new total of 4.5 gives 1.5, 0.3 and
                // 2.7.
                double oldTotal = _cathedralControl.Parameters.GemSize.ZCrown +
                                  _cathedralControl.Parameters.GemSize.ZGirdle +
                                  _cathedralControl.Parameters.GemSize.ZPavillion;
                double crown = _cathedralControl.Parameters.GemSize.ZCrown / oldTotal;
                double girdle = _cathedralControl.Parameters.GemSize.ZGirdle / oldTotal;
                double pav = _cathedralControl.Parameters.GemSize.ZPavillion / oldTotal;
                double total = (double)_totalDepth.Value;
                var gemCrown = total * crown;
                var gemGirdle = total * girdle;
                var emPav = total * pav;
                _cathedralControl.Parameters.GemSize.ZCrown = gemCrown;
                _cathedralControl.Parameters.GemSize.ZGirdle = gemGirdle;
                _cathedralControl.Parameters.GemSize.ZPavillion = emPav;
                UpdateGemSizeControl(_cathedralControl.Parameters.GemSize);
            }

            else if (numericUpDown == _crown)
            {
                _cathedralControl.Parameters.GemSize.ZCrown =
                    Convert.ToDouble(_crown.Value);
            }
            // For every source except weight, the weight control is recalculated from the current
            // sizes. This keeps weight and size in step in both directions.
            if (numericUpDown != _stoneWeight)
            {
                // A template gem of size 1 is made only to carry the shape. SetSizes then
                // overwrites it with the real sizes before the weight is read.
                var gemA = LibraryGemTemplates.GetGem(_cathedralControl.Parameters.GemTemplate.Name, 1);
                var b = gemA.SetSizes(_cathedralControl.Parameters.GemSize);
                _eventCheckedStatus = true;
                // The weight is clamped to the control's range, because values outside it cannot
                // be assigned. The flag stops this write from coming back in as a weight edit.
                _stoneWeight.Value = Extension_Library.Primitives.Clamp(Convert.ToDecimal(gemA.GetWeightInQt(EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial)), _stoneWeight.Minimum, 
                    _stoneWeight.Maximum);
                _eventCheckedStatus = false;
            }
            ComputeRing();
        }

        /// <summary>
        /// Add the ring and its gem to the Rhino document, or replace the existing ones
        /// </summary>
        private void EventChanceForSyncToRhino()
        {
            // A ring that was placed earlier is found through _meshModelId. If it exists, it is
            // updated in place rather than added a second time.
            CathedralObject exisRobj = RhinoDoc.ActiveDoc.Objects.Find(_meshModelId) as
                CathedralObject;

            // The method does nothing when the control has no computed gem or cannot give back a
            // single Brep.
            if (_cathedralControl.Gem == null)
                return;

            GemObject gemRobj = new GemObject(_cathedralControl.Gem);
            Brep mesh = _cathedralControl.GetOneGeometry();
            if (mesh == null)
                return;
            CathedralObject jewelRobj;
            if (exisRobj != null)
            {
                // The ring's linked gem (its mother id) is replaced by the new gem. If Replace
                // fails, the old gem is deleted and the new one is added.
                if (!RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(exisRobj.GetMotherID()), gemRobj))
                {
                    var delete = RhinoDoc.ActiveDoc.Objects.Delete(exisRobj.GetMotherID(), true);
                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemRobj);
                }

                // The dragged source gem and the ring's extra objects are deleted, so only the new
                // gem and ring remain.
                if (DragGemProduct.Gems.Any())
                {
                    var delete = RhinoDoc.ActiveDoc.Objects.Delete(DragGemProduct.Gems[0].Id, true);
                }
                if (exisRobj.OtherObjectIds != null)
                {
                    var delete = RhinoDoc.ActiveDoc.Objects.Delete(exisRobj.OtherObjectIds, true);
                }
                // The ring object is built after the gem is in the document, so gemRobj.Id links
                // the ring to that gem. It also stores the chosen size region's name and size.
                jewelRobj = new CathedralObject(gemRobj.Id, _cathedralControl.Parameters, mesh, _selectRegion.GetRegion().Name, _selectRegion.GetSize());
                var d = RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(exisRobj), jewelRobj);
            }
            else
            {
                // With a dragged gem, the new gem takes that object's place. Without one, it is
                // simply added.
                if (DragGemProduct.Gems.Any())
                {
                    if (!RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(DragGemProduct.Gems[0].Id), gemRobj))
                    {
                        var delete = RhinoDoc.ActiveDoc.Objects.Delete(DragGemProduct.Gems[0].Id, true);
                        RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemRobj);
                    }
                }
                else
                {
                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemRobj);
                }


                jewelRobj = new CathedralObject(gemRobj.Id, _cathedralControl.Parameters, mesh, _selectRegion.GetRegion().Name, _selectRegion.GetSize());

                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(jewelRobj);
            }

            // After both branches, the ring gets the default metal material and the gem gets the
            // default gem material, both applied from the object.
            ObjectAttributes rhinoAtributesMetal = new ObjectAttributes();
            int materialIndexMetal = LibraryMaterial.GetRhinoIndexMaterialByMaterial(EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial, true);
            rhinoAtributesMetal.MaterialSource = ObjectMaterialSource.MaterialFromObject;
            rhinoAtributesMetal.MaterialIndex = materialIndexMetal;
            RhinoDoc.ActiveDoc.Objects.ModifyAttributes(jewelRobj, rhinoAtributesMetal, true);

            ObjectAttributes rhinoAtributes = new ObjectAttributes();
            int materialIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial, true);
            rhinoAtributes.MaterialSource = ObjectMaterialSource.MaterialFromObject;
            rhinoAtributes.MaterialIndex = materialIndex;
            RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gemRobj, rhinoAtributes, true);
        }

        /// <summary>
        /// This ompute the ring based on all the parameters that the user entered
        /// </summary>
        private void ComputeRing()
        {
            #region OtherObjects
            // Preview objects from the last computation are deleted from the document before the
            // new ones are made.
            if (_othersObjectIds != null)
            {
                var i = RhinoDoc.ActiveDoc.Objects.Delete(_othersObjectIds, true);
                _othersObjectIds.Clear();
            }
            // The comfort fit must stay below the bottom, mid and cathedral heights. When it is
            // too large it is set 0.1 under the limit; for example, comfort 1.5 with bottom 1.2
            // becomes 1.1. The flag stops these writes from starting another computation.
            if (_comfortFit.Value > _cbottom.Value)
            {
                _eventCheckedStatus = true;
                _comfortFit.Value = _cbottom.Value - (decimal)0.1;
                _eventCheckedStatus = false;
            }

            if (_comfortFit.Value > _cmidheight.Value)
            {
                _eventCheckedStatus = true;
                _comfortFit.Value = _cmidheight.Value - (decimal)0.1;
                _eventCheckedStatus = false;
            }

            if (_comfortFit.Value > _ccathedralHeight.Value)
            {
                _eventCheckedStatus = true;
                _comfortFit.Value = _ccathedralHeight.Value - (decimal)0.1;
                _eventCheckedStatus = false;
            }
            #endregion
            #region PARAMETERS
            // A new parameter set is built from the current value of every control, and the angles
            // are converted from degrees to radians. Only the gem template and sizes are carried
            // over from the old parameters.
            CathedralParameters rp = new CathedralParameters()
            {
                GemCuletHeight = Convert.ToDouble(_gemCuletHeight.Value),
                AngleEnd = RhinoMath.ToRadians(Convert.ToDouble(_angleEndRing.Value)),
                Radius = _selectRegion.GetRadius(),
                DistanceLastPoint = Convert.ToDouble(_startDistance.Value),
                Angle = RhinoMath.ToRadians(Convert.ToDouble(_angleOfMovement.Value)),

                ProfileBottomWidth = Convert.ToDouble(_cbottomwidth.Value),
                ProfileBottomHeight = Convert.ToDouble(_cbottom.Value),

                ProfileMidWidth = Convert.ToDouble(_cmidwidth.Value),
                ProfileMidHeight = Convert.ToDouble(_cmidheight.Value),

                ProfileTopWidth = Convert.ToDouble(_ctopwidth.Value),
                ProfileTopHeight = Convert.ToDouble(_ctopheight.Value),

                ProfileBottom = _cbottomProfile.Profile,
                ProfileMid = _cmidProfile.Profile,
                ProfileTop = _ctopProfile.Profile,
                ProfileCathedral = _ccathedralProfile.Profile,

                ProfileCathedralWidth = Convert.ToDouble(_ccathedralWidth.Value),
                ProfileCathedralHeight = Convert.ToDouble(_ccathedralHeight.Value),

                TopOffsetWidth = Convert.ToDouble(_gcathedralOffsetWidth.Value),
                TopOffsetHeight = Convert.ToDouble(_gcathedralOffsetHeight.Value),
                Comfort = Convert.ToDouble(_comfortFit.Value),

                CapHeight = Convert.ToDouble(_gemCapHeight.Value),

                CathedralEnabled = _cathedralRing.Value,
                SplitShankEnable = _splitShankCheckBox.Value,
                SplitShankTopDepth = Convert.ToDouble(_splitShankTopDepth.Value),
                SplitShankMidDepth = Convert.ToDouble(_splitShankMidDepth.Value),
                SplitShankTopAngle = RhinoMath.ToRadians(Convert.ToDouble(_splitShankTopAngle.Value)),
                BridgeDistance = Convert.ToDouble(_bridgeDistance.Value),

                CathedralSplitEnabled = _cathredalSplitCheckbox.Value,
                ProfileCathedralSideHeight = Convert.ToDouble(_cathedralBridgeSideHeight.Value),

                CathedralBridgeTrim = Convert.ToDouble(_cathedralBridgeTrimWidth.Value)
            };
            // When the old parameters have no gem data, the first dragged gem is used. If there is
            // none, the gem comes from the shape buttons and _stoneSize.
            if (_cathedralControl.Parameters == null || _cathedralControl.Parameters.GemSize == null || _cathedralControl.Parameters.GemTemplate == null)
            {
                var gemA = DragGemProduct.Gems?.Count > 0 ? DragGemProduct.Gems[0].Gem : GetGemSelected();

                rp.GemSize = gemA.GemSizes;
                rp.GemTemplate = gemA.GemTemplate;
            }
            else
            {
                rp.GemSize = _cathedralControl.Parameters.GemSize;
                rp.GemTemplate = _cathedralControl.Parameters.GemTemplate;  
            }
              
            // The control's parameters are replaced as a whole, so any field not set above returns
            // to its default value.
            _cathedralControl.Parameters = rp;

            #endregion
            var b = _cathedralControl.Compute();
            // The label shows the culet height plus the crown, girdle and pavilion heights,
            // rounded to two decimals in invariant culture. For example, 0.5 + 1 + 0.2 + 1.8 gives
            // "3.5".
            _totalDepthLB.Text = Math.Round(rp.GemCuletHeight + rp.GemSize.ZCrown + rp.GemSize.ZGirdle +
                                            rp.GemSize.ZPavillion, 2).ToString(CultureInfo.InvariantCulture);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Get the current gem (All calculations are based on this gem)
        /// </summary>
        /// <returns></returns>
        private Gem GetGemSelected()
        {
            // The buttons are tested in a fixed order, and the first checked one decides the
            // shape. Round is the result both when its own button is checked and when no button is
            // checked. The width always comes from _stoneSize.
            if (_StoneNormalEmerald.Checked)
                return LibraryGemTemplates.GetGem(LocalizationRequest.RequestTranslation(Resources.DrawingStrings.Emerald), Convert.ToDouble(_stoneSize.Value));

            if (_StoneNormalOval.Checked)
                return LibraryGemTemplates.GetGem(LocalizationRequest.RequestTranslation(Resources.DrawingStrings.Oval), Convert.ToDouble(_stoneSize.Value));

            if (_StoneNormalCushion.Checked)
                return LibraryGemTemplates.GetGem(LocalizationRequest.RequestTranslation(Resources.DrawingStrings.Cushion), Convert.ToDouble(_stoneSize.Value));

            if (_StoneNormalPrincess.Checked)
                return LibraryGemTemplates.GetGem(LocalizationRequest.RequestTranslation(Resources.DrawingStrings.Princess), Convert.ToDouble(_stoneSize.Value));

            if (_StoneNormalHeart.Checked)
                return LibraryGemTemplates.GetGem(LocalizationRequest.RequestTranslation(Resources.DrawingStrings.Hearth), Convert.ToDouble(_stoneSize.Value));

            if (_StoneNormalTRD.Checked)
                return LibraryGemTemplates.GetGem(LocalizationRequest.RequestTranslation(Resources.DrawingStrings.TearDrop), Convert.ToDouble(_stoneSize.Value));

            if (_StoneNormalPear.Checked)
                return LibraryGemTemplates.GetGem(LocalizationRequest.RequestTranslation(Resources.DrawingStrings.Pear), Convert.ToDouble(_stoneSize.Value));

            return LibraryGemTemplates.GetGem(LocalizationRequest.RequestTranslation(Resources.DrawingStrings.Round), Convert.ToDouble(_stoneSize.Value));
        }

        /// <summary>
        /// Update the gemSize control from the GemSize
        /// </summary>
        /// <param name="gemSize"></param>
        private void UpdateGemSizeControl(GemSize gemSize)
        {
            // The flag stays up for the whole update, so these writes never reach the recompute
            // handler.
            _eventCheckedStatus = true;
            var value = Convert.ToDecimal(gemSize.XGirdle);
            // A value is written only when it lies strictly between the control's minimum and
            // maximum. A value equal to a limit, or outside the range, leaves the control showing
            // its old value.
            if (value > _stoneSize.Minimum)
            {
                if (value < _stoneSize.Maximum)
                    _stoneSize.Value = value;
            }
            value = Convert.ToDecimal(gemSize.YGirdle);
            if (value > _ygirdle.Minimum)
            {
                if (value < _ygirdle.Maximum)
                    _ygirdle.Value = value;
            }
            // The total depth control shows the sum of crown, girdle and pavilion. It does not
            // include the culet height that the label in ComputeRing adds.
            value = Convert.ToDecimal(gemSize.ZCrown + gemSize.ZGirdle + gemSize.ZPavillion);
            if (value > _totalDepth.Minimum)
            {
                if (value < _totalDepth.Maximum)
                    _totalDepth.Value = value;
            }
            value = Convert.ToDecimal(gemSize.ZCrown);
            if (value > _crown.Minimum)
            {
                if (value < _crown.Maximum)
                    _crown.Value = value;
            }
            _eventCheckedStatus = false;
        }

    }





}
