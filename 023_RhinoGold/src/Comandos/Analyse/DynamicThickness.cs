/*
 * Collects the selected meshes, breps and extrusions into one combined mesh and hands it to an
 * EvroTra.Analyze.DynamicThickness analyser. The analyser is switched on with Enabled = true
 * before the user is asked to press Enter, and switched off only after its results are written to
 * the document. Each result line is written as a line, an end point and a text dot with the
 * length. All three are placed in a new group and share that line's colour.
 */
using System;
using System.Linq;
using System.Text;

using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using EvroTra;

using RGLocalization;

using LocalizeRG = RGLocalization.Localize;

using RhinoGorg = RhinoGold.RhinoGoldPlugIn;

using RhinoGoldHelp = EvroTra.Tools.Help;
using System.Runtime.InteropServices;
namespace RhinoGold.Comandos.Analyse
{
    [Guid("e85a3be5-1bd7-4bb0-8a88-425e1c3d4148")]
    public class DynamicThickness : Command
    {
        /// <summary>
        /// Set by the constructor, so Instance returns the most recently constructed command
        /// object.
        /// </summary>
        static DynamicThickness _instance;
        public DynamicThickness()
        {
            _instance = this;
        }

        ///<summary>The only instance of the DynamicThickness command.</summary>
        public static DynamicThickness Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return Common.comDynamicThickness; }
        }

        public override string LocalName
        {
            get { return LocalizeRG.comDynamicThickness; }
        }
        protected override void OnHelp()
        {
            RhinoGoldHelp.RunHelp("Analyse_DynamicThickness.pdf");
            base.OnHelp();
        }
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A failed hardware license check ends the command before anything is selected.
            if (!RhinoGorg.ThePlugin.LicenseManager.CheckHardwareInfo())
            {
                RhinoApp.WriteLine(LocalizeRG.sThereisaproblemoflicense);
                return Result.Failure;
            }
            ObjRef[] objects;
            Result res = RhinoGet.GetMultipleObjects(LocalizeRG.sSelect_Objects, true, ObjectType.Brep | ObjectType.Mesh, out objects);
            if (objects == null) return Result.Cancel;

            // Every accepted object is appended into this single mesh, so the analyser always
            // receives one input mesh.
            Rhino.Geometry.Mesh totalmesh = new Mesh();
            foreach (var ob in objects)
            {
                if (ob.Geometry() is Mesh)
                {
                    var m = ob.Geometry() as Mesh;
                    if (m != null)
                        totalmesh.Append(m);
                }
                if (ob.Geometry() is Brep)
                {
                    var brep = ob.Geometry() as Brep;
                    if (brep != null)
                    {
                        // Smooth meshing can produce several meshes for one brep, and each is
                        // appended separately.
                        var m = Mesh.CreateFromBrep(brep, MeshingParameters.Smooth);
                        foreach (var _m in m)
                        {
                            totalmesh.Append(_m);
                        }
                    }
                }
                if(ob.Geometry() is Extrusion)
                {
                    Extrusion ext = ob.Geometry() as Extrusion;
                    if (ext != null)
                    {
                        // Extrusions are turned into a Brep first and then meshed with the same
                        // smooth settings.
                        Brep brep = ext.ToBrep();
                        if (brep != null)
                        {
                            var m = Mesh.CreateFromBrep(brep, MeshingParameters.Smooth);
                            foreach (var _m in m)
                            {
                                totalmesh.Append(_m);
                            }
                        }
                    }
                }
            }

            int _gr = Rhino.RhinoDoc.ActiveDoc.Objects.UnselectAll();
            var d = new EvroTra.Analyze.DynamicThickness(totalmesh) { Enabled = true };

            string sResult = string.Empty;
            // This prompt only holds the command open while the analyser is enabled. The typed
            // text is ignored, and the results below are written whatever the prompt returns.
            Result w = RhinoGet.GetString(RGLocalization.Localize.sPressENTERtoAccept, true, ref sResult);

            // Lines and Colors are read with the same index, so Colors needs at least as many
            // entries as Lines.
            for (int i = 0; i < d.Lines.Count; i++)
            {
                Line line = d.Lines[i];
                // A fresh group for each line keeps its line, point and text dot selectable
                // together.
                var grp = RhinoDoc.ActiveDoc.Groups.Add();
                var objatt = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
                objatt.AddToGroup(grp);
                objatt.ObjectColor = d.Colors[i];
                // ColorFromObject makes the object show d.Colors[i] instead of its layer colour.
                objatt.ColorSource = ObjectColorSource.ColorFromObject;

                var id = RhinoDoc.ActiveDoc.Objects.AddLine(line, objatt);
                var idP = RhinoDoc.ActiveDoc.Objects.AddPoint(line.To, objatt);
                // The length is shown with two decimals, for example 1.2345 as "1.23". The dot
                // sits at line.From and the point at line.To.
                var text = string.Format("{0:0.00}", line.Length);
                var idt = RhinoDoc.ActiveDoc.Objects.AddTextDot(text, line.From, objatt);
            }

            d.Enabled = false;

            RhinoDoc.ActiveDoc.Views.Redraw();
            return Rhino.Commands.Result.Success;
        }
    }
}
