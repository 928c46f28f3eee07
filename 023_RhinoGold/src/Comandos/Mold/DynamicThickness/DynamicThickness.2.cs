/*
 * Rhino command that measures mold wall thickness on selected geometry and bakes the results into
 * the document. After a license check it merges every selected mesh, brep and extrusion into one
 * mesh and passes it to the EvroTra thickness analyzer. The analyzer stays enabled while the user
 * is prompted to press Enter. On accept, each analyzer line becomes its own group in the document:
 * a line, a point at its end and a text dot with its length. On cancel nothing is added.
 */
using System;
using System.Linq;
using System.Text;

using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using System.Windows.Forms;

using EvroTra.Mold;

namespace RhinoGold.Comandos.Mold.DynamicThickness
{
    [System.Runtime.InteropServices.Guid("c072c22a-370d-48f6-b049-1c9f0b76416c")]
    public class DynamicThickness: Rhino.Commands.Command
    {
        /// <summary>
        /// Holds the last constructed command so other code can reach it through Instance; the
        /// constructor sets it.
        /// </summary>
        private static DynamicThickness _instance;
        public DynamicThickness()
        {
            _instance = this;
        }
        public static DynamicThickness Instance { get { return _instance; } }
        public override string EnglishName { get { return RGLocalization.Common.comMoldThickness; } }
        public override string LocalName { get { return RGLocalization.Localize.comMoldThickness; } }
        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // The license is checked before any prompt, so an invalid license fails without asking
            // for a selection.
            if(!RhinoGoldPlugIn.ThePlugin.evroTra.LicenseIsValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }
            ObjRef[] objs;
            // The returned result is not checked here; only a null objs array ends the command.
            Result result = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_Objects, true, ObjectType.Brep | ObjectType.Mesh, out objs);

            if(objs == null)
            {
                return Result.Cancel;
            }

            // One shared mesh collects every selected object, so the analyzer gets a single
            // combined mesh.
            Rhino.Geometry.Mesh meshes = new Rhino.Geometry.Mesh();
            foreach(ObjRef objref in objs)
            {
                GeometryBase geom = objref.Geometry();
                if(geom is Rhino.Geometry.Mesh)
                {
                    Rhino.Geometry.Mesh mesh = (geom as Rhino.Geometry.Mesh);
                    meshes.Append(mesh);
                }
                if(geom is Rhino.Geometry.Brep)
                {
                    // Smooth meshing parameters are used, and a null meshing result is treated as
                    // an empty array.
                    foreach(Rhino.Geometry.Mesh mesh in Mesh.CreateFromBrep((geom as Rhino.Geometry.Brep), MeshingParameters.Smooth) ?? new Rhino.Geometry.Mesh[0])
                    {
                        meshes.Append(mesh);
                    }
                }
                // Extrusions are converted to a brep and then meshed with the same smooth
                // settings.
                if(geom is Rhino.Geometry.Extrusion)
                {
                    Rhino.Geometry.Brep brep = (geom as Rhino.Geometry.Extrusion).ToBrep();
                    if(brep != null)
                    {
                        foreach(Rhino.Geometry.Mesh mesh in Mesh.CreateFromBrep(brep, MeshingParameters.Smooth))
                        {
                            meshes.Append(mesh);
                        }
                    }
                }
            }

            RhinoDoc.ActiveDoc.Objects.UnselectAll();
            EvroTra.Mold.DynamicThickness dynmic = new EvroTra.Mold.DynamicThickness(meshes);
            // The analyzer is enabled only while the Enter prompt is open, and it is disabled on
            // both exit paths.
            dynmic.Enabled = true;
            string strInput = string.Empty;
            result = RhinoGet.GetString(RGLocalization.Localize.sPressENTERtoAccept, true, ref strInput);
            if(result == Result.Cancel)
            {
                dynmic.Enabled = false;
                RhinoDoc.ActiveDoc.Views.Redraw();
                return result;
            }

            int i = 0;
            // Colors is indexed by the same counter as Lines, so it must hold at least as many
            // entries as there are lines.
            foreach(Rhino.Geometry.Line line in dynmic.Lines)
            {
                // A new group per line keeps each line, its end point and its length dot together.
                int groupIndex = RhinoDoc.ActiveDoc.Groups.Add();
                Rhino.DocObjects.ObjectAttributes attributes = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
                attributes.AddToGroup(groupIndex);
                attributes.ObjectColor = dynmic.Colors[i];
                attributes.ColorSource = Rhino.DocObjects.ObjectColorSource.ColorFromObject;
                Guid id_line = RhinoDoc.ActiveDoc.Objects.AddLine(line, attributes);

                Guid id_point = RhinoDoc.ActiveDoc.Objects.AddPoint(line.To, attributes);
                // Fixed-point format with the culture's default precision; for example, a length
                // of 3.14159 gives "3.14" under the usual two decimal places.
                string text = string.Format("{0:f}", line.Length);
                Guid id_text = RhinoDoc.ActiveDoc.Objects.AddTextDot(text, line.From, attributes);

                i++;
            }

            dynmic.Enabled = false;
            RhinoDoc.ActiveDoc.Views.Redraw();

            return Rhino.Commands.Result.Success;
        }
    }
}
