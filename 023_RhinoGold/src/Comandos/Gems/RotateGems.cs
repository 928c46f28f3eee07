/*
 * Places every library gem template into the active document as a mesh plus its base curve. Both
 * objects are named after the template and grouped together. These names are what
 * GemTemplateModifyMesh matches when it reads edited geometry back.
 */
using Extension_Library;
using EvroTra.Geometry;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;

namespace RhinoGold.Comandos.Gems
{
    [Guid("b3592886-3b57-46d9-b231-f77da0cd71c9")]
    public class RotateGems : Rhino.Commands.Command
    {
        static RotateGems instance;
        public RotateGems()
        {
            instance = this;
        }

        public static RotateGems Instance
        {
            get { return instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comGemTemplateModify; }
        }
        public override string LocalName
        {
            get { return RGLocalization.Localize.comGemTemplateModify; }
        }
        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {


            foreach (GemTemplate gt in EvroTra.Kernel.LibraryGemTemplates.GemTemplateList)
            {
                // The mesh is computed only for templates that have none yet.
                if (gt.Mesh == null)
                {
                    gt.ComputeMesh();
                }
                var mesh = gt.Mesh;
                // Any(p3d => true) is just an emptiness test, so normals are computed only when
                // the mesh has none.
                if (!mesh.Normals.Any(p3d => true)) mesh.Normals.ComputeNormals();

                // One attribute set is shared by both objects so that each carries the template
                // name.
                var attributes = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
                attributes.Name = gt.Name;

                var guidMesh = mesh.AddToDoc();
                var guidCrv = gt.CurveBase.AddToDoc();

                // The last argument is quiet mode for ModifyAttributes. Renaming happens after
                // adding, using the ids returned by AddToDoc.
                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(guidMesh, attributes, true);
                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(guidCrv, attributes, true);
                // Grouping keeps each template's mesh and curve together when they are selected.
                RhinoDoc.ActiveDoc.Groups.Add(new[] { guidMesh, guidCrv});
            }

            return Result.Success;
        }
    }

}
