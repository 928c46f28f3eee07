/*
 * Builds a selection of pipes and meshes and reports how many objects it holds. It clears the
 * selection and runs a Rhino options script. If nothing is selected after that, it runs _SelPipe,
 * then adds every mesh object in the document. An empty result prints a message and stops.
 * Otherwise the pipe display option is set to naked and the count is printed. Both outcomes return
 * Success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Triangulation;
using Rhino;
using Rhino.Commands;
using LocalizationGlobal.Localization;
using Rhino.DocObjects;
using Rhino.Input;

namespace ClayTools
{
    [System.Runtime.InteropServices.Guid("079fd1e5-a8cb-48eb-824e-535690f20bcf")]
    [CommandStyle(Style.ScriptRunner)]
    public class SelectClayObjectsCommand : Command
    {

        private static SelectClayObjectsCommand instance;
        public SelectClayObjectsCommand()
        {
            instance = this;
        }

        ///<summary>The only instance of the SelectClayObjectsCommand command.</summary>
        public static SelectClayObjectsCommand Instance
        {
            get { return instance; }
        }

        public override string EnglishName
        {
            get { return "c_ClayNakedPipesManager"; }
        }
       
        protected override Result RunCommand( RhinoDoc doc, RunMode mode )
        {
            doc.Objects.UnselectAll();
            RhinoApp.RunScript("_-Options R P", false);

            // _SelPipe runs only when the options script left nothing selected.
            if (doc.Objects.GetSelectedObjects(false, false).Any() == false)
            {
                RhinoApp.RunScript("_SelPipe", false);
            }

            foreach (var o in doc.Objects.FindByObjectType(ObjectType.Mesh))
            {
                o.Select( true );
            }

            IEnumerable<Rhino.DocObjects.RhinoObject> selection = doc.Objects.GetSelectedObjects(false, false);
            // The selection is turned into a list once, so the emptiness check and the printed
            // count read the same set of objects.
            IList<Rhino.DocObjects.RhinoObject> selectionList = selection as IList<Rhino.DocObjects.RhinoObject> ?? selection.ToList();

            if (selection == null || selectionList.Any() == false)
            {
                RhinoApp.WriteLine("No pipes has been selected. Select at least one.");
                return Result.Success;
            }

            // Reached only when at least one object is selected.
            RhinoApp.RunScript("_-Options _PipeDisplayMode=naked", false);

            int selectionCount;
            {
                var selectionArray = selectionList.ToArray();
                selectionCount = selectionArray.Length;
            }
            RhinoApp.WriteLine(string.Format("Clay generated from {0} pipes selection.", selectionCount));

            return Result.Success;
        }
    }
}
