/*
 * Turns ribbon button clicks and mouse-downs into Rhino command-line scripts run through
 * RhinoApp.RunScript. Most handlers first release mouse capture and then run a fixed command
 * string. The mouse-down handlers that read the button run one command for the left button and
 * another for the right. The camera-view handler switches on the button's Name: it either saves a
 * named CPlane or passes a case number to RhinoParallelProjection, which drives the active view
 * through the RhinoScript plug-in object. No state is kept between calls, and the flags that
 * RunScript returns are never read.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Security;
using System.Reflection;
using Microsoft.Win32;
using Rhino;
using RhinoScript4;
using System.Net.Mail;
using System.Runtime;



using RhinoGold.Reporting.Manufacturing;

using DevComponents.DotNetBar.Controls;

using RhinoGold;
using Rhino.Commands;
using Rhino.DocObjects;
using EvroTra.Restriction.Jewels;
using RhinoGold.Jewels;
using RhinoGold.Restore;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using RhinoGold.UI.Layout;
using RhinoGold.Helpers;
using TallComponents.PDF.Layout.Graph;
using TallComponents.PDF.Layout.Text;
using AM;
using EvroTra;
using EvroTra.Reporting.Manufacturing;
using EvroTra.UI;
using RhinoGold.Commands;
using RhinoGold.UI.Themes;
using Rhino.UI;
using System.Drawing.Imaging;
using RhinoGold.Gem;
using RhinoGold.Enums;
using RhinoGold.Beads;
using AppearanceSetter;
using Belronix.Web.API.v2.Models;
using Belronix.Web.API.v2;
using RhinoGold.Reporting;

using Arion.RhinoGold;

using BelronixErgMigration;
using ToolbarLite;

namespace RhinoGold.UI.RibbonToolbar
{
    public partial class RibbonControl : UserControl
    {
        #region Ribbon Tab: Main

        #region Scripts

        private void CreateCameraViewButton_Click(object sender, EventArgs e)
        {
            // The check below catches only a null sender, because the direct cast throws for a
            // sender of any other type before the check runs.
            ButtonItem btn = (ButtonItem)sender;
            if (btn == null) return;
            // A Name not listed here reaches the default case and does nothing.
            switch (btn.Name)
            {
                //Top
                case "RG_CreateCameraViewTop":
                    // The leading hyphen runs the scripted form of the command without its dialog,
                    // the underscore selects the English command name, and _Enter ends the
                    // command. Top saves a named CPlane here rather than calling
                    // RhinoParallelProjection.
                    bool res = Rhino.RhinoApp.RunScript("-_NamedCPlane Save Camera Top _Enter", true);
                    break;

                //Front
                case "RG_CreateCameraViewFront":
                    RhinoParallelProjection(1);
                    break;

                //Left
                case "RG_CreateCameraViewLeft":
                    RhinoParallelProjection(2);
                    break;

                //Right
                case "RG_CreateCameraViewRight":
                    RhinoParallelProjection(3);
                    break;

                //Perspective
                case "RG_CreateCameraViewPerspective":
                    RhinoParallelProjection(4);
                    break;

                // RhinoParallelProjection has no case for 5, so this takes its default branch with
                // rotation 2 and elevation 3.
                case "RG_CreateCameraViewParallel":
                    RhinoParallelProjection(5);
                    break;

                default:
                    break;
            }
        }

        private void RhinoParallelProjection(int p)
        {
            // Any exception from the script interface or the dynamic calls is caught and
            // discarded, so a failure ends the method without a message.
            try
            {
                int rotationX, rotationY;
                // Maps the case number to a rotation and elevation pair. For example, 3 gives
                // rotation 0 and elevation 1, and any number outside 1 to 4 gives 2 and 3.
                switch (p)
                {
                    case 1: //Front
                        rotationX = -2; rotationY = -1; break;
                    case 2: //Left
                        rotationX = -1; rotationY = 0; break;
                    case 3: //Right
                        rotationX = 0; rotationY = 1; break;
                    case 4: //Perspective
                        rotationX = 1; rotationY = 2; break;
                    default:// Top
                        rotationX = 2; rotationY = 3; break;

                }
                //Step 1: set-up the rhinoscript engine
                RhinoScript4.IRhinoScript fn = (IRhinoScript)RMA.Rhino.RhUtil.RhinoApp().GetRhinoScriptInterface();


                //Step 2: get/set the camera object
                dynamic activeView = fn.GetPlugInObject("RhinoView");
                // With no view object there is nothing to rotate, so the method returns before
                // reading or writing any view property.
                if (activeView == null) return;

                //Keep the current values to restore them afterwards
                dynamic previousRotationX = activeView.ViewProperty("Rotation");
                dynamic previousRotationY = activeView.ViewProperty("Elevation");

                //Step 3: apply the rotation, zoom and restore the previous values
                activeView.ViewProperty("Rotation", rotationX);
                activeView.ViewProperty("Elevation", rotationY);

                // Zoom Extents runs while the new rotation and elevation are in effect, and the
                // saved values are written back only after it returns.
                object result = fn.Command("Zoom Extents", System.Type.Missing);

                activeView.ViewProperty("Rotation", previousRotationX);
                activeView.ViewProperty("Elevation", previousRotationY);
            }
            catch (Exception)
            { }
        }

        private void CreateCustomerQuoteButton_Click(object sender, EventArgs e)
        {
            // Mouse capture is released before the command runs; the returned flag is not used.
            bool res = Rhino.RhinoApp.ReleaseMouseCapture();
            Rhino.RhinoApp.RunScript("-_BelronixQuotePrompt 2 _Enter", true);
        }

        private void CreateCustomerInvoiceButton_Click(object sender, EventArgs e)
        {
            bool res = Rhino.RhinoApp.ReleaseMouseCapture();
            // Runs the same command and first argument as the quote button, with _Invoice _Yes
            // added before _Enter.
            bool res1 = Rhino.RhinoApp.RunScript("-_BelronixQuotePrompt 2 _Invoice _Yes _Enter", true);
        }

        private void CreateManufacturingInvoice_MouseDown(object sender, MouseEventArgs e)
        {
            bool res = Rhino.RhinoApp.ReleaseMouseCapture();
            // The left and right buttons are tested separately. Any other button only releases
            // capture.
            if (e.Button == MouseButtons.Left)
            {
                Rhino.RhinoApp.RunScript("-_BelronixQuotePrompt 3 _Enter", true);
            }

            if (e.Button == MouseButtons.Right)
            {
                bool result = Rhino.RhinoApp.RunScript("-_BelronixMenuList _Enter", true);
            }
        }

        private void ajustOldMetalConsumptionButton_Click(object sender, EventArgs e)
        {
            Rhino.RhinoApp.ReleaseMouseCapture();

            // Unlike most calls here, this string has no leading hyphen and no _Enter.
            Rhino.RhinoApp.RunScript("_BelronixAdjustOldMetalConsumption", true);
        }

        private void deleteMetalConsumptionButton_Click(object sender, EventArgs e)
        {
            bool res = Rhino.RhinoApp.ReleaseMouseCapture();
            bool res1 = Rhino.RhinoApp.RunScript("-_BelronixDeleteMetalConsumption _Enter", true);
        }

        /// <summary>
        /// This handler takes plain EventArgs and reads no button, so any mouse button runs the
        /// weight command.
        /// </summary>
        private void metalConsumptionButton_MouseDown(object sender, EventArgs e)
        {
            bool res = Rhino.RhinoApp.ReleaseMouseCapture();
            Rhino.RhinoApp.RunScript("_BelronixAssignMetalWeight", true);
        }

        private void basketDocumentButton_MouseDown(object sender, MouseEventArgs e)
        {
            bool res = Rhino.RhinoApp.ReleaseMouseCapture();
            // The left button opens the basket command and the right button opens the document
            // read command.
            if (e.Button == MouseButtons.Left)
            {
                Rhino.RhinoApp.RunScript("-_BelronixPrimaryBasket _Enter", true);
            }
            if (e.Button == MouseButtons.Right)
            {
                bool result = Rhino.RhinoApp.RunScript("-_BelronixDocumentRead _Enter", true);
            }
        }

        private void renderCurrentViewButton_Click(object sender, EventArgs e)
        {
            bool res = Rhino.RhinoApp.ReleaseMouseCapture();
            // The render size is fixed at 700 by 700 inside the command string.
            bool result = Rhino.RhinoApp.RunScript("-_Render _RenderSize=700,700 _Enter", true);
        }

        private void BelronixAddInButton_MouseDown(object sender, MouseEventArgs e)
        {
            bool res = Rhino.RhinoApp.ReleaseMouseCapture();
            // The left button runs the add-in command and the right button runs the order command.
            // Both strings end with a space after _Enter.
            if (e.Button == MouseButtons.Left)
            {
                Rhino.RhinoApp.RunScript("-_BelronixAddIn _Enter ", true);
            }

            if (e.Button == MouseButtons.Right)
            {
                bool result = Rhino.RhinoApp.RunScript("-_BelronixQuoteOrder _Enter ", true);
            }
        }

        private void showBelronixInCartButton_Click(object sender, EventArgs e)
        {
            bool res = Rhino.RhinoApp.ReleaseMouseCapture();

            // Like the web page button below, this runs the command without a hyphen or _Enter.
            bool result = Rhino.RhinoApp.RunScript("_BelronixElectronicPayment", true);

        }

        private void showBelronixPagelButton_Click(object sender, EventArgs e)
        {
            bool res = Rhino.RhinoApp.ReleaseMouseCapture();

            bool result = Rhino.RhinoApp.RunScript("_BelronixWebPage", true);
        }

        #endregion
        #endregion

        #region Belronix
        private void showBelronixQuoteButton_MouseDown(object sender, MouseEventArgs e)
        {
            bool res = Rhino.RhinoApp.ReleaseMouseCapture();

            if (e.Button == MouseButtons.Left)
            {
                // The left button runs the quote prompt with no arguments, unlike the variants
                // above that pass 2 or 3.
                bool res1 = Rhino.RhinoApp.RunScript("_BelronixQuotePrompt", true);
            }

            if (e.Button == MouseButtons.Right)
            {
                // The right button runs the same order command as the add-in button's right click.
                bool res1 = Rhino.RhinoApp.RunScript("_BelronixQuoteOrder _Enter", true);
            }
        }

        #endregion


    }
}
