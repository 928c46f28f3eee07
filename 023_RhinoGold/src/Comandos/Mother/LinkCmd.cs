/*
 * Relinks an object that has a mother to a different mother object. SelectionHelper supplies the
 * object to relink, either the single selected object or one the user picks. Only an object
 * implementing IGetMother goes on. The user then picks any object, and that object's id is passed
 * to NewMother. Every path that doesn't reach NewMother returns Cancel.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Input;
using Rhino.Geometry;
using Rhino.Collections;
using EvroTra.Objects;
using Rhino.Input.Custom;
using System.Windows.Forms;
using Icons;

namespace RhinoGold.Comandos.Mother
{
    /// <summary>
    /// The LinkCmd command.
    /// </summary>
    [System.Runtime.InteropServices.Guid("5999a7d2-fcda-4798-ac63-eebc1cdfd0ae")]
    public class LinkCmd : Rhino.Commands.Command
    {
        static LinkCmd _instance;

        public LinkCmd()
        {
            _instance = this;
        }

        /// <summary>
        /// The only instance of the LinkCmd command.
        /// </summary>
        public static LinkCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comRGLink; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comRGLink; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.Validar())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Cancel;
            }

            // The cast to IGetMother below also covers a failed lookup, because 'as' on a null
            // mother yields null.
            SelectionHelper cmdUtilitys = new SelectionHelper();
            RhinoObject mother;

            cmdUtilitys.TrySelectMotherObject(doc, out mother);

            IGetMother motherObject = mother as IGetMother;

            if (motherObject != null)
            {
                // Deselect Mother
                RhinoDoc.ActiveDoc.Objects.Select(mother.Id, false);

                // Select New Mother
                ObjRef objRef = null;
                // ObjectType.AnyObject lets the user pick any kind of object. On cancel objRef
                // stays null, and the method falls through to Cancel.
                RhinoGet.GetOneObject(RGLocalization.Localize.sSelect_the_object_to_link_to, false, ObjectType.AnyObject, out objRef);

                if (objRef != null)
                {
                    // The picked object's id is passed with true as the second argument. What
                    // relinking involves is left to the IGetMother implementation.
                    motherObject.NewMother(objRef.ObjectId, true);
                    return Rhino.Commands.Result.Success;

                }

              

            }

            return Rhino.Commands.Result.Cancel;
        }
    }
}
