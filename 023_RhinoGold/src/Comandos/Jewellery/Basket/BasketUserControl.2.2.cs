/*
 * Edge-profile event handlers keep the basket's top and bottom edge settings in step with the
 * panel controls. Each handler copies one control's value into the matching EdgeTop or EdgeBottom
 * parameter of Component. When the both-sides lock (cb_Edgebothsides) is checked, it also copies
 * the value to the opposite control and parameter, using the shared _updateBoth flag to stop the
 * two sides from echoing each other. It then pushes the parameters to _tab_basket_handler,
 * recomputes and redraws. Width handlers also refresh the total-width text boxes, and a separate
 * routine shows an image preview for the chosen profile geometry.
 */
using A;
using RhinoGold;
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using EvroTra;
using Arion;
using System.Globalization;

using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input.Custom;

using IXVANOR.ExceptionView;
using IXVANOR.Materials;

using Rhino;
using Rhino.Commands;

using Belronix.Web.API.v2.Models;
using Belronix.Models;
using Belronix.Enumerations;

using RhinoGoldPlugins.Library;
using RhinoGold.UI;
using RhinoGold.UI.Utilities;
using RhinoGold.Core.LibraryCode;
using RhinoGold.Base.Learning;
using RhinoGold.UI.PropertiesFramework;
using RhinoGold.UI.Controls;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using DevComponents.DotNetBar;
using RhinoGold.Helpers;

using RhinoGoldPlugins.Jewellery.Basket.log;
using Belronix;
using RhinoGoldComponents.Components.Text3D;
using RhinoGold.UI.FormDesing;
using RhinoGold.Elements.Text3D;
using RhinoGold.Optimization.Schduler;
using IXVANOR.Contracts;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using RhinoGold.UI.Wizard;
using Builder.HelperClasses;

namespace RhinoGold.Comandos.Jewellery.Basket
{
    public partial class BasketUserControl : RhinoGoldPresetsUserControl
    {
        /// <summary>
        /// Re-entrancy guard shared by every handler below: true only while a handler is writing
        /// the value into the opposite side's control, so that if this raises that control's own
        /// change handler, the handler returns at once instead of writing back.
        /// </summary>
        bool _updateBoth = false;

        /// <summary>
        /// Top edge on/off switch; the same pattern is repeated by every handler in this file:
        /// write one side, mirror when locked, push to the module, recompute, redraw.
        /// </summary>
        void EdgeTopEnabled_Changed(object sender, EventArgs e)
        {
            // With no Component there are no parameters to write, and while _updateBoth is set
            // this call is only an echo of a mirrored write, so both cases exit before touching
            // anything.
            if (Component == null || _updateBoth)
                return;

            Component.Parameters.EdgeTop.Enabled = cb_Type_Edgeenabled.Value;
            // The lock makes top and bottom edges share one setting; unlocked, only the top side
            // changes.
            if (cb_Edgebothsides.Checked)
            {
                // The flag must be raised before the bottom control is assigned, because that
                // assignment is what can re-enter EdgeBottomEnabled_Changed.
                _updateBoth=true;
                cb_Type_EdgeMirrow.Value = cb_Type_Edgeenabled.Value;
                // The mirrored parameter is copied from the top parameter, not the control, so
                // both sides hold exactly the same value.
                Component.Parameters.EdgeBottom.Enabled = Component.Parameters.EdgeTop.Enabled;
                _updateBoth=false;
            }

            // The tab handler receives the complete updated parameter set before Compute rebuilds
            // the geometry.
            _tab_basket_handler.SetValuesToModule(Component.Parameters);

            // Recomputes with the new parameters; the returned flag is stored in a local and not
            // read.
            bool compute = Component.Compute(true);

            // Redraws the active document's views so the rebuilt geometry appears in the viewport.
            RhinoDoc.ActiveDoc.Views.Redraw();

        }

        /// <summary>
        /// Mirror image of EdgeTopEnabled_Changed: the bottom control drives the bottom parameter
        /// and, when locked, the top control and parameter.
        /// </summary>
        void EdgeBottomEnabled_Changed(object sender, EventArgs e)
        {
            if (Component == null || _updateBoth)
                return;

            Component.Parameters.EdgeBottom.Enabled = cb_Type_EdgeMirrow.Value;
            if (cb_Edgebothsides.Checked)
            {
                _updateBoth=true;
                cb_Type_Edgeenabled.Value = cb_Type_EdgeMirrow.Value;
                Component.Parameters.EdgeTop.Enabled = Component.Parameters.EdgeBottom.Enabled;
                _updateBoth=false;
            }

            _tab_basket_handler.SetValuesToModule(Component.Parameters);

            bool compute = Component.Compute(true);

            RhinoDoc.ActiveDoc.Views.Redraw();

        }

        /// <summary>
        /// Profile curve for the top edge, taken from the curve selector instead of a numeric
        /// control.
        /// </summary>
        void EdgeTopProfile_Changed(object sender, RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            if (Component == null || _updateBoth)
                return;

            // The parameter receives the selector's BaseCurve object, and when locked the bottom
            // side is given that same reference.
            Component.Parameters.EdgeTop.Profile = baseCurveSelector_Type_Edge.BaseCurve;

            if (cb_Edgebothsides.Checked)
            {
                _updateBoth=true;
                // Setting the bottom selector's curve is guarded by the flag in the same way as
                // the numeric controls.
                this.Enabled_Profilbottom.BaseCurve = baseCurveSelector_Type_Edge.BaseCurve;
                Component.Parameters.EdgeBottom.Profile = Component.Parameters.EdgeTop.Profile;
                _updateBoth=false;
            }

            _tab_basket_handler.SetValuesToModule(Component.Parameters);

            bool compute = Component.Compute(true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Bottom counterpart of EdgeTopProfile_Changed; when locked, the top selector and top
        /// profile take the bottom curve.
        /// </summary>
        void EdgeBottomProfile_Changed(object sender, RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            if (Component == null || _updateBoth)
                return;

            Component.Parameters.EdgeBottom.Profile = Enabled_Profilbottom.BaseCurve;

            if (cb_Edgebothsides.Checked)
            {
                _updateBoth=true;
                baseCurveSelector_Type_Edge.BaseCurve = Enabled_Profilbottom.BaseCurve;
                Component.Parameters.EdgeTop.Profile = Component.Parameters.EdgeBottom.Profile;
                _updateBoth=false;
            }

            _tab_basket_handler.SetValuesToModule(Component.Parameters);

            bool compute = Component.Compute(true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        void EdgeTopHeight_Changed(object sender, EventArgs e)
        {
            if (Component == null || _updateBoth)
                return;

            Component.Parameters.EdgeTop.Height = Convert.ToDouble(mini_Type_Edge_Height.Value);
            if (cb_Edgebothsides.Checked)
            {
                _updateBoth=true;
                // The control value is copied as-is to the bottom height control, while the
                // parameter gets the already converted double.
                mini_Profilbottomheight.Value = mini_Type_Edge_Height.Value;
                Component.Parameters.EdgeBottom.Height = Component.Parameters.EdgeTop.Height;
                _updateBoth=false;
            }

            _tab_basket_handler.SetValuesToModule(Component.Parameters);

            bool compute = Component.Compute(true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Bottom edge height, mirrored to the top when locked.
        /// </summary>
        void EdgeBottomHeight_Changed(object sender, EventArgs e)
        {
            if (Component == null || _updateBoth)
                return;

            Component.Parameters.EdgeBottom.Height = Convert.ToDouble(mini_Profilbottomheight.Value);
            if (cb_Edgebothsides.Checked)
            {
                _updateBoth=true;
                mini_Type_Edge_Height.Value = mini_Profilbottomheight.Value;
                Component.Parameters.EdgeTop.Height = Component.Parameters.EdgeBottom.Height;
                _updateBoth=false;
            }

            _tab_basket_handler.SetValuesToModule(Component.Parameters);

            bool compute = Component.Compute(true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }


        /// <summary>
        /// Outer width of the top edge; unlike the other numeric handlers, the width handlers also
        /// refresh the displayed total widths.
        /// </summary>
        void EdgeTopWidthOut_Changed(object sender, EventArgs e)
        {
            if (Component == null || _updateBoth)
                return;

            Component.Parameters.EdgeTop.WidthOut = Convert.ToDouble(mini_Type_EdgeOut.Value);

            if (cb_Edgebothsides.Checked)
            {
                _updateBoth=true;
                mini_ProfileBottomOut.Value = mini_Type_EdgeOut.Value;
                Component.Parameters.EdgeBottom.WidthOut = Component.Parameters.EdgeTop.WidthOut;
                _updateBoth=false;
            }

            _tab_basket_handler.SetValuesToModule(Component.Parameters);
            
            // Called after both sides are written, so that in the locked case both total-width
            // boxes show the mirrored values.
            UpdateWidth();
            
            bool compute = Component.Compute(true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Outer width of the bottom edge. For example, with the lock on, entering 0.5 here sets
        /// both WidthOut values to 0.5 before UpdateWidth sums them.
        /// </summary>
        void EdgeBottomWidthOut_Changed(object sender, EventArgs e)
        {
            if (Component == null || _updateBoth)
                return;

            Component.Parameters.EdgeBottom.WidthOut = Convert.ToDouble(mini_ProfileBottomOut.Value);
            if (cb_Edgebothsides.Checked)
            {
                _updateBoth=true;
                mini_Type_EdgeOut.Value = mini_ProfileBottomOut.Value;
                Component.Parameters.EdgeTop.WidthOut = Component.Parameters.EdgeBottom.WidthOut;
                _updateBoth=false;
            }

            _tab_basket_handler.SetValuesToModule(Component.Parameters);
            
            UpdateWidth();

            bool compute = Component.Compute(true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Inner width of the top edge; it feeds the same sum in UpdateWidth as the outer width.
        /// </summary>
        void EdgeTopWidthIn_Changed(object sender, EventArgs e)
        {
            if (Component == null || _updateBoth)
                return;

            Component.Parameters.EdgeTop.WidthIn = Convert.ToDouble(mini_Type_EdgeIn.Value);
            if (cb_Edgebothsides.Checked)
            {
                _updateBoth=true;
                mini_ProfileBottomIn.Value = mini_Type_EdgeIn.Value;
                Component.Parameters.EdgeBottom.WidthIn = Component.Parameters.EdgeTop.WidthIn;
                _updateBoth=false;
            }

            _tab_basket_handler.SetValuesToModule(Component.Parameters);
            
            UpdateWidth();

            bool compute = Component.Compute(true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Inner width of the bottom edge, mirrored to the top when locked.
        /// </summary>
        void EdgeBottomWidthIn_Changed(object sender, EventArgs e)
        {
            if (Component == null || _updateBoth)
                return;

            Component.Parameters.EdgeBottom.WidthIn = Convert.ToDouble(mini_ProfileBottomIn.Value);
            if (cb_Edgebothsides.Checked)
            {
                _updateBoth=true;
                mini_Type_EdgeIn.Value = mini_ProfileBottomIn.Value;
                Component.Parameters.EdgeTop.WidthIn = Component.Parameters.EdgeBottom.WidthIn;
                _updateBoth=false;
            }
            
            _tab_basket_handler.SetValuesToModule(Component.Parameters);
            
            UpdateWidth();

            bool compute = Component.Compute(true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Curve offset for the top edge, converted and mirrored like the height.
        /// </summary>
        void EdgeTopOffsetCurve_Changed(object sender, EventArgs e)
        {
            if (Component == null || _updateBoth)
                return;

            Component.Parameters.EdgeTop.OffsetCurve = Convert.ToDouble(mini_Type_OffsetCurve.Value);
            if (cb_Edgebothsides.Checked)
            {
                _updateBoth=true;
                mini_ProfileBottomOffsetCurve.Value = mini_Type_OffsetCurve.Value;
                Component.Parameters.EdgeBottom.OffsetCurve = Component.Parameters.EdgeTop.OffsetCurve;
                _updateBoth=false;
            }

            _tab_basket_handler.SetValuesToModule(Component.Parameters);

            bool compute = Component.Compute(true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Bottom counterpart of EdgeTopOffsetCurve_Changed.
        /// </summary>
        void EdgeBottomOffsetCurve_Changed(object sender, EventArgs e)
        {
            if (Component == null || _updateBoth)
                return;

            Component.Parameters.EdgeBottom.OffsetCurve = Convert.ToDouble(mini_ProfileBottomOffsetCurve.Value);
            if (cb_Edgebothsides.Checked)
            {
                _updateBoth=true;
                mini_Type_OffsetCurve.Value = mini_ProfileBottomOffsetCurve.Value;
                Component.Parameters.EdgeTop.OffsetCurve = Component.Parameters.EdgeBottom.OffsetCurve;
                _updateBoth=false;
            }

            _tab_basket_handler.SetValuesToModule(Component.Parameters);

            bool compute = Component.Compute(true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        



        /// <summary>
        /// Profile offset for the top edge; it follows the same write, mirror, push, compute
        /// sequence.
        /// </summary>
        void EdgeTopOffsetProfile_Changed(object sender, EventArgs e)
        {
            if (Component == null || _updateBoth)
                return;

            Component.Parameters.EdgeTop.OffsetProfile = Convert.ToDouble(mini_Type_OffsetProfile.Value);
            if (cb_Edgebothsides.Checked)
            {
                _updateBoth=true;
                mini_ProfileBottomOffsetProfile.Value = mini_Type_OffsetProfile.Value;
                Component.Parameters.EdgeBottom.OffsetProfile = Component.Parameters.EdgeTop.OffsetProfile;
                _updateBoth=false;
            }

            _tab_basket_handler.SetValuesToModule(Component.Parameters);

            bool compute = Component.Compute(true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Bottom counterpart of EdgeTopOffsetProfile_Changed.
        /// </summary>
        void EdgeBottomOffsetProfile_Changed(object sender, EventArgs e)
        {
            if (Component == null || _updateBoth)
                return;

            Component.Parameters.EdgeBottom.OffsetProfile = Convert.ToDouble(mini_ProfileBottomOffsetProfile.Value);
            if (cb_Edgebothsides.Checked)
            {
                _updateBoth=true;
                mini_Type_OffsetProfile.Value = mini_ProfileBottomOffsetProfile.Value;
                Component.Parameters.EdgeTop.OffsetProfile = Component.Parameters.EdgeBottom.OffsetProfile;
                _updateBoth=false;
            }

            _tab_basket_handler.SetValuesToModule(Component.Parameters);

            bool compute = Component.Compute(true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Top edge rotation, read from cb_Type_EdgeRotation; the bottom side uses
        /// cb_Type_EdgeRotY.
        /// </summary>
        void EdgeTopRotation_Changed(object sender, EventArgs e)
        {
            if (Component == null || _updateBoth)
                return;

            Component.Parameters.EdgeTop.Rotation = Convert.ToDouble(cb_Type_EdgeRotation.Value);
            if (cb_Edgebothsides.Checked)
            {
                _updateBoth=true;
                cb_Type_EdgeRotY.Value = cb_Type_EdgeRotation.Value;
                Component.Parameters.EdgeBottom.Rotation = Component.Parameters.EdgeTop.Rotation;
                _updateBoth=false;
            }

            _tab_basket_handler.SetValuesToModule(Component.Parameters);

            bool compute = Component.Compute(true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Bottom edge rotation; when locked, it copies into cb_Type_EdgeRotation and the top
        /// Rotation.
        /// </summary>
        void EdgeBottomRotation_Changed(object sender, EventArgs e)
        {
            if (Component == null || _updateBoth)
                return;

            Component.Parameters.EdgeBottom.Rotation = Convert.ToDouble(cb_Type_EdgeRotY.Value);
            if (cb_Edgebothsides.Checked)
            {
                _updateBoth=true;
                cb_Type_EdgeRotation.Value = cb_Type_EdgeRotY.Value;
                Component.Parameters.EdgeTop.Rotation = Component.Parameters.EdgeBottom.Rotation;
                _updateBoth=false;
            }

            _tab_basket_handler.SetValuesToModule(Component.Parameters);

            bool compute = Component.Compute(true);

            RhinoDoc.ActiveDoc.Views.Redraw();

        }

        /// <summary>
        /// Top edge overlap, mirrored to the bottom overlap control and parameter when locked.
        /// </summary>
        void EdgeTopOverlap_Changed(object sender, EventArgs e)
        {
            if (Component == null || _updateBoth)
                return;

            Component.Parameters.EdgeTop.Overlap = Convert.ToDouble(mini_Type_EdgeOverlap.Value);
            if (cb_Edgebothsides.Checked)
            {
                _updateBoth=true;
                mini_ProfileBottomOverlap.Value = mini_Type_EdgeOverlap.Value;
                Component.Parameters.EdgeBottom.Overlap = Component.Parameters.EdgeTop.Overlap;
                _updateBoth=false;
            }

            _tab_basket_handler.SetValuesToModule(Component.Parameters);

            bool compute = Component.Compute(true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Bottom edge overlap; this is the last of the paired top and bottom handlers.
        /// </summary>
        void EdgeBottomOverlap_Changed(object sender, EventArgs e)
        {
            if (Component == null || _updateBoth)
                return;

            Component.Parameters.EdgeBottom.Overlap = Convert.ToDouble(mini_ProfileBottomOverlap.Value);
            if (cb_Edgebothsides.Checked)
            {
                _updateBoth=true;
                mini_Type_EdgeOverlap.Value = mini_ProfileBottomOverlap.Value;
                Component.Parameters.EdgeTop.Overlap = Component.Parameters.EdgeBottom.Overlap;
                _updateBoth=false;
            }

            _tab_basket_handler.SetValuesToModule(Component.Parameters);
            
            bool compute = Component.Compute(true);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }


        /// <summary>
        /// Toggles the both-sides lock. This method copies no values, so any existing difference
        /// between top and bottom stays until one side is next edited while locked.
        /// </summary>
        private void buttonX20_Click(object sender, EventArgs e)
        { 
            cb_Edgebothsides.Checked = !cb_Edgebothsides.Checked;
            // The icon follows the new state: lock image when checked, unlock image when not.
            cb_Edgebothsides.Image = cb_Edgebothsides.Checked ? A.Resources.lock24x24 : A.Resources.unlock24x24;

        }

        


        /// <summary>
        /// Recomputes the total width of each edge as inner width plus outer width plus the body
        /// thickness, and shows both totals as text.
        /// </summary>
        private void UpdateWidth()
        {
            // Thickness below double.Epsilon (zero or negative) falls back to ThicknessOriginal,
            // and the result is rounded to 2 decimals. For example, Thickness 0 and
            // ThicknessOriginal 1.234 give 1.23, so WidthIn 0.3 plus WidthOut 0.5 shows about
            // 2.03.
            double thick = Math.Round((Component.Parameters.Thickness < double.Epsilon) ? Component.Parameters.ThicknessOriginal : Component.Parameters.Thickness, 2);

            double widthTop = Component.Parameters.EdgeTop.WidthIn + Component.Parameters.EdgeTop.WidthOut + thick;
            double widthBottom = Component.Parameters.EdgeBottom.WidthIn + Component.Parameters.EdgeBottom.WidthOut + thick;

            // Only the thickness is rounded, so the widths can show long decimals; current-culture
            // formatting means the decimal separator follows the user's locale.
            textBox_width_top.Text = widthTop.ToString(CultureInfo.CurrentCulture);
            textBox_width_bottom.Text = widthBottom.ToString(CultureInfo.CurrentCulture);
        }


        /// <summary>
        /// Finds the first file in the patterns folder whose first 200 characters equal those of
        /// the geometry's XML, and shows the image file beside it in pb_Edge_Imagepreview.
        /// </summary>
        private void ShowSVGPreview(GeometryBase component)
        {
            // Both the geometry's XML and each file's text must be at least 200 characters long,
            // or Substring throws ArgumentOutOfRangeException; these calls sit outside the try
            // block.
            string comparisonString = GeneralSettings.GetXmlFromGeometry(component).Substring(0, 200);

            // The search pattern comes from the language string table via Multilanguage, and every
            // matching file is read in full for the comparison.
            string[] xmlFiles = Directory.GetFiles(RhinoGoldSettings.Settings.FolderPatterns, Languages_Base.Multilanguage._(50074));
            foreach (string xmlFile in xmlFiles)
            {
                // Only a prefix is compared, so two files that share their first 200 characters
                // are treated as the same geometry, and the first one found wins.
                if (File.ReadAllText(xmlFile).Substring(0, 200) == comparisonString)
                {
                    // The image path is the matched file's path with its extension replaced. If
                    // that file does not exist, the loop ends without checking any other match.
                    string svgPath = Path.ChangeExtension(xmlFile, Languages_Base.Multilanguage._(50004));
                    if (!File.Exists(svgPath))
                        break;
                    try
                    {
                        // The image is scaled to a square whose side is the smaller dimension of
                        // the picture box, so images that are not square are stretched to fit.
                        int minSize = Math.Min(this.pb_Edge_Imagepreview.Size.Width, this.pb_Edge_Imagepreview.Size.Height);
                        Bitmap imgPreview = new Bitmap(new Bitmap(svgPath), minSize, minSize);

                        // The advanced panel is selected around the SetPreview call, and the
                        // user's previously selected panel is restored afterwards.
                        TabControlPanel oldPanel = tabControlMain.SelectedPanel;
                        tabControlMain.SelectedPanel = this.tabControlPanelAdvanced;
                        this.pb_Edge_Imagepreview.SetPreview(imgPreview);
                        this.pb_Edge_Imagepreview.BackgroundImageLayout = ImageLayout.Center;
                        tabControlMain.SelectedPanel = oldPanel;
                    }
                    catch { }
                    // Once one file has matched, the search stops whether the preview loaded or an
                    // exception was swallowed by the empty catch.
                    break;
                }
            }
            return;
        }
    }
}
