/*
 * Batch-converts IGES files found under a user-chosen folder and all its subfolders, using the
 * active Rhino document as a scratch workspace. For each file, it empties the document, imports
 * the file by script and counts the Brep objects that arrive. It then runs a macro that duplicates
 * face borders, joins, and writes to a path picked from that count. Each pass relies on the
 * previous file's objects having been deleted first.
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
	[System.Runtime.InteropServices.Guid("9c84a041-4518-408c-bb10-6b04d54344b9")]
	[CommandStyle(Style.Hidden | Style.ScriptRunner)]
	public class SW_IGS_3DM : Rhino.Commands.Command
	{
		/// <summary>
		/// Each construction overwrites the static field, so Instance returns the most recently
		/// built command object, or null before any is built.
		/// </summary>
		public SW_IGS_3DM()
		{
            SW_IGS_3DM._Instance = this;
		}

		public static SW_IGS_3DM Instance
		{
            get { return _Instance; }
		}

		public override string EnglishName
		{
			get
			{
				return RGLocalization.Common.comBraverio_ConvertIGSto3DM;
			}
		}

		public override string LocalName
		{
			get
			{
                return RGLocalization.Localize.comBraverio_ConvertIGSto3DM;
			}
		}

		protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
		{
			DialogResult dialogResult;
			string text;
			FolderBrowserDialog openFileDialog = new FolderBrowserDialog();
			dialogResult = openFileDialog.ShowDialog();
			// Cancelling the folder dialog ends the command with Failure before the document is
			// touched.
			if (dialogResult == System.Windows.Forms.DialogResult.OK)
			{
				text = openFileDialog.SelectedPath;
			}
			else
			{
				return Rhino.Commands.Result.Failure;
			}
			// A search pattern with a three-letter extension such as *.igs also matches longer
			// extensions that start with it, for example .igsx.
			foreach (string fileSTP in Directory.GetFiles(text, "*.igs", SearchOption.AllDirectories))
			{
				// Only the extension of the file name is changed; the folder path stays as it is.
				string fileIGES = Path.ChangeExtension(fileSTP, ".3dm");
                // This builds the alternative output path: for C:\parts\ring.igs it gives
                // C:\parts\ring_1, which has no extension.
                string directory = Path.GetDirectoryName(fileSTP);
                string filename = Path.GetFileNameWithoutExtension(fileSTP);
                string fileback = string.Format("{0}_1", filename);
                fileback = Path.Combine(directory, fileback);
                // The object list is copied first so that deleting does not change the sequence
                // being walked. Clearing keeps objects from earlier files out of the Brep count
                // and the macro's SelAll.
                foreach (Rhino.DocObjects.RhinoObject oldObj in new List<Rhino.DocObjects.RhinoObject>(Rhino.RhinoDoc.ActiveDoc.Objects.GetObjectList(Rhino.DocObjects.ObjectType.AnyObject)))
                    Rhino.RhinoDoc.ActiveDoc.Objects.Delete(oldObj, true);
                Rhino.RhinoApp.RunScript(string.Format("-_Import _\"{0}\" _Enter", fileSTP), true);
                Rhino.RhinoApp.RunScript("", true);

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
                // A single Brep sends the macro to the .3dm path, and zero or several Breps send
                // it to the _1 path. Both inner branches run the same macro.
                if (breps.Count == 1)
                {
                    if (breps[0].DuplicateBrep().IsSolid)
                    {
                        Rhino.RhinoApp.RunScript(string.Format("-_SelAll _DupFaceBorder _Enter 0 _Enter _\"{0}\" _Enter _SelAll _Join _Enter", fileIGES), true);
                    }
                    else
                    {
                        Rhino.RhinoApp.RunScript(string.Format("-_SelAll _DupFaceBorder _Enter 0 _Enter _\"{0}\" _Enter _SelAll _Join _Enter", fileIGES), true);
                    }
                }
                else
                {
                    Rhino.RhinoApp.RunScript(string.Format("-_SelAll _DupFaceBorder _Enter 0 _Enter _\"{0}\" _Enter _SelAll _Join _Enter", fileback), true);
                }
                // This clears the changed flag after each file, so the batch leaves the document
                // marked as unmodified.
                Rhino.RhinoDoc.ActiveDoc.Modified = false;
            }
            return Rhino.Commands.Result.Success;
		}

		private static SW_IGS_3DM _Instance;
	}
}
