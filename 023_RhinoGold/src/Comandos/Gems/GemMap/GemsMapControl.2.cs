/*
 * Lets the user pick gems in the Rhino document, lays them out as a map on a world plane, and
 * previews it until OK or Cancel. Picked gems go into a GemsMap, which holds the gems, the plane
 * and the user size factors. GemMapManager wraps that same GemsMap and owns the display toggles
 * and the gumball. Each slider or switch writes its value into one of the two, recomputes when
 * geometry changes, then redraws the views. OK bakes the map, and the legend if shown, into the
 * document as one undo step; Cancel only tears the control down.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using RGLocalization;
using Rhino;
using Rhino.Geometry;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra.GemsMap;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Gems.GemMap
{
    public partial class GemsMapControl : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Built around the same GemsMap instance as _gemsMap, so factors set on the map and
        /// toggles set on the manager act on one shared map.
        /// </summary>
        private readonly GemMapManager manager;
        private readonly GemsMap _gemsMap;

        public GemsMapControl()
        {
            // Must run before GetPlaneFromButton, which reads the switch buttons' designer Checked
            // state to pick the starting plane.
            InitializeComponent();
            this.InitComplementaryLogic();
            this.InitializeSettings();

            _gemsMap = new GemsMap(this.GetPlaneFromButton());
            // Created after _gemsMap because the manager wraps it.
            manager = new GemMapManager(_gemsMap);
        }

        public override void KillControl(bool addToDoc = true)
        {
            // Unlocks the selector's RhinoObjects so they are editable again once the control
            // closes, whether or not the map is baked.
            foreach (var rhinoObject in this.SelectGeometry.RhinoObjects)
            {
                RhinoDoc.ActiveDoc.Objects.Unlock(rhinoObject, true);
            }

            // Disables the manager before anything is baked.
            this.manager.Enable = false;

            if (addToDoc)
            {
                // Groups the map and legend into one undo record, so a single undo removes both.
                var undo = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.comGemsMap);
                // Text geometry is included only if the Show Text switch is on.
                var guids = this._gemsMap.AddMapToDoc(this.manager.ShowText);
                if (this.cb_ShowLegend.Value)
                {
                    // The legend is placed at the gumball's current origin, so wherever the user
                    // dragged the gumball decides where it lands.
                    this._gemsMap.AddLegendToDoc(
                        this.manager.GumballOnPlane.CurrentPlane.Origin
                    );
                }

                // Ends action
                RhinoDoc.ActiveDoc.EndUndoRecord(undo);
            }

            // Runs for both OK and Cancel.
            base.KillControl(addToDoc);
        }

        private void InitComplementaryLogic()
        {
            ControlAppearance.Apply(this.groupPanel1);
            ControlAppearance.Apply(this.groupPanel2);
            ControlAppearance.Apply(this.LabelPlane);
            ControlAppearance.Apply(this.LabelShowGems);
            ControlAppearance.Apply(this.LabelShowLegend);
            ControlAppearance.Apply(this.LabelShowText);
            ControlAppearance.Apply(this.Slider_FontSize);
            ControlAppearance.Apply(this.Slider_LegendSize);
            ControlAppearance.Apply(this.Slider_Deep);
            ControlAppearance.Apply(this.Slider_Space);
        }

        private void SelectGeometry_OnLoad(object sender, System.EventArgs e)
        {
            // Pulls in gems that were already selected when the control opened.
            this.SelectGeometry.LoadRhinoPreSelectedGeometry(null, true);
        }

        private void SelectGeometry_SelectedGeometry(object sender, GeometryArgs e)
        {
            this._gemsMap.AddGems(this.SelectGeometry.IGems);
            this._gemsMap.GemsIds = this.SelectGeometry.IGemsID;
            // The manager is enabled only here, so nothing is previewed until a first selection
            // gives the map gems and their IDs.
            this.manager.Enable = true;
        }

        private void SelectGeometry_StartSelecting(object sender, System.EventArgs e)
        {
            foreach (var rhinoObject in this.SelectGeometry.Gems)
            {
                // Gems are unlocked while picking so they can be selected again.
                RhinoDoc.ActiveDoc.Objects.Unlock(rhinoObject, true);
            }
        }

        private void SelectGeometry_FinishSelecting(object sender, System.EventArgs e)
        {
            foreach (var rhinoObject in this.SelectGeometry.Gems)
            {
                // Relocks the gems once picking ends so they cannot be picked while the map is
                // being tuned.
                RhinoDoc.ActiveDoc.Objects.Lock(rhinoObject, true);
            }
        }

        private void SwitchButtonShowGems_ValueChanged(object sender, System.EventArgs e)
        {
            this.manager.ShowGems = this.SwitchButtonShowGems.Value;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void SwitchButtonShowText_ValueChanged(object sender, System.EventArgs e)
        {
            this.manager.ShowText = this.SwitchButtonShowText.Value;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void cb_ShowLegend_ValueChanged(object sender, System.EventArgs e)
        {
            this.manager.ShowLegend = this.cb_ShowLegend.Value;
            // The gumball positions the legend, so it is enabled only while the legend is shown.
            this.manager.GumballOnPlane.Enabled = this.cb_ShowLegend.Value;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void Slider_Space_ValueChanged(object sender, System.EventArgs e)
        {
            // The slider is in percent: a value of 150 gives a factor of 1.5.
            this._gemsMap.UserFactor = this.Slider_Space.Value / 100.0;
            this._gemsMap.ComputeAll();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void Slider_FontSize_ValueChanged(object sender, System.EventArgs e)
        {
            // Moving the font slider turns text on, so the size change is visible.
            if (this.SwitchButtonShowText.Value == false)
                this.SwitchButtonShowText.Value = true;

            // The slider is in tenths: a value of 25 gives a factor of 2.5.
            this._gemsMap.UserFactorText = this.Slider_FontSize.Value / 10.0;
            this._gemsMap.ComputeAll();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void Slider_LegendSize_ValueChanged(object sender, System.EventArgs e)
        {
            // Moving the legend slider turns the legend on, so the size change is visible.
            if (this.cb_ShowLegend.Value == false)
                this.cb_ShowLegend.Value = true;

            this._gemsMap.UserFactorLegend = this.Slider_LegendSize.Value / 10.0;
            // Only the legend is recomputed here, unlike the other sliders, which call ComputeAll.
            this._gemsMap.ComputeLegend();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void Slider_Deep_ValueChanged(object sender, System.EventArgs e)
        {
            // Used unscaled, unlike the other sliders; the gumball is adjusted after the recompute
            // so it follows the new depth.
            this._gemsMap.UserMapDepth = this.Slider_Deep.Value;
            this._gemsMap.ComputeAll();
            this.manager.AdjustGumball();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void SwitchButton_Planar_Click(object sender, System.EventArgs e)
        {
            // The three plane buttons act as a radio group: each handler checks itself and clears
            // the other two.
            this._gemsMap.SetPlane(Plane.WorldXY);
            this.manager.AdjustGumball();
            this.SwitchButton_YZ.Checked = false;
            this.SwitchButton_ZX.Checked = false;

            this.SwitchButton_Planar.Checked = true;
        }

        private void SwitchButton_ZX_Click(object sender, System.EventArgs e)
        {
            this._gemsMap.SetPlane(Plane.WorldZX);
            this.manager.AdjustGumball();
            this.SwitchButton_YZ.Checked = false;
            this.SwitchButton_ZX.Checked = true;

            this.SwitchButton_Planar.Checked = false;
        }
        

        private void SwitchButton_YZ_Click(object sender, System.EventArgs e)
        {
            this._gemsMap.SetPlane(Plane.WorldYZ);
            this.manager.AdjustGumball();
            this.SwitchButton_YZ.Checked = true;
            this.SwitchButton_ZX.Checked = false;

            this.SwitchButton_Planar.Checked = false;
        }

        private void OKButton_Click(object sender, System.EventArgs e)
        {
            // OK bakes the map into the document; Cancel passes false and skips baking.
            this.KillControl();
        }

        private void CancelButton_Click(object sender, System.EventArgs e)
        {
            this.KillControl(false);
        }

        private void buttonX1_Click(object sender, System.EventArgs e)
        {
            // The help topic is keyed by the control's Name.
            Help.RunHelp(this.Name);
        }

        private void InitializeSettings()
        {
            // Topic
            this.SetTopic(Localize.sGems_Map);

            // Group Panel Text
            this.groupPanel2.Text = Localize.sSettings;
            this.groupPanel1.Text = Localize.sLegend;

            // Label Text
            this.LabelPlane.Text = Localize.sPlane;
            this.LabelShowGems.Text = Localize.sShow_Gems;
            this.LabelShowText.Text = Localize.sShow_Text;
            this.LabelShowLegend.Text = Localize.sShow_Legend;
            this.Slider_FontSize.Text = Localize.sFont_Size;
            this.Slider_Space.Text = Localize.sSpaces;
            this.Slider_LegendSize.Text = Localize.sLegend_Size;

            // ToolTips
            var toolTip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            toolTip.SetToolTip(this.OKButton, Localize.sOK);
            toolTip.SetToolTip(this.buttonX1, Localize.sHelp);
            toolTip.SetToolTip(this.CancelButton, Localize.sCancel);
        }

        private Plane GetPlaneFromButton()
        {
            // If both switches are somehow checked, ZX wins over YZ; WorldXY is the fallback when
            // neither is checked.
            if (this.SwitchButton_ZX.Checked)
                return Plane.WorldZX;
            if (this.SwitchButton_YZ.Checked)
                return Plane.WorldYZ;

            return Plane.WorldXY;
        }
    }
}
