/*
 * Batch-converts STEP files under a chosen folder tree to Rhino output, one at a time, inside the
 * active document. Each iteration deletes every object, imports one .stp file by script and
 * collects the resulting Breps. A macro then duplicates face borders, joins, and writes to either
 * the .3dm path or a _1 path. The solidity check picks the path only when the import gives exactly
 * one Brep.
 */
using System;
using System.IO;
using Rhino.Commands;
using System.Windows.Forms;
using Rhino.Geometry;
using Rhino.FileIO;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using DevComponents.DotNetBar;

namespace RhinoGold.IXVANOR.PrivateTools.Braverio
{
    [Guid("50825e69-1b93-4202-bf29-67318e3f410e")]
    [CommandStyle(Style.Hidden | Style.ScriptRunner)]
    public class SW_STP_3DM : Rhino.Commands.Command
    {
	    public SW_STP_3DM()
	    {
            // The static field is replaced on every construction, so Instance reflects the last
            // command object created and is null until one exists.
            SW_STP_3DM._Instance = this;
	    }

        private static SW_STP_3DM _Instance;

        public static SW_STP_3DM Instance
        {
            get { return _Instance; }
        }

        public override string EnglishName
        {
            get
            {
                return RGLocalization.Common.comBraverio_ConvertSTPto3DM;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comBraverio_ConvertSTPto3DM;
            }
        }

        protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
        {
            DialogResult dialogResult;
            string text;
            FolderBrowserDialog openFileDialog = new FolderBrowserDialog();
            dialogResult = openFileDialog.ShowDialog();
            // Any dialog result other than OK returns Failure, and no files are processed.
            if (dialogResult == System.Windows.Forms.DialogResult.OK)
            {
                text = openFileDialog.SelectedPath;
            }
            else
            {
                return Rhino.Commands.Result.Failure;
            }
            // Subfolders are searched too. A three-letter pattern like *.stp also picks up
            // extensions that begin with .stp, such as .step is not matched but .stpx would be.
            foreach (string fileSTP in Directory.GetFiles(text, "*.stp", SearchOption.AllDirectories))
            {
                // Only the extension of the file name is changed, not the rest of the path.
                string fileIGES = Path.ChangeExtension(fileSTP, ".3dm");
                // These steps build the fallback output path: C:\parts\ring.stp becomes
                // C:\parts\ring_1, without an extension.
                string directory = Path.GetDirectoryName(fileSTP);
                string filename = Path.GetFileNameWithoutExtension(fileSTP);
                string fileback = string.Format("{0}_1", filename);
                fileback = Path.Combine(directory, fileback);
                // The list is copied before deletion so that removing objects does not alter the
                // enumeration. Emptying the document ensures that only this file's import is
                // counted and selected by the macro.
                foreach (Rhino.DocObjects.RhinoObject oldObj in new List<Rhino.DocObjects.RhinoObject>(Rhino.RhinoDoc.ActiveDoc.Objects.GetObjectList(Rhino.DocObjects.ObjectType.AnyObject)))
                    Rhino.RhinoDoc.ActiveDoc.Objects.Delete(oldObj, true);
                Rhino.RhinoApp.RunScript(string.Format("-_Import _\"{0}\" _Enter", fileSTP), true);
                
                var modelBreps = Rhino.RhinoDoc.ActiveDoc.Objects.GetObjectList(Rhino.DocObjects.ObjectType.Brep);
                List<Brep> breps = new List<Brep>();
                foreach (Rhino.DocObjects.RhinoObject modelbrepId in modelBreps)
                {
                    if (modelbrepId.Geometry is Brep)
                    {
                        Brep brep = modelbrepId.Geometry as Brep;
                        breps.Add(brep);
                    }
                }
                if (breps.Count == 1)
                {
                    // IsSolid is read from a duplicate of the Brep. A closed single Brep is
                    // written to the .3dm path; an open one goes to the _1 path.
                    if (breps[0].DuplicateBrep().IsSolid)
                    {
                        Rhino.RhinoApp.RunScript(string.Format("-_SelAll _DupFaceBorder _Enter 0 _Enter _\"{0}\" _Enter _SelAll _Join _Enter", fileIGES), true);                        
                    }
                    else                    
                    {
                        Rhino.RhinoApp.RunScript(string.Format("-_SelAll _DupFaceBorder _Enter 0 _Enter _\"{0}\" _Enter _SelAll _Join _Enter",fileback), true);
                    }
                }
                else
                {
                   // An import that yields zero Breps, or more than one, always uses the _1 path.
                   Rhino.RhinoApp.RunScript(string.Format("-_SelAll _DupFaceBorder _Enter 0 _Enter _\"{0}\" _Enter _SelAll _Join _Enter",fileback), true);
                }
                // Marking the document unmodified after each file leaves it with no unsaved-change
                // flag at the end of the batch.
                Rhino.RhinoDoc.ActiveDoc.Modified = false;
            }
            return Rhino.Commands.Result.Success;
        }
    }
}
