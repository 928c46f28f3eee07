/*
 * Runs a command that rebuilds the topology of one or more Rhino meshes into a new clay object.
 * The selected meshes are merged into one mesh and edited by a MeshVertexEditor. Its result is
 * converted with the session's crease angle and smooth level and added to the document. Unlike the
 * other panel commands, nothing is placed in the panel.
 */
using System;
using System.Windows.Forms;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.DocObjects;
using ClayKernel;
using Triangulation;
using System.Runtime.InteropServices;
using AccountManager.Forms;

using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;
namespace ClayTools
{
   [System.Runtime.InteropServices.Guid("3a09e641-4dcb-40f7-9a56-91c346eedd99")]
   [IxvanorCommandOptions(ClayType.None)]

   public class ClayRetopologyCommand : PanelCommandBase
   {
      public ClayRetopologyCommand() : base()
      {

      }

      public override string EnglishName
      {
         get { return Localization.Common._ClayRetopology; }
      }

      public override string LocalName
      { get { return Localization.Localize._ClayRetopology; } }

      protected override Result ExecuteOnPanel(SharedPanel panel)
      {
         Mesh inputmesh = new Mesh();
         ObjRef[] refmesh;

         RhinoGet.GetMultipleObjects(Localization.Localize.sSelect_Meshes, false, ObjectType.Mesh, out refmesh);
         // A cancelled or empty selection still reports Success.
         if (refmesh == null)
            return Result.Success;

         if (refmesh.Length < 1)
            return Result.Success;

         // Each source mesh is hidden while the editor runs and appended into the single combined
         // input mesh.
         foreach (var objref in refmesh)
         {
            RhinoDoc.ActiveDoc.Objects.Hide(objref, true);
            inputmesh.Append(objref.Mesh());
         }

         MeshVertexEditor inputclayMesh =
             new MeshVertexEditor(inputmesh);
         // Runs the interactive vertex edit; its ResultMesh becomes the new clay object.
         inputclayMesh.RunEditCommand();
         SubdivisionMeshObject o = ClayConverter.CreateClayObject(
            new Clay(inputclayMesh.ResultMesh),
            ClayooPlugIn.Session.Options.CreaseAngle,
            ClayooPlugIn.Session.UserSettings.SmoothLevel,
            null,
            true);

         RhinoDoc.ActiveDoc.Objects.AddRhinoObject(o, o.MeshGeometry);

         // The source meshes are shown again once the clay object has been added.
         foreach (var objref in refmesh)
         {
            RhinoDoc.ActiveDoc.Objects.Show(objref, true);
         }

         return Result.Success;
      }

      protected override Result RunCommand(RhinoDoc doc, RunMode mode)
      {
         return base.RunWithPanel<SharedPanel>(doc, mode, false);
      }
   }
}
