/*
 * Removes the mother link from objects. After a license check it gathers objects through
 * SelectionHelper.TrySelectMotherObjects and calls NoMother on each one. The helper uses the
 * current selection when it holds any IGetMother objects and otherwise prompts for one or more.
 * The command returns Success even when nothing was found or the prompt was cancelled, because the
 * list is then empty and the loop does nothing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Input;
using Rhino.Geometry;
using Rhino.Collections;
using EvroTra.Objects;
using Rhino.Input.Custom;
using Icons;

namespace RhinoGold.Comandos.Mother
{
    /// <summary>
    /// The UnlinkCmd command.
    /// </summary>
    [System.Runtime.InteropServices.Guid("fbeeea82-21e2-457d-86e1-618562d69820")]
    public class UnlinkCmd : Rhino.Commands.Command
    {
        static UnlinkCmd _instance;

        public UnlinkCmd()
        {
            _instance = this;

        }

        /// <summary>
        /// The only instance of the UnlinkCmd command.
        /// </summary>
        public static UnlinkCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comRGUnlink; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comRGUnlink; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.Validar())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Cancel;
            }

            SelectionHelper cmdUtilitys = new SelectionHelper();
           
            List<RhinoObject> rhinoObject;
            // The helper always assigns a new list, so an empty result simply skips the loop.
            cmdUtilitys.TrySelectMotherObjects(doc, out rhinoObject);

            foreach (var selObj in rhinoObject)
            {
                // Each object is checked again with 'as' before NoMother is called. Objects from
                // the prompt branch are added without a type test and rely on the geometry filter.
                var ch = selObj as IGetMother;

                if (ch != null)
                {
                    ch.NoMother();
                }
                
            }
         

            return Rhino.Commands.Result.Success;


        }
    }
}
