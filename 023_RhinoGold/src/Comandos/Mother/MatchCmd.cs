/*
 * Duplicates one object that has a mother once for every picked object that it accepts as a
 * mother, and relinks each copy to its own new mother. SelectionHelper supplies the source object.
 * When none is found, a message box asks for one and the command cancels. Candidates are filtered
 * through CheckMother on the source. Copies that turn out not to be IGetMother are deleted again.
 * For example, picking three objects of which two pass CheckMother adds two relinked copies.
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
    /// This Command duplicates an object with a mother onto other mother objects
    /// </summary>
    [Guid("5f3321b3-5ead-44c6-91a7-39c3f68cf92c")]
    public class MatchCmd : Rhino.Commands.Command
    {
        /// <summary>
        /// Assigned in the constructor and returned by Instance.
        /// </summary>
        static MatchCmd _instance;

        public MatchCmd()
        {
            _instance = this;
        }


        public override string EnglishName
        {
            get { return RGLocalization.Common.comRGMatch; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comRGMatch; }
        }

        /// <summary>
        /// The only instance of the MatchCmd command.
        /// </summary>
        public static MatchCmd Instance
        {
            get { return _instance; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.Validar())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Cancel;
            }

            SelectionHelper cmdUtilitys = new SelectionHelper();
            RhinoObject matchedObject;
            
            cmdUtilitys.TrySelectMotherObject(doc, out matchedObject);


            if (matchedObject == null)
            {
                // Once the message box closes, the command cancels whatever the user answered.
                DialogResult showQuestion = MessageBox.Show(RGLocalization.Localize.sPlease_select_1_object_with_mother_to_duplicate
                                    , RGLocalization.Localize.AplicationTitle);
                
                return Result.Cancel;
            }


            IGetMother motherObject = matchedObject as IGetMother;

            if (motherObject == null)
                return Result.Cancel;

          

            // Clearing the selection here keeps the source object from being taken as a
            // preselected answer to the next prompt.
            doc.Objects.UnselectAll();

            ObjRef[] objRefs;
            Result result = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_the_new_mother_objects, false,
                ObjectType.AnyObject, out objRefs);

            // Either a non-success result or a null or empty array cancels the command before any
            // duplicate is made.
            if (result != Result.Success)
                return Result.Cancel;

            if (objRefs == null || !objRefs.Any())
                return Result.Cancel;

            

            RhinoObject[] selObjects = new RhinoObject[objRefs.Length];

            for (int i = 0; i < objRefs.Length; i++)
            {
                // A rejected candidate becomes a null slot, so selObjects keeps the same indexes
                // as objRefs and the loop below skips it.
                selObjects[i] = motherObject.CheckMother(objRefs[i].Object()) ? objRefs[i].Object() : null;
            }

          


            foreach (var o in selObjects)
            {
                if (o == null)
                    continue;

                if (!motherObject.CheckMother(o))
                    continue;

                // Duplicate copies the source by id, and Find fetches the new RhinoObject so that
                // its type can be tested.
                var newId = RhinoDoc.ActiveDoc.Objects.Duplicate(matchedObject.Id);

                var dupObj = RhinoDoc.ActiveDoc.Objects.Find(newId);

                if (dupObj is IGetMother)
                {
                    // For channel copies, BridgeIDs and GemIDs are set to null before NewMother,
                    // so the copy doesn't keep the source's bridge and gem id lists.
                    if (dupObj is ChannelObject)
                    {
                        var ch = (dupObj as ChannelObject);
                        ch.BridgeIDs = null;
                        ch.GemIDs = null;
                    }

                    (dupObj as IGetMother).NewMother(o.Id, true);

                }
                else
                {
                    // A copy that isn't IGetMother can't be relinked, so it is deleted quietly
                    // rather than left as a plain duplicate.
                    RhinoDoc.ActiveDoc.Objects.Delete(newId, true);
                }
            }

            return Rhino.Commands.Result.Success;



        }
    }
}
