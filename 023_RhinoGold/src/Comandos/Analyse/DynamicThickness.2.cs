/*
 * Runs a thickness analysis on selected polysurfaces and meshes and turns its result into document
 * objects. The selected geometry is merged into one mesh and handed to
 * EvroTra.Analyze.DynamicThickness, which is created enabled. The command then waits at a prompt
 * for Enter. Afterwards it copies each of the analyser's lines into the document as a grouped
 * line, end point and length label, and then disables the analyser.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using RhinoGold;
using RGLocalization;

namespace RhinoGold.Comandos.Analyse
{
    [System.Runtime.InteropServices.Guid("e85a3be5-1bd7-4bb0-8a88-425e1c3d4148")]
    public class DynamicThickness : Command
    {
        private static DynamicThickness _instance;

        public DynamicThickness()
        {
            _instance = this;
        }

        public static DynamicThickness Instance
        {
            get { return _instance; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comDynamicThickness; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comDynamicThickness; }
        }


        /// <summary>
        /// Inicia el sistema de ayuda del comando
        /// </summary>
        protected override void OnHelp()
        {
            EvroTra.Tools.Help.RunHelp("ThinknessDynamic.html");
            base.OnHelp();
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.LicenseIsValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(this.EnglishName);


            // Permite selecionar múltiples polisuperficies y mallas
            ObjRef[] btnObjectRefs;
            var btnObjectsRes = RhinoGet.GetMultipleObjects(Localize.sSelect_Objects, true,
                    Rhino.DocObjects.ObjectType.Brep | Rhino.DocObjects.ObjectType.Mesh, out btnObjectRefs);
            // Only a null array ends the command here; the result code in btnObjectsRes is not
            // read.
            if (btnObjectRefs == null)
            {
                return Result.Cancel;
            }

            // Every selected object is appended into this one mesh, which is the only geometry
            // passed to the analyser.
            var mesh = new Mesh();

            foreach (var objRef in btnObjectRefs)
            {
                // The three type checks are separate ifs, not else-ifs, and an object of none of
                // these types adds nothing.
                if (objRef.Geometry() is Mesh)
                {
                    Mesh rhinoMesh = objRef.Geometry() as Mesh;

                    if (rhinoMesh != null)
                        mesh.Append(rhinoMesh);
                }

                if (objRef.Geometry() is Brep)
                {
                    Brep rhinoBrep = objRef.Geometry() as Brep;

                    if (rhinoBrep != null)
                    {
                        // Polysurfaces are meshed with the smooth meshing preset, and every mesh
                        // piece returned is appended.
                        Mesh[] meshes = Mesh.CreateFromBrep(rhinoBrep, MeshingParameters.Smooth);

                        foreach (var msh in meshes)
                        {
                            mesh.Append(msh);
                        }
                    }
                }
                if (objRef.Geometry() is Extrusion)
                {
                    Extrusion rhinoExtrusion = objRef.Geometry() as Extrusion;

                    if (rhinoExtrusion != null)
                    {
                        // Extrusions are first converted to a Brep and then meshed the same way; a
                        // null Brep is skipped.
                        Brep brep = rhinoExtrusion.ToBrep();
                        if (brep != null)
                        {
                            Mesh[] meshes = Mesh.CreateFromBrep(brep, MeshingParameters.Smooth);

                            foreach (var msh in meshes)
                            {
                                mesh.Append(msh);
                            }
                        }
                    }
                }
            }

            var uo = Rhino.RhinoDoc.ActiveDoc.Objects.UnselectAll();
            // The analyser is already enabled when it is created, so it is active while the prompt
            // below waits.
            var dynamicThickness = new EvroTra.Analyze.DynamicThickness(mesh) {Enabled = true};

            var resetValue = String.Empty;
            // The prompt's result is not checked, so pressing Enter, typing text or cancelling all
            // continue to the step that adds the lines.
            var res5 = RhinoGet.GetString(Localize.sPressENTERtoAccept, true, ref resetValue);

            // Lines and Colors are read at the same index, so each line takes its color from the
            // matching Colors entry.
            for (int i = 0; i < dynamicThickness.Lines.Count; i++)
            {
                Line l = dynamicThickness.Lines[i];
                // Each line gets a new group, which keeps its line, end point and text dot
                // together, so selecting one selects the set.
                var groupIndex = Rhino.RhinoDoc.ActiveDoc.Groups.Add();
                var attributes = Rhino.RhinoDoc.ActiveDoc.CreateDefaultAttributes();
                attributes.AddToGroup(groupIndex);
                attributes.ObjectColor = dynamicThickness.Colors[i];
                // ColorFromObject makes the object color set above take effect instead of the
                // layer color.
                attributes.ColorSource = Rhino.DocObjects.ObjectColorSource.ColorFromObject;

                var lineIndex = Rhino.RhinoDoc.ActiveDoc.Objects.AddLine(l, attributes);
                var pointIndex = Rhino.RhinoDoc.ActiveDoc.Objects.AddPoint(l.To, attributes);
                // The label shows the length with three decimals, so 1.23456 becomes "1.235". The
                // label is placed at the line's start, and the point marks its end.
                var msg = $"{l.Length:0.000}";
                var mesagee = Rhino.RhinoDoc.ActiveDoc.Objects.AddTextDot(msg, l.From, attributes);
            }

            // The analyser is switched off only after its Lines and Colors have been copied into
            // the document.
            dynamicThickness.Enabled = false;
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();

            return Result.Success;
        }
    }
}
