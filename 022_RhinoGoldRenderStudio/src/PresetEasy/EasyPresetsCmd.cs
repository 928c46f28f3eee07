/*
 * Hidden Rhino command that checks the plug-in license and that the document has been saved, then
 * asks the user to pick one or more objects and collects their ids. It opens a single shared
 * modeless dialog for those ids, owned by the Rhino main window. The dialog instance is kept in a
 * static field on the dialog class, so repeated runs reuse it while it has not been disposed.
 */
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Input;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RhinoGoldRenderStudio.PresetEasy
{

    [System.Runtime.InteropServices.Guid("b02ce5fe-cf40-423b-9fc2-e545ed2aac05")]
    [CommandStyle(Style.Hidden)]
    public class EasyPresetsCmd : Command
    {
        /// <summary>
        /// Set by the constructor, so Instance returns the last command object created.
        /// </summary>
        static EasyPresetsCmd _instance;
        public EasyPresetsCmd()
        {
            _instance = this;
        }

        public static EasyPresetsCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName { get { return RGLocalization.Common.comEasyPresets; } }
        public override string LocalName { get { return RGLocalization.Localize.comEasyPresets; } }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if(!RhinoGoldRenderStudioPlugIn.ThePlugIn.ProductLicense.safleyCheck())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sINVALID_LICENSE);
                return Result.Failure;
            }
            // An unsaved document has no name, so the command stops before any selection is asked
            // for.
            if (string.IsNullOrEmpty(doc.Name))
            {
                DialogResult result1 = MessageBox.Show(RGLocalization.Localize.sPlease_save_before_execute_this_command, RGLocalization.Localize.sRhinoGold, MessageBoxButtons.OK);
                return Result.Failure;
            }

            //Select a objects
            var rc = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_objest_to_apply_different_materials,
              false, ObjectType.AnyObject, out ObjRef[] objrefs);

            // The return code rc is not checked, so a cancelled or empty pick is caught only here,
            // by objrefs being null or empty.
            if (objrefs == null || !objrefs.Any())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThis_command_need_an_object);
                return Result.Failure;
            }

            List<Guid> selectedObjects = new List<Guid>();

            // add all ids to list
            foreach (var item in objrefs)
            {
                selectedObjects.Add(item.ObjectId);
            }

            // Drop a dialog that has already been disposed
            if (RhinoGoldRenderStudio.PresetEasy.EasyPresetsDlg.This != null)
            {
                // A closed form is disposed but the static reference stays set; clearing it lets
                // the next step build a fresh dialog.
                if (EasyPresetsDlg.This.IsDisposed)

                    EasyPresetsDlg.This = null;
            }

            // Only a newly built dialog receives the selected ids; a live dialog keeps the ids it
            // was created with.
            if (RhinoGoldRenderStudio.PresetEasy.EasyPresetsDlg.This == null)
                EasyPresetsDlg.This = new EasyPresetsDlg(selectedObjects.ToArray());

            // Showing it with the main window as owner keeps it modeless above Rhino; this is
            // skipped when it is already visible.
            if (RhinoGoldRenderStudio.PresetEasy.EasyPresetsDlg.This != null && !RhinoGoldRenderStudio.PresetEasy.EasyPresetsDlg.This.Visible)
                EasyPresetsDlg.This.Show(NativeWindow.FromHandle(RhinoApp.MainWindowHandle()));

            return Result.Success;
        }
    }
}
