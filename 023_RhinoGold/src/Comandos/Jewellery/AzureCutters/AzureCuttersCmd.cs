/*
 * Defines a Rhino command. In interactive mode it passes control to AzureCuttersControl through
 * CommandManager. In any other run mode it prompts, in order, for gem meshes, one surface, base
 * curves and five numeric values. Any cancelled step ends the command early. From the gems it
 * collects per-gem half sizes, bounding-box centres and unit direction vectors in parallel lists,
 * and it temporarily disables view redraw before reading the first picked curve.
 */
using System;
using System.Collections.Generic;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.RhinoGoldSystem;
using RhinoGold.RhinoGoldSystem.Content;
using EvroTra.Objects;
using EvroTra;

namespace RhinoGold.Comandos.Jewellery.AzureCutters
{
    [RhinoGold.RhinoGoldSystem.Content.CommandVersion(6)]
    [CommandStyle(Style.ScriptRunner)]
    [System.Runtime.InteropServices.Guid("ebbd2c19-daa4-4fad-8667-04ed2b986aeb")]
    [CommandTrackingInfo(HasUI = true)]
    public class AzureCuttersCmd : Command
    {
        #region members
        /// <summary>
        /// Each construction overwrites the static Instance, so it refers to the most recently
        /// created command object.
        /// </summary>
        public AzureCuttersCmd()
        {
            Instance = this;
        }

        ///<summary>The only instance of the AzureCuttersCmd command.</summary>
        public static AzureCuttersCmd Instance
        {
            get;
            private set;
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comAzureCutters; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comAzureCutters; }
        }
        #endregion

        //----------------------------------------------

        #region protected methods
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The interactive path returns here. A false result from CommandManager maps to
            // Result.Failure, so none of the scripted prompts below run.
            if (mode== RunMode.Interactive)
            {
                if (!CommandManager.RunCommand<AzureCuttersControl>(new AzureCuttersControl()))
                    return Result.Failure;
                return Result.Success;
            }


            #region create new command
            List<Point3d> p_oCenterPoints = new List<Point3d>();
            List<Vector3d> p_oNormals = new List<Vector3d>();
            List<double> p_oSize = new List<double>();
            List<ObjRef> p_oObjRefs = new List<ObjRef>();
            List<GemObject> p_oGemList = new List<GemObject>();
            GemObject p_oGemObject;

            RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_gems, false,
                    ObjectType.Mesh, out ObjRef[] p_oObjRef);
            // When the selection gives back no array the command ends with Result.Nothing rather
            // than Cancel.
            if (p_oObjRef == null)
                return Result.Nothing;
            
            // At least two picked meshes are required before any are inspected; a single pick
            // prints the message and cancels.
            if (p_oObjRef.Length < 2)
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sNot_Enough_Gems);
                return Result.Cancel;
            }

          

            foreach (ObjRef objRef in p_oObjRef)
            {
                // A reference that Contains already finds in p_oObjRefs is skipped, so a repeated
                // pick is measured only once.
                if (p_oObjRefs.Contains(objRef))
                    continue;
                else
                    p_oObjRefs.Add(objRef);
                // Meshes that are not GemObject add nothing to the lists, which is why the count
                // is checked again after the loop.
                if (objRef.Object() is GemObject)
                {
                    p_oGemObject = objRef.Object() as GemObject;
                    if (p_oGemObject == null) continue;
                    p_oGemList.Add(p_oGemObject);
                    // Index i of p_oSize, p_oCenterPoints and p_oNormals describes the same gem,
                    // because each branch appends to all three together; for example, GetX of 2.0
                    // stores 1.0.
                    p_oSize.Add(p_oGemObject.GetX()*0.5);
                    Point3d p_oCenter = objRef.Geometry().GetBoundingBox(true).Center;
                    p_oCenterPoints.Add(p_oCenter);
                    // The direction runs from mesh vertex 0 to vertex 1, so the mesh needs at
                    // least two vertices; (0,0,0) to (0,0,2) unitizes to (0,0,1).
                    Vector3f p_oVn = (objRef.Mesh().Vertices[1] - objRef.Mesh().Vertices[0]);
                    p_oVn.Unitize();
                    p_oNormals.Add(p_oVn);                    
                }
            }
            // This catches selections where fewer than two of the picked meshes were gems.
            if (p_oCenterPoints.Count <2)
            {
                RhinoApp.WriteLine("Not Enough Objects were selected");
                return Result.Cancel;
            }

            doc.Objects.UnselectAll();
            GetObject p_oSelBrep = new GetObject();
            p_oSelBrep.AlreadySelectedObjectSelect = false;
            p_oSelBrep.SubObjectSelect = true;
            p_oSelBrep.GeometryFilter = ObjectType.Surface;
            p_oSelBrep.SetCommandPrompt("Select surface to pave the gems");

            if (p_oSelBrep.GetMultiple(0, 0) != GetResult.Object)
                return Result.Nothing;

            // Only the first picked item is used. A picked face is copied into its own Brep so
            // later work does not act on the parent object.
            var objRefall = p_oSelBrep.Object(0).Geometry();
            if(objRefall is BrepFace p_oFace)
                objRefall = p_oFace.DuplicateFace(false);
            doc.Objects.UnselectAll();

            // The curve selection result is not checked here; a null or empty array is tolerated
            // further down.
            RhinoGet.GetMultipleObjects("Select base mesh", false,
                     ObjectType.Curve, out ObjRef[] p_oObjRefs2);

            doc.Objects.UnselectAll();

                double p_oLenghtY = 0.05;
                // Each number prompt starts from the default shown and ends the command with
                // Result.Nothing on cancel.
                var rcLen = RhinoGet.GetNumber("Define Cutter's thickness ?", true, ref p_oLenghtY);
                if (rcLen == Result.Cancel)
                    return Result.Nothing;

                double p_oWidth = 0.05;
                rcLen = RhinoGet.GetNumber("Define Cutter's width (If 0 gem size value is used)?", true, ref p_oWidth);
                if (rcLen == Result.Cancel)
                    return Result.Nothing;

                double p_oProjectionCutter = 1.0;
                rcLen = RhinoGet.GetNumber("Define Projection Scale 1.0 ?", true, ref p_oProjectionCutter);
                if (rcLen == Result.Cancel)
                    return Result.Nothing;

                double p_oxOffset = 0;
                rcLen = RhinoGet.GetNumber("Define x Offset (Advance/retract in x axis).", true, ref p_oxOffset);
                if (rcLen == Result.Cancel)
                    return Result.Nothing;

                double p_oOffset = 0;
                rcLen = RhinoGet.GetNumber("Define y Offset (Advance/retract in y axis).", true, ref p_oOffset);
                if (rcLen == Result.Cancel)
                    return Result.Nothing;


                // Redraw stays off only while the first curve, if any, is read, and is switched
                // back on before the final redraw.
                RhinoDoc.ActiveDoc.Views.RedrawEnabled = false;
                
                Curve p_oCurve = null;
               
                if (p_oObjRefs2!=null && p_oObjRefs2.Length >0)
                    p_oCurve = p_oObjRefs2[0].Curve();
                RhinoDoc.ActiveDoc.Views.RedrawEnabled = true;
                doc.Views.Redraw();
                return Result.Success;
            #endregion
        }
        #endregion

        //----------------------------------------------
    }
}
