/*
 * Caches the Brep geometry of STEP files as binary .serialize files placed beside each source
 * file. Files that already have a cache are skipped, so a repeated run only handles new ones. For
 * each remaining file, the active document is emptied and the file imported by script. Any Breps
 * found are written with BinaryFormatter as a single list.
 */
using System;
using System.IO;
using Rhino.Commands;
using System.Windows.Forms;
using Rhino.Geometry;
using Rhino.FileIO;
using System.Collections.Generic;
using DevComponents.DotNetBar;
namespace RhinoGold.IXVANOR.PrivateTools.Braverio
{
    [System.Runtime.InteropServices.Guid("982298fe-ac04-40ad-a236-f6687d616899")]
    [CommandStyle(Style.Hidden | Style.ScriptRunner)]
    public class SW_Serialize : Rhino.Commands.Command
    {
        /// <summary>
        /// This is set by the constructor, so it holds the most recently constructed command
        /// object.
        /// </summary>
        private static SW_Serialize _Instance;
        public SW_Serialize()
        {
            SW_Serialize._Instance = this;
        }

        ///<summary>The only instance of the SWSerialize command.</summary>
        public static SW_Serialize Instance
        {
            get { return _Instance; }
        }

        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get
            {
                return RGLocalization.Common.comBraverio_Serialize;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comBraverio_Serialize;
            }
        }

        /// <summary>
        /// The whole list is written as one object graph, so a reader must deserialize a
        /// List&lt;Brep&gt;. File.Create overwrites an existing file at the path.
        /// </summary>
        private void SerializeBrep(string SaveFilePath, List<Brep> bres)
        {
            var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            FileStream fileStream = System.IO.File.Create(SaveFilePath);
            formatter.Serialize(fileStream, bres);
            fileStream.Close();
        }

        protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
        {
            DialogResult dialogResult;
            string text;
            FolderBrowserDialog openFileDialog = new FolderBrowserDialog();
            dialogResult = openFileDialog.ShowDialog();
            if (dialogResult == System.Windows.Forms.DialogResult.OK)
            {
                text = openFileDialog.SelectedPath;
            }
            else
            {
                // Cancelling the folder picker returns Failure without scanning anything.
                return Rhino.Commands.Result.Failure;
            }
            foreach (string fileSTP in Directory.GetFiles(text, "*.stp", SearchOption.AllDirectories))
            {
                // The pattern *.stp can also match longer extensions such as .stpx, and this check
                // drops them. The comparison is case-sensitive, so a file ending in .STP is
                // skipped as well.
                if (Path.GetExtension(fileSTP) != ".stp")
                {
                    continue;
                }
                // Only the extension of the file name is changed, not the rest of the path.
                string fileSerialize = Path.ChangeExtension(fileSTP, ".serialize");
                // An existing cache file means the file was handled before. For example,
                // C:\parts\ring.serialize causes C:\parts\ring.stp to be skipped.
                if (File.Exists(fileSerialize))
                {
                    continue;
                }
                // The list is copied before deleting so the enumeration is not disturbed, and
                // clearing keeps other files' Breps out of this cache.
                foreach (Rhino.DocObjects.RhinoObject oldObj in new List<Rhino.DocObjects.RhinoObject>(Rhino.RhinoDoc.ActiveDoc.Objects.GetObjectList(Rhino.DocObjects.ObjectType.AnyObject)))
                    Rhino.RhinoDoc.ActiveDoc.Objects.Delete(oldObj, true);
                Rhino.RhinoApp.RunScript(string.Format("-_Import _\"{0}\" _Enter", fileSTP), true);
                var modelBreps = Rhino.RhinoDoc.ActiveDoc.Objects.GetObjectList(Rhino.DocObjects.ObjectType.Brep);
                // A null list is reported with a message naming the file, and the loop moves on to
                // the next one.
                if (modelBreps == null)
                {
                    MessageBox.Show(string.Format(RGLocalization.Localize.sError_on__, fileSTP));
                    continue;
                }
                List<Brep> breps = new List<Brep>();
                foreach (Rhino.DocObjects.RhinoObject modelbrepId in modelBreps)
                {
                    if (modelbrepId.Geometry is Brep)
                    {
                        Brep brep = modelbrepId.Geometry as Brep;
                        breps.Add(brep);
                    }
                }

                // No file is written when the import produced no Breps, so the same file is tried
                // again on a later run.
                if (breps.Count > 0)
                {
                    this.SerializeBrep(fileSerialize, breps);
                }
                Rhino.RhinoDoc.ActiveDoc.Modified = false;
            }

            return Rhino.Commands.Result.Success;
        }
    }
}
