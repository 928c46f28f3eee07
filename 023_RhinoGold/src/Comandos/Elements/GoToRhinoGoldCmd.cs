using System.IO;
using System.Linq;
using System.Windows.Forms;
using System;
using Rhino;
using Rhino.Commands;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Rhino.DocObjects;

namespace RhinoGold.Comandos.Elements
{
    /// <summary>
    /// Opens the current document in RhinoGold.
    /// </summary>
    [CommandStyle(Style.ScriptRunner)]
    [System.Runtime.InteropServices.Guid("1a20e9e4-ae50-4ed7-8b5d-f533464236d5")]
    public class GoToRhinoGoldCmd : Command
    {
        #region "Private properties"

        static GoToRhinoGoldCmd _instance;

        #endregion

        #region "Constructor methods"

        public GoToRhinoGoldCmd()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a refence in a static property.
            _instance = this;
        }

        #endregion

        #region "Public properties"

        /// <summary>The only instance of this command.</summary>
        public static GoToRhinoGoldCmd Instance
        {
            get { return _instance; }
        }

        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get
            {
                return RGLocalization.Common.comGoToRhinoGold;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comGoToRhinoGold;
            }
        }
        #endregion

        #region "Methods"

        /// <summary>
        /// Saves the document, copies it to a new "_WF" file
        /// and opens that copy in RhinoGold.
        /// </summary>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            //Count if there are objects inside the document.
            if (!doc.Objects.Any())
            {
                // An empty document has nothing to hand over, so the command stops before saving
                // or copying.
                MessageBox.Show(RGLocalization.Localize.sThere_are_not_objects_in_this_document, "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                return Result.Failure;
            }

            //Save the document.
            if (doc.Modified) 
                RhinoApp.RunScript("RGSave", true);


            //Copy to a 'transition' file that RhinoGold can open.
            string name = doc.Path;

            // The copy is only made when the saved file exists on disk; an unsaved document falls
            // through to the error message below.
            if (System.IO.File.Exists(name))
            {
                var extension = Path.GetExtension(name);
                // Strips the extension so "ring.3dm" becomes "ring", giving "ring_WF.3dm" as the
                // first candidate name.
                var baseName = name.Substring(0, name.Length - extension.Length);
                var newName = baseName + "_WF.3dm";

                //Sistem can open the file many times.
                int copyNumber = 1;
                // Probes "_WF1", "_WF2" and so on until a free name is found, so earlier copies
                // that may still be open are never overwritten.
                while (System.IO.File.Exists(newName))
                {
                    newName = baseName + string.Format("_WF{0}.3dm", copyNumber);
                    copyNumber++;
                }

                // Overwrite is requested, but the loop above already guarantees the target name
                // does not exist.
                System.IO.File.Copy(name, newName, true);

                // RhinoGold.exe is expected next to this assembly; if it is absent the command
                // reports failure even though the copy was made.
                string path = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                if (path != null)
                {
                    var rhinoGoldPath = Path.Combine(path, "RhinoGold.exe");
                    if (System.IO.File.Exists(rhinoGoldPath))
                    {
                        //Launch RhinoGold with the copied file.
                        Process process = new Process
                        {
                            StartInfo = new ProcessStartInfo
                            {
                                FileName = rhinoGoldPath,
                                Arguments = "\"" + newName + "\"", /* Path to file */
                                UseShellExecute = false,
                                RedirectStandardOutput = true,
                                CreateNoWindow = true
                            }
                        };
                        // The process is not waited on; the command returns as soon as it starts.
                        process.Start();

                        return Result.Success;
                    }
                }
            }

            MessageBox.Show(RGLocalization.Localize.sIs_not_possible_to_go_to_rhinogold, RGLocalization.Localize.sRhinoGold,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            return Result.Failure;
        }

        #endregion
    }
}
