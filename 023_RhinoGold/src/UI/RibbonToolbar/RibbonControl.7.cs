/*
 * Maps ribbon buttons to Rhino commands. Each handler takes a script string from
 * EncodedStrings.Get by numeric key and runs it with RhinoApp.RunScript. Most handlers first
 * release the mouse capture, then pick a key from the button pressed or from a plain click. The
 * workspace-setup handler differs in one way: it joins many keyed pieces into one script before
 * running it. The ribbon-visibility handler runs no script; instead it stores the new state with
 * Register.SaveOnCu and shows or hides the field cc4e6c2e301308771bc0d36185bb62abe.
 */
using System;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using DevComponents.Schedule;
using DevComponents.AdvTree;

using Rhino;
using Rhino.Display;
using Rhino.Collections;
using Rhino.Commands;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;

using Newtonsoft.Json;
using EvroTra;
using EvroTra.Tools;
using AccountManager;
using Arion;
using ExtensionLibrary;
using ExtensionLibrary.MessageBox;

namespace RhinoGold.UI.RibbonToolbar
{
    public partial class RibbonControl : UserControl
    {
        /// <summary>
        /// Builds one script from keyed pieces, choosing the set by mouse button. Left joins 36
        /// pieces and right joins 15. Both sets start with keys 163251 and 163286 and end with key
        /// 165586.
        /// </summary>
        private void OnWorkspaceSetupMouseDown(object sender, MouseEventArgs e)
        {
            // Mouse capture is released before anything runs, as in most handlers below, so the
            // script's command starts with the mouse no longer held by the pressed ribbon item.
            RhinoApp.ReleaseMouseCapture();
            // Any button other than exactly Left or Right matches neither branch. The text then
            // stays empty, and the empty string is still passed to RunScript.
            string text = String.Empty;
            if (e.Button == MouseButtons.Left)
            {
                // The pieces are joined in source order, so moving or dropping a line changes the
                // script. Some keys appear twice on purpose: 163871 at two positions, and likewise
                // 164592 and 164887.
                text += EncodedStrings.Get(163251);
                text += EncodedStrings.Get(163286);
                text += EncodedStrings.Get(163321);
                text += EncodedStrings.Get(163366);
                text += EncodedStrings.Get(163409);
                text += EncodedStrings.Get(163434);
                text += EncodedStrings.Get(163545);
                text += EncodedStrings.Get(163624);
                text += EncodedStrings.Get(163715);
                text += EncodedStrings.Get(163802);
                text += EncodedStrings.Get(163871);
                text += EncodedStrings.Get(163892);
                text += EncodedStrings.Get(163937);
                text += EncodedStrings.Get(163984);
                text += EncodedStrings.Get(164069);
                text += EncodedStrings.Get(164184);
                text += EncodedStrings.Get(163871);
                text += EncodedStrings.Get(164245);
                text += EncodedStrings.Get(164264);
                text += EncodedStrings.Get(164341);
                text += EncodedStrings.Get(164406);
                text += EncodedStrings.Get(164592);
                text += EncodedStrings.Get(164806);
                text += EncodedStrings.Get(164887);
                text += EncodedStrings.Get(164916);
                text += EncodedStrings.Get(164991);
                text += EncodedStrings.Get(165096);
                text += EncodedStrings.Get(164592);
                text += EncodedStrings.Get(165284);
                text += EncodedStrings.Get(165311);
                text += EncodedStrings.Get(165384);
                text += EncodedStrings.Get(165505);
                text += EncodedStrings.Get(165520);
                text += EncodedStrings.Get(164887);
                text += EncodedStrings.Get(165579);
                text += EncodedStrings.Get(165586);
            }
            if (e.Button == MouseButtons.Right)
            {
                // The right-button set reuses the same two opening keys as the left set. After
                // them the pieces differ until the shared closing key 165586.
                text += EncodedStrings.Get(163251);
                text += EncodedStrings.Get(163286);
                text += EncodedStrings.Get(165601);
                text += EncodedStrings.Get(165650);
                text += EncodedStrings.Get(165697);
                text += EncodedStrings.Get(165714);
                text += EncodedStrings.Get(165817);
                text += EncodedStrings.Get(165888);
                text += EncodedStrings.Get(165925);
                text += EncodedStrings.Get(165964);
                text += EncodedStrings.Get(166037);
                text += EncodedStrings.Get(166086);
                text += EncodedStrings.Get(166099);
                text += EncodedStrings.Get(166114);
                text += EncodedStrings.Get(165586);
            }
            // The whole joined text goes to RunScript in one call, so Rhino treats it as one
            // script. The true argument echoes the commands to the command line.
            RhinoApp.RunScript(text, true);
        }
        /// <summary>
        /// Runs one keyed script on a plain click, with no check of which button was used.
        /// </summary>
        private void OnQuickScriptClick(object sender, EventArgs e)
        {
            RhinoApp.ReleaseMouseCapture();
            var runScript = RhinoApp.RunScript(EncodedStrings.Get(166117),true);
        }
        /// <summary>
        /// Sets the pattern for the two-button handlers that follow. Left and right each run their
        /// own keyed script, and the two checks are separate ifs. A middle or extra button
        /// therefore runs nothing.
        /// </summary>
        private void OnLibraryCleanUpMouseDown(object sender, MouseEventArgs e)
        {
            var toolDlg = RhinoApp.ReleaseMouseCapture();

            if (e.Button == MouseButtons.Left)
            {
                var runScript = RhinoApp.RunScript(EncodedStrings.Get(166156), true);
            }

            if (e.Button == MouseButtons.Right)
            {
                var runScript = RhinoApp.RunScript(EncodedStrings.Get(166191),true);
            }
        }
        /// <summary>
        /// Click-based handlers like this one run the same script whatever button raised the click.
        /// They also do not look at the event arguments.
        /// </summary>
        private void OnPerpendicularLengtheningLeftClick(object sender, EventArgs e)
        {
            var toolDlg = RhinoApp.ReleaseMouseCapture();
            var runScript = RhinoApp.RunScript(EncodedStrings.Get(166226),true);
        }
        /// <summary>
        /// Left runs key 166269 and right runs key 166290. Other buttons do nothing.
        /// </summary>
        private void OnLengtheningMouseDown(object sender, MouseEventArgs e)
        {
            var toolDlg = RhinoApp.ReleaseMouseCapture();

            if (e.Button == MouseButtons.Left)
            {
                var runScript = RhinoApp.RunScript(EncodedStrings.Get(166269),true);
            }

            if (e.Button == MouseButtons.Right)
            {
                var runScript = RhinoApp.RunScript(EncodedStrings.Get(166290),true);
            }
        }
        /// <summary>
        /// Like the other single-script click handlers, this one releases capture and then runs its
        /// one keyed script.
        /// </summary>
        private void OnMarkDuplicatesClick(object sender, EventArgs e)
        {
            var toolDlg = RhinoApp.ReleaseMouseCapture();
            var runScript = RhinoApp.RunScript(EncodedStrings.Get(157764),true);
        }
        private void OnMarkHolesClick(object sender, EventArgs e)
        {
            var toolDlg = RhinoApp.ReleaseMouseCapture();
            var runScript = RhinoApp.RunScript(EncodedStrings.Get(157698),true);
        }
        private void OnConcaveDetailClick(object sender, EventArgs e)
        {
            var toolDlg = RhinoApp.ReleaseMouseCapture();
            var runScript = RhinoApp.RunScript(EncodedStrings.Get(166323),true);
        }
        /// <summary>
        /// Same single-script shape: release capture, then run the script for key 166356.
        /// </summary>
        private void OnOppositeSmallFilterClick(object sender, EventArgs e)
        {
            var toolDlg = RhinoApp.ReleaseMouseCapture();
            var runScript = RhinoApp.RunScript(EncodedStrings.Get(166356),true);
        }
        private void OnMarkSmallDiametersClick(object sender, EventArgs e)
        {
            var toolDlg = RhinoApp.ReleaseMouseCapture();
            var runScript = RhinoApp.RunScript(EncodedStrings.Get(157673),true);
        }
        private void OnDetailedDiameterFilterClick(object sender, EventArgs e)
        {
            var toolDlg = RhinoApp.ReleaseMouseCapture();
            var runScript = RhinoApp.RunScript(EncodedStrings.Get(166385),true);
        }
        /// <summary>
        /// The plain split and the split-for-mat variant use different script keys, 157725 and
        /// 166412.
        /// </summary>
        private void OnSplitCurveClick(object sender, EventArgs e)
        {
            var toolDlg = RhinoApp.ReleaseMouseCapture();
            var runScript = RhinoApp.RunScript(EncodedStrings.Get(157725),true);
        }
        private void OnSplitCurveForMatClick(object sender, EventArgs e)
        {
            var toolDlg = RhinoApp.ReleaseMouseCapture();
            var runScript = RhinoApp.RunScript(EncodedStrings.Get(166412),true);
        }
        private void OnRustFormingClick(object sender, EventArgs e)
        {
            var toolDlg = RhinoApp.ReleaseMouseCapture();
            var runScript = RhinoApp.RunScript(EncodedStrings.Get(166477), true);
        }
        /// <summary>
        /// Keeps a saved setting and the visibility of cc4e6c2e301308771bc0d36185bb62abe in step
        /// with the check box.
        /// </summary>
        private void OnRibbonBarVisibleCheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            // e.NewChecked gives the box's state after the change, so this branch runs when the
            // box has just become checked.
            if (e.NewChecked.Checked)
            {
                // Under key 161726, a checked box saves the value for key 2503 and an unchecked
                // box saves the value for key 1419. The saving happens before Visible changes, so
                // both settings always move together.
                Register.SaveOnCu(EncodedStrings.Get(161726), EncodedStrings.Get(2503));
                cc4e6c2e301308771bc0d36185bb62abe.Visible = true;
            }
            else
            {
                // The unchecked branch mirrors the checked one: it saves the other value and then
                // hides the field.
                Register.SaveOnCu(EncodedStrings.Get(161726), EncodedStrings.Get(1419));
                cc4e6c2e301308771bc0d36185bb62abe.Visible = false;
            }
        }
        /// <summary>
        /// This handler and the next two do not release mouse capture before running their scripts,
        /// unlike the handlers around them.
        /// </summary>
        private void OnBreakPluginClick(object sender, EventArgs e)
        {
            var runScript = RhinoApp.RunScript(EncodedStrings.Get(166514), true);
        }

        private void OnTimerClick(object sender, EventArgs e)
        {
            var runScript = RhinoApp.RunScript(EncodedStrings.Get(166561), true);
        }

        private void OnSaveDataClick(object sender, EventArgs e)
        {
            var runScript = RhinoApp.RunScript(EncodedStrings.Get(166616), true);
        }

        /// <summary>
        /// Two-button handler: left runs key 166673 and right runs key 166708.
        /// </summary>
        private void OnWldToolMouseDown(object sender, MouseEventArgs e)
        {
            var toolDlg = RhinoApp.ReleaseMouseCapture();

            if (e.Button == MouseButtons.Left)
            {
                var runScript = RhinoApp.RunScript(EncodedStrings.Get(166673), true);
            }

            if (e.Button == MouseButtons.Right)
            {
                var runScript = RhinoApp.RunScript(EncodedStrings.Get(166708), true);
            }
        }
        /// <summary>
        /// Left runs key 166785 and right runs key 166870. Other buttons do nothing.
        /// </summary>
        private void OnGetDataMouseDown(object sender, MouseEventArgs e)
        {
            var toolDlg = RhinoApp.ReleaseMouseCapture();

            if (e.Button == MouseButtons.Left)
            {
                var runScript = RhinoApp.RunScript(EncodedStrings.Get(166785), true);
            }

            if (e.Button == MouseButtons.Right)
            {
                var runScript = RhinoApp.RunScript(EncodedStrings.Get(166870), true);
            }
        }

        /// <summary>
        /// Left and right each run their own scene-layer script, keys 166953 and 167032.
        /// </summary>
        private void OnSceneLayerMouseDown(object sender, MouseEventArgs e)
        {
            var toolDlg = RhinoApp.ReleaseMouseCapture();

            if (e.Button == MouseButtons.Left)
            {
                var runScript = RhinoApp.RunScript(EncodedStrings.Get(166953), true);
            }

            if (e.Button == MouseButtons.Right)
            {
                var runScript = RhinoApp.RunScript(EncodedStrings.Get(167032), true);
            }
        }

        /// <summary>
        /// Left runs key 167109 and right runs key 167188. As elsewhere, only an exact Left or
        /// Right value matches.
        /// </summary>
        private void OnSaveWaxMouseDown(object sender, MouseEventArgs e)
        {
            var toolDlg = RhinoApp.ReleaseMouseCapture();

            if (e.Button == MouseButtons.Left)
            {
                var runScript = RhinoApp.RunScript(EncodedStrings.Get(167109), true);
            }

            if (e.Button == MouseButtons.Right)
            {
                var runScript = RhinoApp.RunScript(EncodedStrings.Get(167188), true);
            }
        }

        /// <summary>
        /// Left runs key 167265 and right runs key 167336. Capture is released first, whichever
        /// button was pressed.
        /// </summary>
        private void OnGradingParameterMouseDown(object sender, MouseEventArgs e)
        {
            var toolDlg = RhinoApp.ReleaseMouseCapture();
                
            if (e.Button == MouseButtons.Left)
            {
                var runScript = RhinoApp.RunScript(EncodedStrings.Get(167265), true);
            }

            if (e.Button == MouseButtons.Right)
            {
                var runScript = RhinoApp.RunScript(EncodedStrings.Get(167336), true);
            }
        }

        /// <summary>
        /// Left runs key 167405 and right runs key 167474.
        /// </summary>
        private void OnTreeMouseDown(object sender, MouseEventArgs e)
        {
            var toolDlg = RhinoApp.ReleaseMouseCapture();

            if (e.Button == MouseButtons.Left)
            {
                var runScript = RhinoApp.RunScript(EncodedStrings.Get(167405), true);
            }

            if (e.Button == MouseButtons.Right)
            {
                var runScript = RhinoApp.RunScript(EncodedStrings.Get(167474), true);
            }
        }
        /// <summary>
        /// Left runs key 167541 and right runs key 167634. The capture release here comes directly
        /// before the button checks, with no blank line between them.
        /// </summary>
        private void OnPreferencesMouseDown(object sender, MouseEventArgs e)
        {
            var toolDlg = RhinoApp.ReleaseMouseCapture();
            if (e.Button == MouseButtons.Left)
            {
                var runScript = RhinoApp.RunScript(EncodedStrings.Get(167541), true);
            }

            if (e.Button == MouseButtons.Right)
            {
                var runScript = RhinoApp.RunScript(EncodedStrings.Get(167634), true);
            }
        }
        /// <summary>
        /// Runs key 167729 on a click after releasing capture. The click is treated the same for
        /// every button.
        /// </summary>
        private void OnAddHistoryClick(object sender, EventArgs e)
        {
            var toolDlg = RhinoApp.ReleaseMouseCapture();
            var runScript = RhinoApp.RunScript(EncodedStrings.Get(167729), true);
        }
        /// <summary>
        /// Last single-script handler: release capture, then run key 167798.
        /// </summary>
        private void OnNamingDesignClick(object sender, EventArgs e)
        {
            var toolDlg = RhinoApp.ReleaseMouseCapture();
            var runScript = RhinoApp.RunScript(EncodedStrings.Get(167798), true);
        }
    }
}
