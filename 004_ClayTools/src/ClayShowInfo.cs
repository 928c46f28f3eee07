/*
 * Totals vertex and face counts over the visible clay objects and passes them to the session
 * options. ShowInfo collects the document's visible objects and hands them to GetAllTriObjInfo.
 * That method sums the ClayGeometry counts and the BaseMesh counts of each SubdivisionMeshObject.
 * UpdateBounds then receives the four totals before the views redraw. When an object has no
 * BaseMesh, a temporary clay object is built and smoothed at the user's smooth level so its mesh
 * can be counted. The command calls ShowInfo with changeHistory set, which also calls Activate on
 * the options.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.DocObjects;

namespace ClayTools
{
    [System.Runtime.InteropServices.Guid("cbe1221e-f0d8-4076-ac52-94c745dcc9a8")]
    public class ClayShowInfo : ClayEditToOffCommand
    {
        #region Constructor.
        /// <summary>
        /// Constructor.
        /// </summary>
        public ClayShowInfo() { }
        #endregion

        #region ClayCommand Members.
        public override string EnglishName
        {
            get
            { return LocalizationGlobal.Localization.Common._ClayShowInfo; }
        }
        public override string LocalName
        {
            get
            { return LocalizationGlobal.Localization.Localize._ClayShowInfo; }
        }
        #endregion

        #region Public Methods.
        //------------------------------------------------------------------------------
        // Show the clay info.
        internal static void ShowInfo(bool changeHistory = false)
        {
            // Visibility is filtered here and checked again for each object inside
            // GetAllTriObjInfo. Objects of every type are gathered, and non-clay objects are
            // skipped during counting.
            IEnumerable<RhinoObject> allObj = RhinoDoc.ActiveDoc.Objects.GetObjectList(new ObjectEnumeratorSettings { ObjectTypeFilter = ObjectType.AnyObject, VisibleFilter = true });
            GetAllTriObjInfo(allObj.ToList(), out int vertCount, out int faceCount, out int triVertCount, out int triFaceCount);
            ClayooPlugIn.Session.Options.UpdateBounds(vertCount, faceCount, triVertCount, triFaceCount);
            if (changeHistory)
            {
                ClayooPlugIn.Session.Options.Activate();
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #endregion
        #region Overridden Methods.
        //------------------------------------------------------------------------------
        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
        {
            Rhino.Commands.Result baseReturn = base.RunCommand(doc, mode);
            if (baseReturn != Rhino.Commands.Result.Success)
            { return Rhino.Commands.Result.Failure; }

            ShowInfo(true);

            return Rhino.Commands.Result.Success;
        }
        #endregion

        #region Private Methods.
        /// <summary>
        /// All four totals start at zero, so an empty list, or one with no visible clay objects,
        /// reports zeros for everything.
        /// </summary>
        private static void GetAllTriObjInfo(List<RhinoObject> eligibleObjects, out int vertCount, out int faceCount, out int triVertCount, out int triFaceCount)
        {
            vertCount = 0;
            faceCount = 0;
            triVertCount = 0;
            triFaceCount = 0;
            foreach (var obj in eligibleObjects)
            {
                if (obj.Visible)
                {
                    if (obj is SubdivisionMeshObject)
                    {
                        vertCount += (obj as SubdivisionMeshObject).ClayGeometry.Vertices.Length;
                        faceCount += (obj as SubdivisionMeshObject).ClayGeometry.Faces.Length;
                        // Without a BaseMesh there is no mesh to count, so the mesh counts come
                        // from a temporary object built from this object's ClayGeometry instead.
                        // The document object itself is not given the temporary object.
                        if ((obj as SubdivisionMeshObject).BaseMesh == null)
                        {
                            SubdivisionMeshObject meshObj = obj as SubdivisionMeshObject;
                            int smoothLevel = ClayooPlugIn.Session.UserSettings.SmoothLevel;

                            SubdivisionMeshObject tmpClayMesh = ClayConverter.CreateClayObject(new ClayKernel.Clay(meshObj.ClayGeometry), ClayooPlugIn.Session.Options.CreaseAngle, smoothLevel, meshObj.GetSymmetry(), true);
                            // Smoothing is applied before BaseMesh is read, so the counts added
                            // next reflect the user's current smooth level and not an unsmoothed
                            // mesh.
                            tmpClayMesh.ApplySmoothingLevel(smoothLevel);
                            triVertCount += tmpClayMesh.BaseMesh.Vertices.Length;
                            triFaceCount += tmpClayMesh.BaseMesh.Faces.Length;
                        }
                        else
                        {
                            // When a BaseMesh already exists, its counts are used as they stand,
                            // with no smoothing applied at the current setting.
                            triVertCount += (obj as SubdivisionMeshObject).BaseMesh.Vertices.Length;
                            triFaceCount += (obj as SubdivisionMeshObject).BaseMesh.Faces.Length;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
