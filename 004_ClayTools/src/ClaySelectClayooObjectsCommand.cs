/*
 * Selects every subdivision mesh object that ObjectSelector.GetObjects returns, then clears the
 * gumball lock. It reports how many objects it selected and redraws the views.
 */
using LocalizationGlobal.Localization;
using Rhino;
using Rhino.Commands;
using Triangulation;
using ClayKernel;
using Rhino.DocObjects;

namespace ClayTools
{
    [System.Runtime.InteropServices.Guid("88e16504-6e68-4f18-8288-fd44d047c69c")]
    [IxvanorCommandOptions(ClayType.NotSpecific, System.Windows.Forms.Keys.None, System.Windows.Forms.Keys.None)]
    public class ClaySelectClayooObjectsCommand : ClayEditToOffCommand
    {
        public override string EnglishName => Common._ClaySelectClayooObjects;
        
        public override string LocalName => Localize._ClaySelectClayooObjects;


        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (base.RunCommand(doc, mode) != Result.Success)
                return Result.Failure;

            int count = 0;
            var objects = ObjectSelector.GetObjects<SubdivisionMeshObject>(false);
            foreach (var o in objects)
            {
                o.Select(true);
                // The count is the number of objects Select was called on, not a check of whether
                // each selection succeeded, and zero objects still yields Success.
                count++;
            }

            GumballManager.GetInstance().SetLock(false);

            RhinoApp.WriteLine(Localize.N__Clayoo_Objects_selected, count);
            doc.Views.Redraw();
            return Result.Success;
        }
    }
}
