/*
 * A Rhino command that, once the plug-in license is valid and the render studio initializes, shows
 * one shared presets window owned by Rhino's main window. It creates that window again if the
 * previous one was disposed, and otherwise reuses it.
 */
using Rhino;
using Rhino.Commands;
using System.Windows.Forms;
using RhinoGoldRenderStudio.Kernel;
using RGLocalization;

namespace RhinoGoldRenderStudio.Presets
{
    [System.Runtime.InteropServices.Guid("6CE9AF8F-2D4D-47D4-A803-F823DD27C5D6")]
    public class RenderStudioPresetsCmd : Command
    {
        static RenderStudioPresetsCmd _instance;
        public RenderStudioPresetsCmd()
        {
            // Instance returns null until this constructor has run, and afterwards the most
            // recently constructed command.
            _instance = this;
           
        }

        ///<summary>The only instance of the RenderStudioPresetsCmd command.</summary>
        public static RenderStudioPresetsCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return Common.comRenderStudioPresets; }
        }

        public override string LocalName
        {
            get { return Localize.comRenderStudioPresets; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {

            // An invalid license ends the command before any render studio work or dialog creation
            // happens.
            if (RhinoGoldRenderStudioPlugIn.ThePlugIn.ProductLicense.IsValidLicense() == false)
            {
                RhinoApp.WriteLine(Localize.sINVALID_LICENSE);
                { return Result.Failure; }
            }


            // If initialization fails, the user must acknowledge a message box and the command
            // reports failure without opening the dialog.
            if (!RenderStudio.InitializeRenderStudio())
            {
                DialogResult result = MessageBox.Show(Localize.sRender_Studio_couldn_t_be_initialized, Localize.sRhinoGold, MessageBoxButtons.OK);
                return Result.Failure;
            }

            
           
                // Closing a modeless form disposes it but leaves the static reference set, so a
                // disposed form is dropped here and a new one is built below.
                if (PresetsDlg.This != null)
                {
                    if (PresetsDlg.This.IsDisposed == true)
                        PresetsDlg.This = null;

                }


                if (PresetsDlg.This == null)
                    PresetsDlg.This = new PresetsDlg();

                // A window that is already visible is left alone, so running the command again
                // never opens a second copy.
                if (PresetsDlg.This.Visible == false)
                {
                    PresetsDlg.This.Show(RhinoApp.MainWindow()); // dialog stay on top of rhino
                }
            

            return Result.Success;
        }
        }
    }
