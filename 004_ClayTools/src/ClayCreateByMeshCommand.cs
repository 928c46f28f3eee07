/*
 * Converts picked meshes into clay objects in place. ExecuteOnPanel asks for any number of meshes
 * and clears the selection. It then replaces each picked object with a SubdivisionMeshObject built
 * from its mesh, using the session's crease angle and smooth level. RunCommand goes through
 * RunWithPanel typed to SharedPanel.
 */
using LocalizationGlobal.Localization;
using LocalizationGlobal;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using System;
using System.Windows.Forms;
using Panel = Rhino.UI.Panels;
using Triangulation;
using System.Runtime.InteropServices;
using ClayKernel;

namespace ClayTools
{
    [Guid("90c60780-9e6c-49c7-802d-936ac55f49ed")]
    [IxvanorCommandOptions(ClayType.Clay)]
    public class ClayCreateByMeshCommand : PanelCommandBase
    {
        public ClayCreateByMeshCommand()
        {}
        public override string EnglishName
        {
            get { return Common._ClayCreateByMesh; }
        }

        public override string LocalName//系统名称
        {
            get { return Localize._ClayCreateByMesh; }
        }
        
        #region 方法

        protected override Result ExecuteOnPanel(SharedPanel panel)
        {
            ObjRef[] ppRefObjs;
            RhinoGet.GetMultipleObjects(Localize.sSelect_Meshes, false, ObjectType.Mesh, out ppRefObjs);
            // Only a null array fails; an empty one skips the loop and still returns Success.
            if (ppRefObjs == null) return Result.Failure;
            RhinoDoc.ActiveDoc.Objects.UnselectAll();
            foreach (ObjRef rhobj in ppRefObjs)
            {
                // References that are null or carry no mesh are passed over without stopping the
                // rest of the list.
                if (rhobj != null)
                {
                    Mesh _mesh = rhobj.Mesh();
                    if (_mesh != null)
                    {
                        SubdivisionMeshObject clayObject = null;

                        clayObject = ClayConverter.CreateClayObject(new ClayKernel.Clay(_mesh), ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, null, true);


                        // Replace puts the clay object in the place of the picked mesh instead of
                        // adding it as a new object.
                        RhinoDoc.ActiveDoc.Objects.Replace(rhobj, clayObject);
                    }
                }
            }
            return Result.Success;
        }
        #endregion
        #region 对原始的修改和一些操作
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            return RunWithPanel<SharedPanel>(doc, mode, true);
        }
        #endregion

    }
}
