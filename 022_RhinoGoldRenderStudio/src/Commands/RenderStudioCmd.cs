/*
 * Rhino command that opens the Render Studio panel. It stops if the plug-in licence is invalid or
 * Render Studio fails to initialize. Otherwise it closes the panel, reopens it beside another
 * panel, saves a copy of the active document to a temporary .3dm file whose path is stored on the
 * panel, and initializes the panel.
 */
using System;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.Input;
using RGLocalization;
using RhinoGoldRenderStudio.UI;
using System.Runtime.InteropServices;
using System.IO;
using RhinoGoldRenderStudio.Kernel;
using static RhinoGoldRenderStudio.Kernel.RenderStudio;

namespace RhinoGoldRenderStudio.Commands
{
    [System.Runtime.InteropServices.Guid("812F97D4-EA5F-4F6F-9D48-8BC74FF40766")]
    [Rhino.Commands.CommandStyle(Rhino.Commands.Style.ScriptRunner)]
    public class RenderStudioCmd : Rhino.Commands.Command
    {
        private static RenderStudioCmd _instance;
        public RenderStudioCmd()
        {
            // Rhino creates the command object, and the constructor records it so that Instance
            // returns that object.
            Instance = this;
        }

        ///<summary>The only instance of the RenderStudioCmd command.</summary>
        public static RenderStudioCmd Instance
        {
            get { return _instance; }
            private set { _instance = value; }
        }

        public override string EnglishName
        {
            // EnglishName is the command name that works in every language. LocalName is the
            // translated name shown to the user.
            get { return Common.comRenderStudio; }
        }

        public override string LocalName
        {
            get { return Localize.comRenderStudio; }
        }
        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoGoldRenderStudioPlugIn.ThePlugIn.ProductLicense.IsValidLicense())
            {
                RhinoApp.WriteLine(Localize.sINVALID_LICENSE);
                return Rhino.Commands.Result.Failure;
            }

           
            // Initialization must succeed before the panel is touched. On failure the user gets a
            // message box and the command fails.
            if (!InitializeRenderStudio())
            {
                DialogResult dr = System.Windows.Forms.MessageBox.Show(Localize.sRender_Studio_couldn_t_be_initialized,Localize.AplicationTitle,System.Windows.Forms.MessageBoxButtons.OK) ;
                return Rhino.Commands.Result.Failure;
            }

            // The panel next to which Render Studio is docked, given as a Guid built from its
            // numeric parts.
            Guid ViewPortPanelGuid = new Guid(907067267, 1149, 20351, 147, 253, 22, 62, 163, 5, 180, 147);
            //cerramos el panel si esta abierto
             Rhino.UI.Panels.ClosePanel(RenderStudioPanel.Guid);

            //Revisamos si esta visible
            if (!Rhino.UI.Panels.IsPanelVisible(RenderStudioPanel.Guid))
            {
                //Abrimos el panel 
                Rhino.UI.Panels.OpenPanelAsSibling(RenderStudioPanel.Guid, ViewPortPanelGuid);

                //lógica particular del panel cuando se abre
                RenderStudioPanel.Instance.dataFolder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetTempFileName() + ".3dm");
                // GetTempFileName already returns a full path and creates an empty file there, so
                // Combine yields that same path with .3dm appended. The active document, not the
                // doc argument, is written to it. Because the panel was just closed, this branch
                // runs whenever closing actually hid it.
                bool writeSuccess = RhinoDoc.ActiveDoc.WriteFile(RenderStudioPanel.Instance.dataFolder, new Rhino.FileIO.FileWriteOptions());
            }

            //inicializamos el panel
            RenderStudioPanel.Instance.Initialize();          
            return Rhino.Commands.Result.Success;
        }
    }
}
