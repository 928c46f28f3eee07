/*
 * Lets the user edit a ring-size gauge in the active Rhino document and commits the result as an
 * undoable document change. On Load the control picks the latest ring region. If a GaugeObject is
 * selected, it builds a Gauge from it, hides that object and its cylinder, and fills the inputs;
 * otherwise it starts a new Gauge on the world ZX plane. The inputs, switch and ring selector push
 * values into myGauge and redraw. The gauge's change events push values back into the inputs, with
 * flagInit cleared during those writes so the ValueChanged handlers that check it do not write
 * them back. KillControl, run by OK with true and by Cancel with false, restores the hidden
 * objects and on OK replaces or adds the cylinder and gauge object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Icons;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold;
using RhinoGold.IXVANOR.Controls.RingSelector;
using RhinoGold.UI.Controls;
using RGLocalization;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Gauge;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Tools;
using IXVANOR;
using Rhino.Display;
using Rhino.Commands;
using static EvroTra.Kernel;

namespace RhinoGold.Comandos.Jewellery.RingSizeCreator
{
    public partial class UserControlRingSizeCreator : MainRhinoGoldUserControl
    {

        /// <summary>
        /// Gauge being edited; it is null until Load runs, so the control-driven handlers check for
        /// null before using it.
        /// </summary>
        Gauge myGauge;

        /// <summary>
        /// Ids of the selected GaugeObject and its cylinder; both stay Guid.Empty when a new gauge
        /// is created, which makes KillControl add objects instead of replacing them.
        /// </summary>
        Guid idCylinder, idBrep;
        RingRegion myRingRegion;
        /// <summary>
        /// False while code writes to the inputs and before Load finishes; ValueChanged handlers
        /// that test it then return without touching the gauge.
        /// </summary>
        bool flagInit;

        public UserControlRingSizeCreator()
            : base(Common.comRingSizeCreator)
        {
            InitializeComponent();

            groupPanel1.Text = Localize.sSizes;

            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(pCylinderLength, Localize.sCylinder);
            ToolTip toolTip2 = new ToolTip();
            toolTip2.SetToolTip(pCylinderAngle, Localize.sAngle);
            ToolTip toolTipDistance = new ToolTip();
            toolTipDistance.SetToolTip(pDistancePlane, Localize.sDistance);

            groupPanel2.Text = Localize.sRegion;

            groupPanel3.Text = Localize.sGem_Plane;
            // The designer leaves these two inputs at the NumericUpDown default maximum; this
            // lifts that limit. The angle input keeps the designer maximum of 359.9.
            stoneDistanceInput.Maximum = decimal.MaxValue;
            cylinderSizeInput.Maximum = decimal.MaxValue;

            uRingSelector.OnChanged += uRingSelector_OnChanged;
            SetTopic(Localize.sGauge);

            ToolTip toolTip1 = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            toolTip1.SetToolTip(bOk, Localize.sOK);
            toolTip1.SetToolTip(bHelp, Localize.sHelp);
            toolTip1.SetToolTip(bCancel, Localize.sCancel);

            ThemeColors.SetForegroundColor(groupPanel2);
            ThemeColors.SetForegroundColor(groupPanel1);
            ThemeColors.SetForegroundColor(groupPanel3);
            ThemeColors.SetForegroundColor(uRingSelector);

            flagInit = false;
        }

        public override void KillControl(bool addToDoc = true)
        {
            // if gauge is null close
            if (myGauge == null)
            {
                base.KillControl(addToDoc);
                return;
            }

            // undo record
            uint nIndexUndo = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sGauge);

            // Objects hidden in Load are shown again on both OK and Cancel, so Cancel leaves the
            // document as it was.
            if (idBrep != Guid.Empty)
                RhinoDoc.ActiveDoc.Objects.Show(idBrep, true);
            if (idCylinder != Guid.Empty)
                RhinoDoc.ActiveDoc.Objects.Show(idCylinder, true);

            // Stays Guid.Empty when the gauge has no cylinder brep, and the new GaugeObject then
            // gets Guid.Empty as its cylinder id.
            Guid newIdCylinder = Guid.Empty;
            if (addToDoc)
            {
                if (idCylinder != Guid.Empty)
                {

                    // An existing cylinder is replaced in place, keeping its id; if the gauge no
                    // longer has a cylinder, the old object is deleted instead.
                    if (myGauge.BrepCylinder != null)
                    {
                        RhinoDoc.ActiveDoc.Objects.Replace(idCylinder, myGauge.BrepCylinder);
                        newIdCylinder = idCylinder;
                    }
                    else
                        RhinoDoc.ActiveDoc.Objects.Delete(idCylinder, true);

                }
                else
                {
                    // A new cylinder gets the default metal material from the settings, or else
                    // the first metal in the library, applied per object.
                    RhinoGoldMaterial rgMaterial = (RhinoGoldSettings.Settings.DefaultMetalMaterial != null) ? RhinoGoldSettings.Settings.DefaultMetalMaterial : EvroTra.Kernel.LibraryMaterial.GetFirstMetalMaterial();
                    int idxMaterial = EvroTra.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(rgMaterial, true);

                    ObjectAttributes atts = new ObjectAttributes();
                    atts.MaterialSource = ObjectMaterialSource.MaterialFromObject;
                    atts.MaterialIndex = idxMaterial;

                    if (myGauge.BrepCylinder != null)
                    {
                        newIdCylinder = RhinoDoc.ActiveDoc.Objects.AddBrep(myGauge.BrepCylinder);
                        RhinoDoc.ActiveDoc.Objects.ModifyAttributes(newIdCylinder, atts, true);
                    }
                }

                myGauge.Region = uRingSelector.GetRegion().Name;

                GaugeObject gaugeObj = new GaugeObject(myGauge, newIdCylinder, myGauge.Curve);


                // A new gauge object is added together with its curve; an edited one replaces the
                // selected object under the same id.
                if (idBrep == Guid.Empty)
                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gaugeObj, myGauge.Curve);
                else
                    RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(idBrep), gaugeObj);


            }

            if (myGauge != null)
            {
                // The construction plane is raised along Z by the stone distance plus the radius.
                // For example, diameter 17 and distance 1 put it at z = 9.5. This happens only on
                // OK with the stone plane on.
                if ((myGauge.EnableStonePlane && this.switchDistance.Enabled) && (addToDoc == true))
                {
                    Plane planeGem = Plane.WorldXY;
                    planeGem.Translate(((myGauge.StoneDistance + (myGauge.Diameter / 2.0)) * Plane.WorldXY.ZAxis));
                    RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetConstructionPlane(planeGem);
                }

                // Detaches this control from the gauge and turns the gauge off before the control
                // closes.
                myGauge.OnChangeDiameter -= new EventHandler(onChangeDiameter);
                myGauge.OnChangeCylinder -= new EventHandler(onChangeCylinder);
                myGauge.OnChangeAngle -= new EventHandler(onChangeAngle);
                myGauge.Enable = false;
                myGauge.EnableStonePlane = false;

            }

            RhinoDoc.ActiveDoc.Views.Redraw();
            // Ends the undo record after the redraw, so every change since BeginUndoRecord undoes
            // as one step.
            bool b = RhinoDoc.ActiveDoc.EndUndoRecord(nIndexUndo);

            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Handles the gauge's OnChangeStonePosition. The stoneDistanceInput ValueChanged handler
        /// does not test flagInit, so this write also passes the same value back to the gauge.
        /// </summary>
        void closeOnDoc_Clicked(object sender, EventArgs ev)
        {
            if (myGauge == null)
                return;

            flagInit = false;
            stoneDistanceInput.Value = Convert.ToDecimal(myGauge.StoneDistance);
            flagInit = true;
        }

        void tbAyuda_Click(object sender, EventArgs ev)
        {
            EvroTra.Tools.Help.RunHelp("gauge.htm");
        }

        void buttoncancel_Click(object sender, EventArgs e)
        {
            KillControl(false);

        }

        void buttonOk_Click(object sender, EventArgs e)
        {
            KillControl(true);
        }

        /// <summary>
        /// Wired to angleInput.ValueChanged and, through nudAngle_KeyUp, to Enter.
        /// </summary>
        void buttonSet_click(object sender, EventArgs e)
        {
            if (myGauge == null || !flagInit)
                return;

            myGauge.OpenAngle = Convert.ToDouble(angleInput.Value);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        void numericUpDownLength_ValueChanged(object sender, EventArgs e)
        {
            if (myGauge == null || !flagInit)
                return;

            myGauge.CylinderSize = Convert.ToDouble(cylinderSizeInput.Value);
            RhinoDoc.ActiveDoc.Views.Redraw();


        }

        /// <summary>
        /// The selector works in radius and the gauge in diameter; for example, a radius of 8.5
        /// sets a diameter of 17.
        /// </summary>
        void buttonSetSize_Click(object sender, EventArgs e)
        {
            if (myGauge == null || !flagInit)
                return;

            myGauge.Diameter = Convert.ToDouble(uRingSelector.GetRadius() * 2.0);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Wired to stoneDistanceInput.ValueChanged and Enter; unlike the other input handlers, it
        /// runs even while flagInit is false.
        /// </summary>
        void buttoncancel_Click_1(object sender, EventArgs e)
        {
            if (myGauge == null)
                return;
            myGauge.StoneDistance = Convert.ToDouble(stoneDistanceInput.Value);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Caches the selected region in myRingRegion as well as copying its name to the gauge.
        /// </summary>
        void cbBlackGems_Click(object sender, EventArgs e)
        {
            string nameRegionSelected = uRingSelector.GetRegion().Name;
            myRingRegion = LibraryRingRegions.GetRingRegionByName(nameRegionSelected);

            if (myGauge != null)
                myGauge.Region = nameRegionSelected;

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        void tSize_TextChanged(object sender, EventArgs e)
        {

            string nameSize = uRingSelector.GetSize();

            if (myGauge != null)
                myGauge.Size = nameSize;

            // Stores the size name through Register.SaveOnCu under the key "Size", then recomputes
            // the diameter from the selector.
            Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, "Size", nameSize);

            updateLengthProperty();
        }

        /// <summary>
        /// Wired to switchDistance.ValueChanged. The distance is copied before the stone plane is
        /// enabled, so the plane starts at the current input value.
        /// </summary>
        void checkBox1_Click(object sender, EventArgs e)
        {
            if (myGauge == null || !flagInit)
                return;

            stoneDistanceInput.Enabled = switchDistance.Value;
            myGauge.StoneDistance = Convert.ToDouble(stoneDistanceInput.Value);
            myGauge.EnableStonePlane = switchDistance.Value;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Copies diameter, region name and size from the selector event into the gauge.
        /// </summary>
        void uRingSelector_OnChanged(object sender, UserControlRingSelectorEventArgs e)
        {
            if (myGauge == null)
                return;

            myGauge.Diameter = ((UserControlRingSelectorEventArgs)e).Diameter;
            myGauge.Region = ((UserControlRingSelectorEventArgs)e).Region.Name;
            myGauge.Size = ((UserControlRingSelectorEventArgs)e).Size;
            RhinoDoc.ActiveDoc.Views.Redraw();




        }

        void UserControlRingSizeCreator_Load(object sender, EventArgs e)
        {
            idBrep = Guid.Empty;

            string regionName = LibraryRingRegions.GetLatestRingRegionName();
            myRingRegion = LibraryRingRegions.GetRingRegionByName(regionName);
            uRingSelector.SetRingRegion(myRingRegion);
            // Set before the selection scan; loadDataInMyControl clears and restores it around its
            // own writes.
            flagInit = true;

            // If several GaugeObjects are selected, the last one enumerated decides idBrep and
            // idCylinder.
            foreach (RhinoObject rhinoObject in RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false))
            {
                if (rhinoObject is GaugeObject)
                {
                    GaugeObject objectGauge = (GaugeObject)((object)rhinoObject);

                    idCylinder = objectGauge.CylinderID;
                    idBrep = rhinoObject.Id;
                }
            }

            if (idBrep == Guid.Empty)
                myGauge = new Gauge(Plane.WorldZX);
            else
            {
                RhinoObject rhinoObject = RhinoDoc.ActiveDoc.Objects.Find(idBrep);
                if (rhinoObject != null)
                {
                    myGauge = new Gauge(((GaugeObject)rhinoObject).Gauge);
                    // The stored object and its cylinder stay hidden while editing; KillControl
                    // shows them again.
                    RhinoDoc.ActiveDoc.Objects.Hide(idBrep, true);
                    RhinoDoc.ActiveDoc.Objects.Hide(idCylinder, true);
                }

                loadDataInMyControl();
            }

            // For an existing gauge, size and diameter come back from the selector values that
            // loadDataInMyControl just set.
            myGauge.Size = uRingSelector.GetSize();
            myGauge.Diameter = uRingSelector.GetRadius() * 2.0;

            // Handlers are attached only after the initial assignments, so events raised by those
            // assignments do not reach this control.
            myGauge.OnChangeDiameter += new EventHandler(onChangeDiameter);
            myGauge.OnChangeCylinder += new EventHandler(onChangeCylinder);
            myGauge.OnChangeAngle += new EventHandler(onChangeAngle);
            myGauge.OnChangeStonePosition += new EventHandler(closeOnDoc_Clicked);
            myGauge.EnableStonePlane = false;
            myGauge.Enable = true;

            RhinoDoc.ActiveDoc.Views.Redraw();




        }

        /// <summary>
        /// These handlers mirror gauge edits into the inputs. flagInit is cleared so the
        /// ValueChanged handlers do not reassign the same value.
        /// </summary>
        void onChangeAngle(object sender, EventArgs e)
        {
            flagInit = false;
            angleInput.Value = (decimal)myGauge.OpenAngle;
            flagInit = true;
        }

        void onChangeCylinder(object sender, EventArgs e)
        {
            flagInit = false;
            cylinderSizeInput.Value = (decimal)myGauge.CylinderSize;
            flagInit = true;

        }

        /// <summary>
        /// Converts the gauge diameter back to the radius the selector uses; for example, 17
        /// becomes 8.5.
        /// </summary>
        void onChangeDiameter(object sender, EventArgs e)
        {
            uRingSelector.SetRadius(myGauge.Diameter / 2.0, false);
        }



        /// <summary>
        /// Takes the diameter from the selector radius, then sends the gauge's diameter back, so
        /// the selector shows the value the gauge holds after the assignment.
        /// </summary>
        void updateLengthProperty()
        {

            if (myGauge == null || !flagInit)
                return;

            double valueDiameterNew = uRingSelector.GetRadius() * 2.0;
            myGauge.Diameter = valueDiameterNew;
            uRingSelector.SetRadius(myGauge.Diameter / 2.0, false);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        void loadDataInMyControl()
        {
            if (myGauge == null)
                return;


            // Cleared so that filling the inputs does not trigger the gauge-writing handlers.
            flagInit = false;
            angleInput.Value = Convert.ToDecimal(myGauge.OpenAngle);
            cylinderSizeInput.Value = Convert.ToDecimal(myGauge.CylinderSize);
            uRingSelector.SetRadius(myGauge.Diameter / 2.0, false);
            uRingSelector.SetRingRegion(LibraryRingRegions.GetRingRegionByName(myGauge.Region));

            uRingSelector.SetRingSize(myGauge.Size);
            flagInit = true;

        }

        /// <summary>
        /// The Enter handlers call the matching ValueChanged handler directly with null arguments,
        /// which those handlers do not read.
        /// </summary>
        void nudAngle_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                buttonSet_click(sender, null);
        }

        void numericUpDownLength_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                numericUpDownLength_ValueChanged(sender, null);
        }

        void nudDiameter_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                buttonSetSize_Click(sender, null);
        }

        void nudDistanceGemPlane_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                buttoncancel_Click_1(sender, null);

        }

        void UserControlRingSizeCreator_Load_1(object sender, EventArgs e)
        {

        }






    }
}
