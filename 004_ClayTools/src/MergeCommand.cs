/*
 * Fuses two or more selected clay meshes into a single object. Their kernel geometries are
 * collected in selection order and handed to Merge. When the merge succeeds, the first selected
 * object is replaced by the merged result and the other objects are deleted, so the result keeps
 * the first object's place in the document. With fewer than two objects selected, the command
 * fails without changing anything.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Triangulation;
using Rhino;
using Rhino.Input;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input.Custom;

using System.Runtime.InteropServices;
using ClayKernel.Operations;
using ClayKernel;

namespace ClayTools
{
    [IxvanorCommandOptions(ClayType.Surface, Keys.None, Keys.None)]
    [System.Runtime.InteropServices.Guid("8ad37c77-9b61-4a7f-8ce9-f26bb47bd51b")]
    [Rhino.Commands.CommandStyleAttribute(Rhino.Commands.Style.ScriptRunner)]
    public class MergeCommand : Rhino.Commands.Command
    {
        public MergeCommand()
        { }

        public override string EnglishName
        {
            get { return LocalizationGlobal.Localization.Common._ClayMerge; }
        }

        public override string LocalName
        {
            get { return LocalizationGlobal.Localization.Localize._ClayMerge; }
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // The shared clay check must pass first. Any other result from it becomes Cancel.
            if (ClayBaseCommand.ExecuteClayCheck(doc, mode) != Rhino.Commands.Result.Success)
                return Rhino.Commands.Result.Cancel;

            var clayoosList = ObjectSelector.GetSelectedObjects<ClayMesh>();
            if (clayoosList.Count < 2)
            {
                RhinoApp.WriteLine(LocalizationGlobal.Localization.Localize.sPlease_Select_2_Clayoo_objects);
                return Rhino.Commands.Result.Failure;
            }

            // Array positions follow selection order, so clayList[0] belongs to the object that is
            // later replaced.
            ClayKernel.Clay[] clayList = new ClayKernel.Clay[clayoosList.Count];
            for (int i = 0; i < clayoosList.Count; i++)
            {
                clayList[i] = clayoosList[i].ClayGeometry;
            }

            Merge merge = new Merge(clayList);
            // If the merge does not return OK, nothing is deleted or replaced, and the command
            // fails.
            if (merge.MergeSurfaces(true) == Merge.MergeResult.Succes)
            {
                ClayKernel.Clay clay = merge.Result;
                // The merged object is created with no symmetry (null), whatever symmetry the
                // input objects had.
                var fusionClayoo = ClayConverter.CreateClayObject(
                    clay,
                   ClayooPlugIn.Session.Options.CreaseAngle,
                   ClayooPlugIn.Session.UserSettings.SmoothLevel, null, true);

                // The loop starts at 1 because object 0 is replaced rather than deleted. For
                // example, with three inputs, objects 1 and 2 are deleted.
                for (int i = 1; i < clayoosList.Count; i++)
                {
                    doc.Objects.Delete(clayoosList[i].Id, true);
                }

                doc.Objects.Replace(new Rhino.DocObjects.ObjRef(clayoosList[0].Id), fusionClayoo);
                // The merged object is selected after the replacement.
                fusionClayoo.Select(false);
            }
            else
            {
                return Rhino.Commands.Result.Failure;
            }

            return Rhino.Commands.Result.Success;
        }
    }
}
