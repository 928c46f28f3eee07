/*
 * Three hidden, scriptable Rhino commands batch-convert CAD files found under a folder the user
 * picks, walking every subfolder. For each matching file, the active document is emptied, the file
 * is imported through a scripted Import, and the resulting Brep objects are collected.
 * SW_Serialize writes those Breps with BinaryFormatter to a .3dm-named file beside the source.
 * SW_IGS_3DM and SW_STP_3DM instead save the whole document, choosing a "_CMP" or "_SPEC" file
 * name by how many Breps the import produced. Each command reuses the active document as scratch
 * space and clears its modified flag after every file.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RGLocalization;
using System.Windows.Forms;
using RhinoGold;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace RhinoGold.IXVANOR.PrivateTools.Braverio
{
    [Guid("982298fe-ac04-40ad-a236-f6687d616899"), CommandStyle(Style.Hidden | Style.ScriptRunner)]
    public class SW_Serialize : Command
    {
        /// <summary>
        /// Set by the constructor, so it holds the most recently constructed command object.
        /// </summary>
        static SW_Serialize instance;

        public SW_Serialize()
        {
            instance = this;
        }

        ///<summary>The only instance of the command.</summary>
        public static SW_Serialize Instance
        {
            get { return instance; }
        }

        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return Common.comBraverio_Serialize; }
        }

        public override string LocalName
        {
            get
            {
                return Localize.comBraverio_Serialize;
            }
        }

        /// <summary>
        /// Returns Failure only when the folder dialog is cancelled; files that fail to import are
        /// reported or skipped and the loop goes on.
        /// </summary>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            string filePath;
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                filePath = folderBrowserDialog1.SelectedPath;
            }
            else return Result.Failure;

            // Matches extensions that begin with "st", such as .stp or .step, in the chosen folder
            // and all its subfolders.
            string[] files = Directory.GetFiles(filePath, "*.st?*", SearchOption.AllDirectories);

            foreach (var file in files)
            {
                // A match whose final extension is .3dm is never used as an input.
                if (Path.GetExtension(file) == ".3dm") { continue; }
                // Only the extension of the file name is changed: "ring.stp" becomes "ring.3dm".
                string tag = Path.ChangeExtension(file, ".3dm");
                // An existing output means this file was already converted, so a rerun over the
                // same folder only handles new files.
                if (System.IO.File.Exists(tag)) { continue; }
                // The object list is copied first because objects are deleted while it is being
                // walked; emptying the document ensures only this file's geometry is collected
                // below.
                foreach (var o in new List<RhinoObject>(RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.AnyObject)))
                    RhinoDoc.ActiveDoc.Objects.Delete(o, true);
                // The leading dash runs the command-line form of Import with no dialog, and _Enter
                // accepts its remaining prompts; the quotes keep paths with spaces intact.
                var expCommand = string.Format("-_Import \"{0}\" _Enter ", file);
                var rc = RhinoApp.RunScript(expCommand, true);

                var results = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.Brep);
                // A null list means no Breps could be read back, so the user is told which file
                // failed and it gets no output file.
                if (results == null)
                {
                    MessageBox.Show(String.Format(Localize.sError_on__, file));
                    continue;
                }
                var sss = new List<Brep>();
                foreach (var r in results)
                {
                    if (r.Geometry is Brep)
                    {
                        var br = r.Geometry as Brep;
                        sss.Add(br);
                    }
                }

                // If the import produced no Breps, no output file is written, so the file is tried
                // again on the next run.
                if (sss.Count > 0)
                {
                    SerializeBreps(tag, sss);
                }

                // Clearing the flag stops Rhino from asking to save the scratch document.
                RhinoDoc.ActiveDoc.Modified = false;
            }
            return Result.Success;
        }


        /// <summary>
        /// Creates or overwrites filepath and writes the whole list as one BinaryFormatter object
        /// graph, so the file must be read back as a List of Brep.
        /// </summary>
        private void SerializeBreps(string filepath, List<Brep> l)
        {
            BinaryFormatter binfmt = new BinaryFormatter();
            System.IO.FileStream fstream =
              System.IO.File.Create(filepath);
            binfmt.Serialize(fstream, l);
            fstream.Close();
        }
    }
}
namespace RhinoGold.IXVANOR.PrivateTools.Braverio
{
    [Guid("9c84a041-4518-408c-bb10-6b04d54344b9"), CommandStyle(Style.Hidden | Style.ScriptRunner)]
    public class SW_IGS_3DM : Command
    {

        static SW_IGS_3DM instance;

        public SW_IGS_3DM()
        {
            instance = this;
        }

        /// <summary>The only instance of the command.</summary>
        public static SW_IGS_3DM Instance
        {
            get { return instance; }
        }

        /// <returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return Common.comBraverio_ConvertIGSto3DM; }
        }

        public override string LocalName
        {
            get
            {
                return Localize.comBraverio_ConvertIGSto3DM;
            }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            string filePath;
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                filePath = folderBrowserDialog1.SelectedPath;
            }
            else return Result.Failure;


            // Picks up .igs files, plus any extension that starts with "igs".
            string[] files = Directory.GetFiles(filePath, "*.igs*", SearchOption.AllDirectories);

            foreach (var file in files)
            {
                // "_IGS" is replaced anywhere in the full path before the extension change, e.g.
                // "C:\parts\ring_IGS.igs" becomes "C:\parts\ring_CMP.3dm".
                var tag = Path.ChangeExtension(file.Replace("_IGS", "_CMP"), ".3dm");
                var dir = Path.GetDirectoryName(file);
                var filename = Path.GetFileNameWithoutExtension(file);
                // The fallback name keeps the source name, e.g. "ring_IGS.igs" gives
                // "ring_IGS_SPEC.3dm" in the same folder.
                var newFilename = string.Format("{0}_SPEC.3dm", filename);
                newFilename = Path.Combine(dir, newFilename);
                foreach (var o in new List<RhinoObject>(RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.AnyObject)))
                    RhinoDoc.ActiveDoc.Objects.Delete(o, true);
                var expCommand = string.Format("-_Import \"{0}\" _Enter ", file);
                var rc = RhinoApp.RunScript(expCommand, true);
                // Deselects everything the import left selected before the document is saved.
                RhinoApp.RunScript("_-SelNone ", true);
                var results = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.Brep);

                var sss = new List<Brep>();
                foreach (var r in results)
                {
                    if (r.Geometry is Brep)
                    {
                        var br = r.Geometry as Brep;
                        sss.Add(br);
                    }
                }
                // Exactly one Brep leads to the "_CMP" name; zero or several Breps lead to the
                // "_SPEC" name.
                if (sss.Count == 1)
                {
                    var newbrep = sss[0].DuplicateBrep();
                    if (newbrep.IsSolid)
                    {
                        var command3dm = string.Format("-_Save \"{0}\" _Enter ", tag);
                        var b3 = RhinoApp.RunScript(command3dm, true);
                    }
                    else
                    {
                        var command3dm = string.Format("-_Save \"{0}\" _Enter ", tag);
                        var b3 = RhinoApp.RunScript(command3dm, true);
                    }
                }
                else
                {
                    // The Save script writes the whole active document, not only the Breps counted
                    // above.
                    var command3dm = string.Format("-_Save \"{0}\" _Enter ", newFilename);
                    var b3 = RhinoApp.RunScript(command3dm, true);
                }
                RhinoDoc.ActiveDoc.Modified = false;
            }
            return Result.Success;
        }
    }
}
namespace RhinoGold.IXVANOR.PrivateTools.Braverio
{
    [Guid("50825e69-1b93-4202-bf29-67318e3f410e"), CommandStyle(Style.Hidden | Style.ScriptRunner)]
    public class SW_STP_3DM : Command
    {
        static SW_STP_3DM instance;

        public SW_STP_3DM()
        {
            instance = this;
        }


        /// <summary>The only instance of the command.</summary>
        public static SW_STP_3DM Instance
        {
            get { return instance; }
        }

        /// <returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return Common.comBraverio_ConvertSTPto3DM; }
        }

        public override string LocalName
        {
            get
            {
                return Localize.comBraverio_ConvertSTPto3DM;
            }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            string filePath;
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                filePath = folderBrowserDialog1.SelectedPath;
            }
            else return Result.Failure;

            // Picks up .step files, plus any extension that starts with "ste".
            string[] files = Directory.GetFiles(filePath, "*.ste*", SearchOption.AllDirectories);

            foreach (var file in files)
            {
                // For example "C:\parts\ring_STEP.step" becomes "C:\parts\ring_CMP.3dm"; a path
                // without "_STEP" just gets its extension changed.
                var tag = Path.ChangeExtension(file.Replace("_STEP", "_CMP"), ".3dm");
                var dir = Path.GetDirectoryName(file);
                var filename = Path.GetFileNameWithoutExtension(file);
                var newFilename = string.Format("{0}_SPEC.3dm", filename);
                newFilename = Path.Combine(dir, newFilename);
                foreach (var o in new List<RhinoObject>(RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.AnyObject)))
                    RhinoDoc.ActiveDoc.Objects.Delete(o, true);
                var expCommand = string.Format("-_Import \"{0}\" _Enter ", file);
                var rc = RhinoApp.RunScript(expCommand, true);

                var results = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.Brep);

                var sss = new List<Brep>();
                foreach (var r in results)
                {
                    if (r.Geometry is Brep)
                    {
                        var br = r.Geometry as Brep;
                        sss.Add(br);
                    }
                }
                // Only a single closed Brep gets the "_CMP" name; an open single Brep, no Brep or
                // several Breps all go to the "_SPEC" file.
                if (sss.Count == 1)
                {
                    // IsSolid is read from a copy, so the object still in the document is left
                    // untouched.
                    var newbrep = sss[0].DuplicateBrep();
                    if (newbrep.IsSolid)
                    {
                        var command3dm = string.Format("-_Save \"{0}\" _Enter ", tag);
                        var b3 = RhinoApp.RunScript(command3dm, true);
                    }
                    else
                    {
                        var command3dm = string.Format("-_Save \"{0}\" _Enter ", newFilename);
                        var b3 = RhinoApp.RunScript(command3dm, true);
                    }
                }
                else
                {
                    var command3dm = string.Format("-_Save \"{0}\" _Enter ", newFilename);
                    var b3 = RhinoApp.RunScript(command3dm, true);
                }
                // Resetting the flag lets the next file's delete-and-import cycle and Rhino's
                // close run without a save prompt.
                RhinoDoc.ActiveDoc.Modified = false;
            }
            return Result.Success;
        }
    }
}
