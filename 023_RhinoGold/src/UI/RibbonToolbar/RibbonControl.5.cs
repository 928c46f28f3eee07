/*
 * Handles clicks and checkbox changes on a ribbon user control by turning mouse buttons into Rhino
 * command strings, which RhinoApp.RunScript runs with echo on while the returned success flag is
 * dropped. The five tool checkboxes write a "1" or "0" flag under a fixed key through
 * Register.SaveOnCu and show or hide a matching item; LoadVisibleTools and LoadChecked read those
 * same keys back through Register.LoadOnCu to restore the checks. A helper object held in
 * c82a7383936f45488802773f4dfef8ccd is created on demand, drives UpdateModelDepend and serves the
 * three Smalziway buttons. The boolean c08cc7b53abb5a5fd69af8a770a90db64 is shared by two handlers
 * that keep a pair of items mutually exclusive.
 */
namespace RhinoGold.UI.RibbonToolbar
{
    using System;
    using System.Windows.Forms;
    using A;
    using RGLocalization;
    using Rhino;
    using EvroTra.Tools;
    using DevComponents.DotNetBar;

    public partial class RibbonControl : UserControl
    {
        /// <summary>
        /// Left and right release run the same chain command. Middle or extra buttons match neither
        /// test and do nothing.
        /// </summary>
        private void ibCadena_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                var firstRun = RhinoApp.RunScript("_-RhinoGold_Run_Chain", true);
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                var firstRun = RhinoApp.RunScript("_-RhinoGold_Run_Chain", true);
            }
        }

        /// <summary>
        /// The two tests are independent, but a MouseUp reports one button, so at most one command
        /// runs: left opens the builder and right opens the wizard.
        /// </summary>
        private void ibAnillos_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                var firstRun = RhinoApp.RunScript("_-RhinoGold_Ring_Builder", true);
            }

            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                var firstRun = RhinoApp.RunScript("_-RhinoGold_Ring_Create_Ring_Wizard", true);
            }
        }
        /// <summary>
        /// Same pattern: left runs the generator and right runs the preparation command.
        /// </summary>
        private void buttonItem3_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                var firstRun = RhinoApp.RunScript("_-RhinoGold_RJ_FreeShape_Generator", true);
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                var firstRun = RhinoApp.RunScript("_-RhinoGold_Free_Shape_Prepare", true);
            }
        }
        private void buttonItem28_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                var firstRun = RhinoApp.RunScript("-_NuGold_Textos_Clayoo_3dm", true);
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                var firstRun = RhinoApp.RunScript("_-RhinoGold_Text_Create_Clayoo_v2_Settings", true);
            }
        }

        /// <summary>
        /// The else-if chain means a middle-button release runs nothing, the same outcome as the
        /// two separate ifs in the handlers above.
        /// </summary>
        private void buttonItem13_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                var firstRun = RhinoApp.RunScript("-_NuGold_StringingCurveCreateTool", true);
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                var cadena = RhinoApp.RunScript("_-RhinoGold_String_Setup", true);
            }
            
            
        }

        /// <summary>
        /// Unlike the handlers above, every button that is not Left takes the settings branch. For
        /// example, Right or Middle both run _-RhinoGold_Find_Replace_Settings.
        /// </summary>
        private void buttonItem21_MouseUp(object sender, MouseEventArgs e)
        {
            var RunScrip = RhinoApp.RunScript(e.Button == System.Windows.Forms.MouseButtons.Left ? "_-RhinoGold_Find_And_Replace" : "_-RhinoGold_Find_Replace_Settings", true);
        }
        /// <summary>
        /// Returns true at once when the plugin is found. Otherwise it shows an OK-only message
        /// under the application title and returns false, so a caller can stop before running a
        /// command that needs the plugin.
        /// </summary>
        private bool ClayooInstalled()
        {
            if (Plugins.IsClayooInstalled()) return true;
            var diagRes = MessageBox.Show(Localize.sClayoo_is_not_installer_in_your_computer__To_download_it__please_visit_www_ellevel_com_in_User_Area_, Localize.AplicationTitle, System.Windows.Forms.MessageBoxButtons.OK);
            return false;
        }
        /// <summary>
        /// Mirrors ClayooInstalled for the emboss plugin: true when installed, otherwise a message
        /// and false.
        /// </summary>
        private bool EmbossInstaller()
        {
            if (Plugins.IsRhinoEmbossInstalled()) return true;
            var diagRes = MessageBox.Show(Localize.sRhinoEmboss_is_not_installer_in_your_computer__To_download_it__please_visit_www_ellevel_com_in_User_Area_, Localize.AplicationTitle, System.Windows.Forms.MessageBoxButtons.OK);
            return false;
        }
        
        
        /// <summary>
        /// The flag is saved before the item's visibility changes. The loaders treat only the exact
        /// string "1" as on, so writing "0" here reads back as unchecked.
        /// </summary>
        private void cbHerramients_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            if (e.NewChecked.Checked)
            {
                var a = Register.SaveOnCu("RGR_Labels_Tool_Visible", "1");
                c40bb4b5fe5476de79189684db2dc2795.Visible = true;
            }
            else
            {
                var a = Register.SaveOnCu("RGR_Labels_Tool_Visible", "0");
                c40bb4b5fe5476de79189684db2dc2795.Visible = false;
            }
        }
        /// <summary>
        /// Same save-then-show pattern under the edit-tool key.
        /// </summary>
        private void cbHerramientas_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            if (e.NewChecked.Checked)
            {
                var a = Register.SaveOnCu("RGR_Edit_Tool_Visible", "1");
                c3d8bd3f1696b66b3f349089d46fc909b.Visible = true;
            }
            else
            {
                var a = Register.SaveOnCu("RGR_Edit_Tool_Visible", "0");
                c3d8bd3f1696b66b3f349089d46fc909b.Visible = false;
            }
        }
        private void cbTextos_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            if (e.NewChecked.Checked)
            {
                var a = Register.SaveOnCu("RGR_Text_Tool_Visible", "1");
                cc5271eacd08dc74de516895766d966e8.Visible = true;
            }
            else
            {
                var a = Register.SaveOnCu("RGR_Text_Tool_Visible", "0");
                cc5271eacd08dc74de516895766d966e8.Visible = false;
            }
        }
        private void cbAnillos_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            if (e.NewChecked.Checked)
            {
                var a = Register.SaveOnCu("RGR_Rings_Tool_Visible", "1");
                cd08c584d6b83ff6229271f775db8b220.Visible = true;
            }
            else
            {
                var a = Register.SaveOnCu("RGR_Rings_Tool_Visible", "0");
                cd08c584d6b83ff6229271f775db8b220.Visible = false;
            }
        }
        private void cbCuerdas_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            if (e.NewChecked.Checked)
            {
                var a = Register.SaveOnCu("RGR_Strings_Tool_Visible", "1");
                c5a66f1438d3617dc4c306c40a278cedd.Visible = true;
            }
            else
            {
                var a = Register.SaveOnCu("RGR_Strings_Tool_Visible", "0");
                c5a66f1438d3617dc4c306c40a278cedd.Visible = false;
            }
        }

        /// <summary>
        /// Maps each download choice to its own Rhino command. Info matches a case that runs
        /// nothing. A value outside the nine members, such as (EWebDownload)9, reaches default and
        /// throws ArgumentOutOfRangeException; where default sits among the cases does not change
        /// this.
        /// </summary>
        private static void ShowWebPage(RibbonControl.EWebDownload navigateTo)
        {
            switch (navigateTo)
            {
                case RibbonControl.EWebDownload.UserDwonloadArea:
                    var user = RhinoApp.RunScript("_-RhinoGold_Download_User_Area", true);
                    break;
                case RibbonControl.EWebDownload.DownloadSap2000:
                    var sap2000 = RhinoApp.RunScript("_-RhinoGold_Download_Sap2000", true);
                    break;
                case RibbonControl.EWebDownload.DonwloadPaketClayoo:
                    var clayoo = RhinoApp.RunScript("_-RhinoGold_Download_Clayoo", true);
                    break;
                case RibbonControl.EWebDownload.Dl_Belronix:
                    var belronix = RhinoApp.RunScript("_-RhinoGold_Download_Belronix", true);
                    break;
                case RibbonControl.EWebDownload.Dl_Pettini:
                    var pettini = RhinoApp.RunScript("_-RhinoGold_Download_Pettini", true);
                    break;
                case RibbonControl.EWebDownload.Dl_Timeless:
                    var timeless = RhinoApp.RunScript("_-RhinoGold_Download_Timeless", true);
                    break;
                case RibbonControl.EWebDownload.Dl_Weston:
                    var weston = RhinoApp.RunScript("_-RhinoGold_Download_Weston", true);
                    break;
                case RibbonControl.EWebDownload.Dl_RoyalChain:
                    var royalChain = RhinoApp.RunScript("_-RhinoGold_Download_Royal_Chains", true);
                    break;
                default:
                    throw new ArgumentOutOfRangeException("navigateTo");
                case RibbonControl.EWebDownload.Info:
                    break;
            }
        }

        /// <summary>
        /// Only ever sets Visible to true and never hides anything. If ModelsExists is false
        /// nothing changes; the second pair also needs IsSmalziwayInstalled. It reads
        /// c82a7383936f45488802773f4dfef8ccd without a null check, and in this file it is called
        /// right after that field is assigned.
        /// </summary>
        private void UpdateModelDepend()
        {
            if (c82a7383936f45488802773f4dfef8ccd.ModelsExists())
            {
                c58bc2786e3e4cd565f5213c568cf08a9.Visible = true;
                if (c82a7383936f45488802773f4dfef8ccd.IsSmalziwayInstalled())
                {
                    cdf3c9673ace388b280f7d15d6547eb6a.Visible = true;
                    cafe68bdd74690c37a01606059a12fe08.Visible = true;
                }
            }
        }

        /// <summary>
        /// Each key counts as checked only when its value is exactly "1". A missing key, an empty
        /// value, "0" or "true" all leave the box unchecked, because this method assigns false as
        /// well as true.
        /// </summary>
        private void LoadVisibleTools()
        {
            //Tags
            var cadena = Register.LoadOnCu("RGR_Labels_Tool_Visible");
            c8456e1b7ad42c2b1cc36865143be958f.Checked = !string.IsNullOrEmpty(cadena) && cadena == "1";

            //Creacion
            cadena = Register.LoadOnCu("RGR_Edit_Tool_Visible");
            c7e5fbcc7083428914d24fccc56cd7b85.Checked = !string.IsNullOrEmpty(cadena) && cadena == "1";

            //Textos
            cadena = Register.LoadOnCu("RGR_Text_Tool_Visible");
            c68bf0c214a1456037823861d8e1ce46d.Checked = !string.IsNullOrEmpty(cadena) && cadena == "1";

            //Anillos
            cadena = Register.LoadOnCu("RGR_Rings_Tool_Visible");
            c977621ea39602f9f53502fcbf5029e14.Checked = !string.IsNullOrEmpty(cadena) && cadena == "1";

            //Cuerdas
            cadena = Register.LoadOnCu("RGR_Strings_Tool_Visible");
            cb2d467539348919541bf68011be46c17.Checked = !string.IsNullOrEmpty(cadena) && cadena == "1";

            // This nest is reached only when all five boxes are unchecked. For example, on a first
            // run with no keys stored, every box reads false and the labels box is forced on, so
            // at least one of the five ends checked.
            if (!cb2d467539348919541bf68011be46c17.Checked && !c977621ea39602f9f53502fcbf5029e14.Checked)
            {
                if (!c68bf0c214a1456037823861d8e1ce46d.Checked)
                {
                    if (!c7e5fbcc7083428914d24fccc56cd7b85.Checked)
                    {
                        if (!c8456e1b7ad42c2b1cc36865143be958f.Checked)
                        {
                            c8456e1b7ad42c2b1cc36865143be958f.Checked = true;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Unlike LoadVisibleTools, this only sets Checked to true and never clears it. A box
        /// already checked stays checked even when its stored value is "0".
        /// </summary>
        private void LoadChecked()
        {
            var cadena = Register.LoadOnCu("RGR_Edit_Tool_Visible");
            if (!string.IsNullOrEmpty(cadena))
                if (cadena == "1")
                    c7e5fbcc7083428914d24fccc56cd7b85.Checked = true;

            cadena = Register.LoadOnCu("RGR_Rings_Tool_Visible");
            if (!string.IsNullOrEmpty(cadena))
                if (cadena == "1")
                    c977621ea39602f9f53502fcbf5029e14.Checked = true;

            cadena = Register.LoadOnCu("RGR_Text_Tool_Visible");
            if (!string.IsNullOrEmpty(cadena))
                if (cadena == "1")
                    c68bf0c214a1456037823861d8e1ce46d.Checked = true;

            cadena = Register.LoadOnCu("RGR_Strings_Tool_Visible");
            if (!string.IsNullOrEmpty(cadena))
                if (cadena == "1")
                    cb2d467539348919541bf68011be46c17.Checked = true;
            // When Smalziway_Activo is "1", a new helper is created on each call and replaces any
            // earlier one. Model-dependent items are then revealed before the toggle is checked.
            var resul = Register.LoadOnCu("Smalziway_Activo");
            if (!string.IsNullOrEmpty(resul))
                if (resul == "1")
                {
                    c82a7383936f45488802773f4dfef8ccd = new c3633aa23ed9e794811b9a6b671d09083();
                    UpdateModelDepend();
                    c4a89178c3171f4ee9e9c8a78c221f722.Checked = true;
                }

            // The labels box is restored after the Smalziway block, so the order of the steps here
            // differs from LoadVisibleTools.
            cadena = Register.LoadOnCu("RGR_Labels_Tool_Visible");
            if (!string.IsNullOrEmpty(cadena))
                if (cadena == "1")
                    c8456e1b7ad42c2b1cc36865143be958f.Checked = true;

            cadena = Register.LoadOnCu("RGR_Ribbon_Checked");
            if (!string.IsNullOrEmpty(cadena))
                if (cadena == "1")
                    ccd7d5fe5e7894aa696f2ebc90123f6af.Checked = true;
        }

        private void ribbonOptions_Click(object sender, EventArgs e)
        {
            var firstRun = RhinoApp.RunScript("_-RhinoGold_Ribbon_Options", true);
        }

        private void buttonItem19_Click(object sender, EventArgs e)
        {
            var firstRun = RhinoApp.RunScript("_-RhinoGold_View_Status_Bar", true);
        }

        private void buttonItem20_Click(object sender, EventArgs e)
        {
            var firstRun = RhinoApp.RunScript("_-RhinoGold_View_Output_Windows", true);
        }

        private void buttonItem15_Click(object sender, EventArgs e)
        {
            var firstRun = RhinoApp.RunScript("_-RhinoGold_View_Command_Window", true);
        }

        private void btnRibbonCommand5_Click(object sender, EventArgs e)
        {
            RhinoApp.RunScript("_-RhinoGold_Ribbon_Command_5", true);
        }

        private void btnRibbonCommand6_Click(object sender, EventArgs e)
        {
            var firstRun = RhinoApp.RunScript("_-RhinoGold_Ribbon_Command_6", true);
        }
        /// <summary>
        /// On check, the helper is created only when none exists yet, so an instance made by
        /// LoadChecked is kept and UpdateModelDepend is not repeated. The flag is saved in both
        /// branches, and Refresh repaints the control after the visibility change.
        /// </summary>
        private void cbbShowSmalziway_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            if (e.NewChecked.Checked)
            {
                if (c82a7383936f45488802773f4dfef8ccd == null)
                {
                    c82a7383936f45488802773f4dfef8ccd = new c3633aa23ed9e794811b9a6b671d09083();
                    UpdateModelDepend();
                }
                var resul = Register.SaveOnCu("Smalziway_Activo", "1");
                c23edaf39eed30ddfeb9fd3fcdfe72b92.Visible = true;
            }
            else
            {
                var resul = Register.SaveOnCu("Smalziway_Activo", "0");
                c23edaf39eed30ddfeb9fd3fcdfe72b92.Visible = false;
            }
            Refresh();
        }

        /// <summary>
        /// Forwards straight to the helper. It depends on c82a7383936f45488802773f4dfef8ccd having
        /// been assigned first, either by LoadChecked or by the checkbox handler above.
        /// </summary>
        private void btnOpenSmalziway_Click(object sender, EventArgs e)
        {
            c82a7383936f45488802773f4dfef8ccd.RunSmalziway();
        }

        /// <summary>
        /// Forwards to the helper's save routine, with the same dependency on the field being
        /// assigned.
        /// </summary>
        private void btnSaveModels_Click(object sender, EventArgs e)
        {
            c82a7383936f45488802773f4dfef8ccd.RunSaveModels();
        }

        /// <summary>
        /// Forwards to the combined save-and-open routine on the same helper.
        /// </summary>
        private void btnSmalziway_Click(object sender, EventArgs e)
        {
            c82a7383936f45488802773f4dfef8ccd.RunSaveAndOpenSmalziway();
        }

        private void buttonItem22_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Ignores e, so any change, check or uncheck, forces cdf3c9673ace388b280f7d15d6547eb6a on
        /// and cafe68bdd74690c37a01606059a12fe08 off. The flag is raised before the two assignments
        /// and cleared after, so a CheckedChanged those assignments raise back into either handler
        /// returns at once instead of bouncing between the two.
        /// </summary>
        private void cbChecked1_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            if(c08cc7b53abb5a5fd69af8a770a90db64)
                return;
            c08cc7b53abb5a5fd69af8a770a90db64 = true;
            cafe68bdd74690c37a01606059a12fe08.Checked = false;
            cdf3c9673ace388b280f7d15d6547eb6a.Checked = true;
            c08cc7b53abb5a5fd69af8a770a90db64 = false;
        }

        /// <summary>
        /// Mirror of cbChecked1_CheckedChanged with the two states swapped, sharing the same guard
        /// flag.
        /// </summary>
        private void cbChecked_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            if (c08cc7b53abb5a5fd69af8a770a90db64)
                return;
            c08cc7b53abb5a5fd69af8a770a90db64 = true;
            cafe68bdd74690c37a01606059a12fe08.Checked = true;
            cdf3c9673ace388b280f7d15d6547eb6a.Checked = false;
            c08cc7b53abb5a5fd69af8a770a90db64 = false;
        }

        /// <summary>
        /// Choices read by ShowWebPage. Info is the only member that maps to no command.
        /// </summary>
        private enum EWebDownload
        {
            UserDwonloadArea,
            DownloadSap2000,
            DonwloadPaketClayoo,
            Dl_Belronix,
            Dl_Pettini,
            Dl_Timeless,
            Dl_Weston,
            Dl_RoyalChain,
            Info,
        }
    }
}
