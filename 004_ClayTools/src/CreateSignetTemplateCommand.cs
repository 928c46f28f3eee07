/*
 * Turns one picked subdivision mesh into a named template and stores it in the mesh's own user
 * data. RunCommand switches the shared selection mode to Vertex and asks for the mesh. It then
 * hands the mesh's id to BuildTemplate, which loops on a prompt with sixteen named options. Each
 * option calls GetSelectedIndices to take the mesh's current selection as that group. When every
 * group is filled, the template is serialized into the geometry's UserDictionary and the document
 * object is replaced. The selection mode saved at the start is put back before the command
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Rhino;
using Rhino.Commands;
using LocalizationGlobal;
using Clayoo.Kernel.SubD.Tools;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using ClayKernel;


namespace ClayTools

{
    [System.Runtime.InteropServices.Guid("012ce48a-8476-499d-afa2-8a871f482340")]


    public class CreateSignetTemplateCommand : Command

    {

        /// <summary>
        /// Set by each constructor call, so Instance returns the most recently created command
        /// object.
        /// </summary>
        private static CreateSignetTemplateCommand instance;



        public CreateSignetTemplateCommand()

        {

            instance = this;

        }



        ///<summary>The only instance of this command.</summary>

        public static CreateSignetTemplateCommand Instance

        {

            get { return instance; }

        }



        /// <returns>The command name as it appears on the Rhino command line.</returns>

        public override string EnglishName

        {

            get { return LocalizationGlobal.Localization.Common._ClayCreateSignetTemplate; }

        }

        /// <returns>The command name as it appears on the Rhino command line.</returns>

        public override string LocalName

        {

            get { return LocalizationGlobal.Localization.Localize._ClayCreateSignetTemplate; }

        }



        /// <summary>
        /// Always returns Success, even when the pick is cancelled, the object is not a subdivision
        /// mesh or the template is abandoned.
        /// </summary>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)

        {



            // Saved so the end of the method can restore it; no path returns before that restore.
            var previousMode = ClayooPlugIn.Session.Options.CurrentSelectionMode;



            if (previousMode != ClayKernel.SelectionMode.Vertex)

            {

                ClayooPlugIn.Session.Options.CurrentSelectionMode = ClayKernel.SelectionMode.Vertex;

            }





            // This first prompt only chooses the target mesh. With AcceptNothing(false), pressing
            // Enter does not end it with a Nothing result.
            var getObject = new GetObject();

            getObject.AcceptNothing(false);



            if (getObject.Get() == GetResult.Object)

            {

                var obj = getObject.Object(0);



                if (obj != null)

                {



                    // Any other kind of object skips all template work and falls through to the
                    // mode restore.
                    var selectedMesh = obj.Object() as SubdivisionMeshObject;



                    if (selectedMesh != null)

                    {

                        // Only the id is passed on, because the later prompts find the mesh again
                        // by this id.
                        var objectId = obj.ObjectId;

                        // Null means the user cancelled inside BuildTemplate, so nothing is
                        // written to the object.
                        var template = BuildTemplate(doc, objectId);



                        if (template != null)

                        {

                            var data = TemplateSerializer.Serialize(template);

                            // The object is looked up again by id after all the group prompts, and
                            // the data is set on that lookup's geometry.
                            var rhinoObject = doc.Objects.Find(objectId);

                            var meshObject = rhinoObject as SubdivisionMeshObject;

                            // The serialized text is stored under TemplateSerializer.DefaultName,
                            // so running the command again on the same mesh overwrites the earlier
                            // entry.
                            if (meshObject != null)

                                meshObject.Geometry.UserDictionary.Set(TemplateSerializer.DefaultName, data);



                            // Swaps the picked object's document entry for the mesh object that
                            // now carries the template data.
                            RhinoDoc.ActiveDoc.Objects.Replace(obj, meshObject);

                        }



                    }



                }

            }





            ClayooPlugIn.Session.Options.CurrentSelectionMode = previousMode;



            return Result.Success;



        }





        /// <summary>
        /// Asks for one or two objects and, if the user picks, returns the first list from the
        /// target mesh's current selection. The returned list comes from the object found by
        /// objectId, not from the objects just picked.
        /// </summary>
        private static List<int> GetSelectedIndices(RhinoDoc doc, System.Guid objectId)

        {

            var getObject = new GetObject();

            getObject.AcceptNothing(true);



            var res = getObject.GetMultiple(1, 2);



            // An empty list is returned on Enter or Cancel. Because the caller assigns the result,
            // this clears any group that option had stored before.
            if (res == GetResult.Nothing || res == GetResult.Cancel)

                return new List<int>();



            if (res == GetResult.Object)

            {

                var meshObject = doc.Objects.Find(objectId) as SubdivisionMeshObject;



                // If the id no longer resolves to a subdivision mesh, control reaches the final
                // empty-list return.
                if (meshObject != null)

                    return meshObject.GetSelection().Item1;

            }





            return new List<int>();



        }





        /// <summary>
        /// Collects sixteen index lists through one repeating prompt. It returns a Template only
        /// when all sixteen are non-empty and the user presses Enter, and it returns null on
        /// Cancel.
        /// </summary>
        private static Template BuildTemplate(RhinoDoc doc, System.Guid objectId)

        {

            var getObject = new GetObject();

            getObject.AcceptNothing(true);



            // Each list starts empty and counts as unfilled. The order of the AddOption calls sets
            // the 1-based OptionIndex values tested below: BottomGroup is 1 and
            // BottomBreadthReference is 16.
            List<int> bottomGroup = new List<int>();

            getObject.AddOption(RingShaper.BottomGroup);



            List<int> rightSideGroup = new List<int>();

            getObject.AddOption(RingShaper.RightSideGroup);



            List<int> leftSideGroup = new List<int>();

            getObject.AddOption(RingShaper.LeftSideGroup);



            List<int> topGroup = new List<int>();

            getObject.AddOption(RingShaper.TopGroup);



            List<int> rightEdgeGroup = new List<int>();

            getObject.AddOption(RingShaper.RightEdgeGroup);



            List<int> backGroup = new List<int>();

            getObject.AddOption(RingShaper.BackGroup);



            List<int> frontGroup = new List<int>();

            getObject.AddOption(RingShaper.FrontGroup);



            List<int> frontLowerGroup = new List<int>();

            getObject.AddOption(RingShaper.FrontLowerGroup);



            List<int> coreGroup = new List<int>();

            getObject.AddOption(RingShaper.CoreGroup);



            List<int> rightSideReference = new List<int>();

            getObject.AddOption(RingShaper.RightSideReference);



            List<int> leftSideReference = new List<int>();

            getObject.AddOption(RingShaper.LeftSideReference);



            List<int> topHeightReference = new List<int>();

            getObject.AddOption(RingShaper.TopHeightReference);



            List<int> topWidthReference = new List<int>();

            getObject.AddOption(RingShaper.TopWidthReference);



            List<int> topLengthReference = new List<int>();

            getObject.AddOption(RingShaper.TopLengthReference);



            List<int> topBreadthReference = new List<int>();

            getObject.AddOption(RingShaper.TopBreadthReference);



            List<int> bottomBreadthReference = new List<int>();

            getObject.AddOption(RingShaper.BottomBreadthReference);



            // The loop ends only by returning a finished template on Enter or by breaking on
            // Cancel. Picking an object, or pressing Enter while groups are still missing, just
            // goes round again.
            for (; ; )

            {



                var res = getObject.Get();



                if (res == GetResult.Cancel)

                    break;



                if (res == GetResult.Option)

                {

                    // OptionIndex is checked against every number in turn. Only the one that
                    // matches the chosen option reassigns its list.
                    if (getObject.OptionIndex() == 1)

                        bottomGroup = GetSelectedIndices(doc, objectId);



                    if (getObject.OptionIndex() == 2)

                        rightSideGroup = GetSelectedIndices(doc, objectId);



                    // Index 4 is TopGroup and index 3 is LeftSideGroup, following the order the
                    // options were added, not the order of these checks.
                    if (getObject.OptionIndex() == 4)

                        topGroup = GetSelectedIndices(doc, objectId);



                    if (getObject.OptionIndex() == 3)

                        leftSideGroup = GetSelectedIndices(doc, objectId);



                    if (getObject.OptionIndex() == 5)

                        rightEdgeGroup = GetSelectedIndices(doc, objectId);



                    if (getObject.OptionIndex() == 6)

                        backGroup = GetSelectedIndices(doc, objectId);



                    if (getObject.OptionIndex() == 7)

                        frontGroup = GetSelectedIndices(doc, objectId);



                    if (getObject.OptionIndex() == 8)

                        frontLowerGroup = GetSelectedIndices(doc, objectId);



                    if (getObject.OptionIndex() == 9)

                        coreGroup = GetSelectedIndices(doc, objectId);



                    if (getObject.OptionIndex() == 10)

                        rightSideReference = GetSelectedIndices(doc, objectId);



                    if (getObject.OptionIndex() == 11)

                        leftSideReference = GetSelectedIndices(doc, objectId);



                    if (getObject.OptionIndex() == 12)

                        topHeightReference = GetSelectedIndices(doc, objectId);



                    if (getObject.OptionIndex() == 13)

                        topWidthReference = GetSelectedIndices(doc, objectId);



                    if (getObject.OptionIndex() == 14)

                        topLengthReference = GetSelectedIndices(doc, objectId);



                    if (getObject.OptionIndex() == 15)

                        topBreadthReference = GetSelectedIndices(doc, objectId);



                    if (getObject.OptionIndex() == 16)

                        bottomBreadthReference = GetSelectedIndices(doc, objectId);

                    

                }



                // Enter is the signal to finish, and it succeeds only when no list is empty.
                if (res == GetResult.Nothing)

                {

                    if (bottomGroup.Count != 0 && rightSideGroup.Count != 0 && leftSideGroup.Count != 0 && topGroup.Count != 0 && rightEdgeGroup.Count != 0 && backGroup.Count != 0 && frontGroup.Count != 0 && frontLowerGroup.Count != 0 && coreGroup.Count != 0 && rightSideReference.Count != 0 && leftSideReference.Count != 0 && topHeightReference.Count != 0 && topWidthReference.Count != 0 && topLengthReference.Count != 0 && topBreadthReference.Count != 0 && bottomBreadthReference.Count != 0)

                    {

                        // The array order differs from the option order. Each entry is paired with
                        // its own RingShaper name.
                        TemplateParameters[] malepart =

                        {

                        new TemplateParameters(RingShaper.BottomGroup,bottomGroup),

                        new TemplateParameters(RingShaper.RightSideGroup,rightSideGroup),

                        new TemplateParameters(RingShaper.TopGroup,topGroup),

                        new TemplateParameters(RingShaper.RightEdgeGroup,rightEdgeGroup),

                        new TemplateParameters(RingShaper.BackGroup,backGroup),

                        new TemplateParameters(RingShaper.CoreGroup,coreGroup),

                        new TemplateParameters(RingShaper.RightSideReference,rightSideReference),

                        new TemplateParameters(RingShaper.TopHeightReference,topHeightReference),

                        new TemplateParameters(RingShaper.TopWidthReference,topWidthReference),

                        new TemplateParameters(RingShaper.TopLengthReference,topLengthReference),

                        new TemplateParameters(RingShaper.LeftSideGroup,leftSideGroup),

                        new TemplateParameters(RingShaper.LeftSideReference,leftSideReference),

                        new TemplateParameters(RingShaper.FrontGroup,frontGroup),

                        new TemplateParameters(RingShaper.TopBreadthReference,topBreadthReference),

                        new TemplateParameters(RingShaper.BottomBreadthReference,bottomBreadthReference),

                        new TemplateParameters(RingShaper.FrontLowerGroup,frontLowerGroup)



                        };



                        // The template's Name is the fixed text "Signett".
                        return new Template { Items = malepart, Name = "Signett" };

                    }



                    // Names only the empty groups, each followed by the same resolved string. For
                    // example, if only topGroup is empty, the line is sMust_Fill +
                    // RingShaper.TopGroup + that string, and the loop then prompts again.
                    RhinoApp.WriteLine(LocalizationGlobal.Localization.Localize.sMust_Fill +

                      ((bottomGroup.Count == 0) ? RingShaper.BottomGroup + StringResolver.ReadString(16437) : "") +

                      ((rightSideGroup.Count == 0) ? RingShaper.RightSideGroup + StringResolver.ReadString(16437) : "") +

                      ((topGroup.Count == 0) ? RingShaper.TopGroup + StringResolver.ReadString(16437) : "") +

                      ((rightEdgeGroup.Count == 0) ? RingShaper.RightEdgeGroup + StringResolver.ReadString(16437) : "") +

                      ((backGroup.Count == 0) ? RingShaper.BackGroup + StringResolver.ReadString(16437) : "") +

                      ((coreGroup.Count == 0) ? RingShaper.CoreGroup + StringResolver.ReadString(16437) : "") +

                      ((rightSideReference.Count == 0) ? RingShaper.RightSideReference + StringResolver.ReadString(16437) : "") +

                      ((topHeightReference.Count == 0) ? RingShaper.TopHeightReference + StringResolver.ReadString(16437) : "") +

                      ((topWidthReference.Count == 0) ? RingShaper.TopWidthReference + StringResolver.ReadString(16437) : "") +

                      ((topLengthReference.Count == 0) ? RingShaper.TopLengthReference + StringResolver.ReadString(16437) : "") +

                      ((leftSideGroup.Count == 0) ? RingShaper.LeftSideGroup + StringResolver.ReadString(16437) : "") +

                      ((leftSideReference.Count == 0) ? RingShaper.LeftSideReference + StringResolver.ReadString(16437) : "") +

                      ((frontGroup.Count == 0) ? RingShaper.FrontGroup + StringResolver.ReadString(16437) : "") +

                      ((frontLowerGroup.Count == 0) ? RingShaper.FrontLowerGroup + StringResolver.ReadString(16437) : "") +

                      ((topBreadthReference.Count == 0) ? RingShaper.TopBreadthReference + StringResolver.ReadString(16437) : "") +

                      ((bottomBreadthReference.Count == 0) ? RingShaper.BottomBreadthReference + StringResolver.ReadString(16437) : "")

                      );

                }





                // Runs after every non-cancel result, so the next GetSelectedIndices call starts
                // from an empty selection.
                doc.Objects.UnselectAll();

                doc.Views.Redraw();

            }

            // Reached only through the Cancel break.
            return null;

        }

    }

}
