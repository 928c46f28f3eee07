/*
 * Three Rhino commands that manage links between objects implementing IGetMother and a "mother"
 * object. Each first checks the license and records the command name for analytics. LinkCmd takes
 * the rooted selected object and calls NewMother with the id of one object the user picks.
 * MatchCmd duplicates such an object once for every picked object that its CheckMother accepts,
 * clears the bridge and gem id lists on ChannelObject copies, and re-links each copy to its new
 * mother. UnlinkCmd calls NoMother on every object in the basic selection that implements
 * IGetMother.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Rhino;
using Rhino.Collections;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.Geometry;
using Rhino.Runtime.InProcess;
using RGLocalization;
using EvroTra;
using EvroTra.Commands;
using D = EvroTra.Commands.CommandsController.Definitions;
using RhinoGold.Comandos;
using EvroTra.Objects;
using System.Runtime.InteropServices;
using EvroTra.Definitions;
using EvroTra.Devices;
using EvroTra.Pricing;
using EvroTra.Settings;
using EvroTra.Definitions.Stones;


namespace RhinoGold.Comandos.Mother
{
    [Guid("5999a7d2-fcda-4798-ac63-eebc1cdfd0ae")]
    public class LinkCmd : Rhino.Commands.Command
    {
        /// <summary>
        /// Holds the most recently constructed instance, so Instance returns null until the
        /// constructor has run.
        /// </summary>
        static LinkCmd _instance;
        public LinkCmd()
        {
            _instance = this;
        }
        public static LinkCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return Common.comRGLink; }
        }

        public override string LocalName
        {
            get { return Localize.comRGLink; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if(!RhinoGoldPlugIn.ThePlugin.CheckerSingleUserStatus.LicenseIsValid())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            var CI = new CheckIn();
            Rhino.DocObjects.RhinoObject motherObj;
            // Only motherObj decides whether to go on; the boolean result is not tested.
            bool checkInResult =  CI.RootSelectedObject(doc, out motherObj);

            var motherOrigin = motherObj as IGetMother;
            // A null motherObj also fails this cast, so the Failure at the end of the method
            // covers both cases.
            if (motherOrigin != null)
            {
                // Passing false for the select flag deselects the mother before the next pick.
                RhinoDoc.ActiveDoc.Objects.Select(motherObj.Id, false);

                Rhino.DocObjects.ObjRef obj1;
                var result = RhinoGet.GetOneObject(Localize.sSelect_the_object_to_link_to, false, ObjectType.AnyObject, out obj1);
                if (obj1 != null)
                {
                    // Once NewMother returns, the command reports success; its return value is not
                    // looked at.
                    motherOrigin.NewMother(obj1.ObjectId, true);
                    return Rhino.Commands.Result.Success;
                }
            }
            // This return is reached when there is no usable mother or when the user picks
            // nothing.
            return Rhino.Commands.Result.Failure;
        }
    }
    [Guid("5f3321b3-5ead-44c6-91a7-39c3f68cf92c")]
    public class MatchCmd : Rhino.Commands.Command
    {
        static MatchCmd _instance;
        public MatchCmd()
        {
            _instance = this;
        }
        public static MatchCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return Common.comRGMatch; }
        }

        public override string LocalName
        {
            get { return Localize.comRGMatch; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.CheckerSingleUserStatus.LicenseIsValid())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            var CI = new CheckIn();
            Rhino.DocObjects.RhinoObject motherObj;
            bool checkInResult = CI.RootSelectedObject(doc, out motherObj);

            // With no rooted object, the user is told to select one object with a mother, and the
            // command fails.
            if (motherObj == null)
            {
                var result = MessageBox.Show(Localize.sPlease_select_1_object_with_mother_to_duplicate, Localize.AplicationTitle);
                return Rhino.Commands.Result.Failure;
            }
            var mother = motherObj as IGetMother;
            if (mother == null)
            {
                return Rhino.Commands.Result.Failure;
            }


            // Clearing the selection stops the mother itself from being taken as a preselected new
            // mother in the next prompt.
            doc.Objects.UnselectAll();
            ObjRef[] objRefs;
            var getMoPtsResult = RhinoGet.GetMultipleObjects(Localize.sSelect_the_new_mother_objects, false, ObjectType.AnyObject, out objRefs);
            // A non-success result and a null or empty array both end the command before anything
            // is duplicated.
            if(getMoPtsResult != Rhino.Commands.Result.Success)
            {
                return Rhino.Commands.Result.Failure;
            }
            if(objRefs == null || !objRefs.Any())
            {
                return Rhino.Commands.Result.Failure;
            }

            // This array matches objRefs index for index, and rejected picks are stored as null;
            // for example, picks A, B, C where B fails CheckMother give [A, null, C], so two
            // copies are made.
            var objFromObjRef = new RhinoObject[objRefs.Length];
            for (var i = 0; i < objRefs.Length; i++)
            {
                objFromObjRef[i] = mother.CheckMother(objRefs[i].Object()) ? objRefs[i].Object() : null;
            }

            foreach (var newMother in objFromObjRef)
            {
                if (newMother != null)
                {
                    // CheckMother is evaluated again on the stored object before each duplication.
                    if (mother.CheckMother(newMother))
                    {
                        // Each accepted mother gets its own copy of the source object, looked up
                        // by the new id and cast back to IGetMother.
                        var newObjId = RhinoDoc.ActiveDoc.Objects.Duplicate(motherObj.Id);
                        var newObj = RhinoDoc.ActiveDoc.Objects.Find(newObjId) as IGetMother;
                        if (newObj != null)
                        {
                            // A channel copy has its BridgeIDs and GemIDs set to null, so it does
                            // not carry the id lists of the object it was copied from.
                            if (newObj is ChannelObject)
                            {
                                (newObj as ChannelObject).BridgeIDs = null;
                                (newObj as ChannelObject).GemIDs = null;
                            }
                            newObj.NewMother(newMother.Id, true);
                        }
                        else
                        {
                            // A copy that does not implement IGetMother cannot be re-linked, so it
                            // is deleted rather than left as a stray duplicate.
                            var result = RhinoDoc.ActiveDoc.Objects.Delete(newObjId, true);
                        }
                    }
                }
            }



            // Success is returned even when no pick passed CheckMother and nothing was duplicated.
            return Rhino.Commands.Result.Success;
        }
    }

    [Guid("fbeeea82-21e2-457d-86e1-618562d69820")]
    public class UnlinkCmd : Rhino.Commands.Command
    {
        static UnlinkCmd _instance;
        public UnlinkCmd()
        {
            _instance = this;
        }
        public static UnlinkCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return Common.comRGUnlink; }
        }

        public override string LocalName
        {
            get { return Localize.comRGUnlink; }
        }
        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.CheckerSingleUserStatus.LicenseIsValid())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            var CI = new CheckIn();
            List<RhinoObject> objs;
            // The selection is iterated whatever the boolean result says.
            bool CheckInResult = CI.BasicObjectSelection(doc, out objs);
            foreach (var item in objs)
            {
                // Selected objects that do not implement IGetMother are skipped.
                var childObj = item as IGetMother;
                if (childObj != null)
                {
                    childObj.NoMother();
                }
            }
            // Success is returned however many of the selected objects were unlinked, including
            // none.
            return Rhino.Commands.Result.Success;
        }
    }
}
