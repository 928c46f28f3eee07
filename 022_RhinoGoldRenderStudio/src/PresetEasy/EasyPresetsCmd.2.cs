using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Rhino;
using Rhino.DocObjects;
using Rhino.Input;
using Rhino.Commands;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Render;
using RhinoGoldRenderStudio;
using RhinoGoldRenderStudio.Presets;
using RhinoGoldRenderStudio.Kernel;

using RGLocalization;

namespace RhinoGoldRenderStudio.PresetEasy
{
    [System.Runtime.InteropServices.Guid("b02ce5fe-cf40-423b-9fc2-e545ed2aac05")]
    [CommandStyle(Style.Hidden)]
    public class EasyPresetsCmd : Command
    {
        // ReSharper disable once InconsistentNaming
        static EasyPresetsCmd _instance;

        public EasyPresetsCmd()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a refence in a static property.
            _instance = this;
        }

        ///<summary>The only instance of this command.</summary>
        public static EasyPresetsCmd Instance => _instance;

        /// <returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName => Common.comEasyPresets;
        /// <returns>The command name as it appears on the Rhino command line.</returns>
        public override string LocalName => Localize.comEasyPresets;

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The licence is checked first so nothing else runs without it.
            if (!RhinoGoldRenderStudioPlugIn.ThePlugIn.ProductLicense.IsValidLicense())
            {
                RhinoApp.WriteLine(Localize.sINVALID_LICENSE);
                return Result.Failure;
            }
            // An empty name means the drawing has never been saved, so the command stops before
            // any selection is asked for.
            if (String.IsNullOrEmpty(doc.Name))
            {
                DialogResult dr = MessageBox.Show(Localize.sPlease_save_before_execute_this_command, Localize.sRhinoGold, MessageBoxButtons.OK);
                return Result.Failure;
            }

            //get objects
            ObjRef[] refo;

            RhinoGet.GetMultipleObjects(Localize.sSelect_objest_to_apply_different_materials, false, ObjectType.AnyObject, out refo);
            // A cancelled or empty pick ends the command here, so the dialog is never given an
            // empty id list.
            if (refo == null || Enumerable.Any(refo) == false)
            {
                RhinoApp.WriteLine(Localize.sThis_command_need_an_object);
                return Result.Failure;
            }
            List<Guid> list = new List<Guid>();
            foreach (ObjRef o in refo)
                list.Add(o.ObjectId);

            //Check if Render Studio is loaded
            if (!RenderStudio.InitializeRenderStudio())
            {
                var result = MessageBox.Show(Localize.sRender_Studio_couldn_t_be_initialized, Localize.sRhinoGold, MessageBoxButtons.OK);
                return Result.Failure;
            }

            // Load default envrironment
            var envContent = Kernel.Environment.GetEnvironment();
            // A missing environment or one of a different type both trigger loading the default,
            // so the dialog always opens with a known environment type.
            if (envContent == null || envContent.TypeDescription != Assets.StringLookup.GetString(8387))
                RenderStudio.LoadDefaultEnvironment();

            //Show dialog
            if (EasyPresetsDlg.This != null)
            {
                // A closed form stays referenced but disposed; clearing it lets a fresh dialog be
                // built instead of showing a dead one.
                if (EasyPresetsDlg.This.IsDisposed)
                    EasyPresetsDlg.This = null;
            }
            // An open dialog is reused as is, so objects picked on a later run are not passed to
            // it; only a newly built dialog receives the current selection.
            if (EasyPresetsDlg.This == null)
                EasyPresetsDlg.This = new EasyPresetsDlg(list.ToArray());

            if (EasyPresetsDlg.This != null)
            {
                // Showing only when hidden avoids calling Show on a form already on screen; the
                // main window is the owner so the dialog stays above Rhino.
                if (EasyPresetsDlg.This.Visible == false)
                    EasyPresetsDlg.This.Show(RhinoApp.MainWindow());
            }
            return Result.Success;
        }
    }
}
