/*
 * Joins the breps the user picks into as few breps as the model tolerance allows and replaces the
 * originals with the joined results. After a license check it collects the picked breps and uses
 * Brep.MergeBreps as a gate. It then adds the results of Brep.JoinBreps and deletes every picked
 * object. A failed license check, a cancelled pick or a null merge ends the command with Cancel
 * before the document is changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino;

namespace RhinoGold.Comandos.Mold.UnifyNormals
{
    /// <summary>
    /// The UnifyNormals command.
    /// </summary>
    [System.Runtime.InteropServices.Guid("e01fd07e-4bee-4770-95b0-3b485321e96e")]
    public class UnifyNormals : Rhino.Commands.Command
    {
        static UnifyNormals _instance;

        public UnifyNormals()
        {
            _instance = this;

        }

        /// <summary>
        /// The only instance of the UnifyNormals command.
        /// </summary>
        public static UnifyNormals Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comMoldUnifyNormals; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comMoldUnifyNormals; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // When Validar() returns false, the command stops before any prompt is shown.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.Validar())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Cancel;
            }

            ObjRef[] objRef;

            Result result = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_objects_to_unify, false, Rhino.DocObjects.ObjectType.Brep, out objRef);

            if (objRef == null)
                return Result.Cancel;



            // References whose Brep() is null are dropped, so merging and joining see only real
            // breps.
            List<Brep> breps = objRef.Select(x => x.Brep()).Where(x => x != null).ToList() ;

            // A null merge result makes the command report that the breps can't be unified and
            // cancel before anything is added or deleted.
            Brep merge = Brep.MergeBreps(breps, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);

            if (merge == null)
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sIs_not_possible_to_unify_);
                return Result.Cancel;
            }


            // Joining uses the same list and the same tolerance. Each resulting brep is added as
            // its own object, so pieces that don't join stay as separate breps.
            Brep[] jrep = Brep.JoinBreps(breps, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);

            foreach (var j in jrep)
            {
                var guid = doc.Objects.AddBrep(j);
            }

            // Originals are deleted only after the joined copies have been added. Every picked
            // reference is deleted, including any that yielded no brep.
            foreach (var id in objRef)
            {
                doc.Objects.Delete(id, true);
            }

            RhinoApp.WriteLine(RGLocalization.Localize.sSurfaces_are_unified_);
           
            // Clearing the selection before the redraw leaves the new joined breps unselected.
            doc.Objects.UnselectAll();
            doc.Views.Redraw(); 
            return Rhino.Commands.Result.Success;


        }
    }
}
