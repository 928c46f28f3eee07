/*
 * Measures and marks the wall thickness of selected breps, extrusions or meshes. After a license
 * check, every selected object is meshed if needed and appended into one combined mesh. That mesh
 * goes to an EvroTra.Mold.DynamicThickness object, which is enabled while the user is prompted to
 * press Enter. On acceptance, each line it reports is added to the document, grouped with its end
 * point and a dot showing its length. The helper is disabled again on every exit after it is
 * created.
 */
using Rhino.Geometry;

namespace RhinoGold.Comandos.Mold.DynamicThickness
{
    using System.Linq;
    using System.Runtime.InteropServices;

    using DevComponents.DotNetBar;

    using Rhino;
    using Rhino.Commands;
    using Rhino.DocObjects;
    using Rhino.Geometry;
    using Rhino.Input;

    using EvroTra.Mold;

    using RGLocalization;
    using Commands = Rhino.Commands;

    /// <summary>
    /// This class lets the user measure and mark the wall thickness of a mold.
    /// </summary>
    [Guid( "c072c22a-370d-48f6-b049-1c9f0b76416c" )] 
    public class DynamicThickness : Command
    {
        /// <summary>
        /// Last created instance of the command.
        /// </summary>
        private static DynamicThickness _instance;

        /// <summary>
        /// Constructor for the command.
        /// </summary>
        public DynamicThickness()
        {
            // Each construction overwrites the static field, so Instance returns the most recently
            // created command object.
            _instance = this;
        }

        /// <summary>
        /// Instance of the command.
        /// </summary>
        public static DynamicThickness Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Name in English of the command in Rhino.
        /// </summary>
        public override string EnglishName
        {
            get { return Common.comMoldThickness; }
        }

        /// <summary>
        /// Name of the command in Rhino.
        /// </summary>
        public override string LocalName
        {
            get { return Localize.comMoldThickness; }
        }


        /// <summary>
        /// Function that runs to execute the command within Rhino.
        /// </summary>
        protected override Commands.Result RunCommand(RhinoDoc doc, Commands.RunMode mode)
        {
            // The license is checked before any prompt, so an unlicensed run fails without asking
            // for a selection.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.HasProduct())
            {
                // ReSharper disable once LocalizableElement
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);

                return Result.Failure;
            }

            ObjRef[] objRef;
            Result rc = RhinoGet.GetMultipleObjects(Localize.sSelect_Objects, true, ObjectType.Brep | ObjectType.Mesh, out objRef);

            // Cancellation is detected by a null selection array rather than by the returned
            // result code.
            if (objRef == null)
                return Result.Cancel;

            // All selected geometry is merged into this single mesh, so thickness is evaluated
            // over the whole selection together.
            var givenMesh = new Mesh();

            foreach (ObjRef obj in objRef)
            {
                GeometryBase geo = obj.Geometry();
                if (geo is Mesh)
                {
                    var mGeo = geo as Mesh;
                    if (mGeo != null) givenMesh.Append(mGeo);
                }
                if (geo is Brep)
                {
                    var mBrep = geo as Brep;
                    // Breps are meshed with smooth meshing parameters, and every resulting mesh
                    // piece is appended.
                    Mesh[] tempMeshes = Mesh.CreateFromBrep(mBrep, MeshingParameters.Smooth);

                    if (tempMeshes != null)
                        foreach (Mesh mesh in tempMeshes)
                            givenMesh.Append(mesh);
                }
                if (geo is Extrusion)
                {
                    var extrusion = geo as Extrusion;
                    // Extrusions are first converted to a Brep, then meshed the same way as Breps.
                    Brep mBrep = extrusion.ToBrep();
                    if (mBrep != null)
                    {
                        Mesh[] tempMeshes = Mesh.CreateFromBrep(mBrep, MeshingParameters.Smooth);

                        foreach (Mesh mesh in tempMeshes)
                            givenMesh.Append(mesh);
                    }
                }
            }

            int group = RhinoDoc.ActiveDoc.Objects.UnselectAll();

            // The helper stays enabled only while the Enter prompt is open, and is disabled on
            // both the cancel and the accept path.
            var dynThickness = new EvroTra.Mold.DynamicThickness(givenMesh) { Enabled = true };

            var dummyStr = string.Empty;
            // Enter accepts; a cancelled prompt ends the command without adding anything.
            Result getString = RhinoGet.GetString(Localize.sPressENTERtoAccept, true, ref dummyStr);
            // On cancel, nothing is added to the document; the helper is switched off and the
            // views are redrawn.
            if (getString == Result.Cancel)
            {
                dynThickness.Enabled = false;
                RhinoDoc.ActiveDoc.Views.Redraw();
                return getString;
            }
            
            var ind = 0;
            // Lines and Colors are read in parallel through ind, so the line with index 2 takes
            // Colors[2].
            foreach (Line line in dynThickness.Lines)
            {
                // Each measurement gets its own new group, so its line, end point and text dot
                // select and move together.
                int groupnr = RhinoDoc.ActiveDoc.Groups.Add();
                ObjectAttributes ratt = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
                ratt.AddToGroup(groupnr);
                ratt.ObjectColor = dynThickness.Colors[ind];
                ratt.ColorSource = ObjectColorSource.ColorFromObject;
                RhinoDoc.ActiveDoc.Objects.AddLine(line, ratt);
                RhinoDoc.ActiveDoc.Objects.AddPoint(line.To, ratt);
                // The dot text is the localized thickness format filled with the line length and
                // placed at the line's start; for example, a line of length 1.5 is labelled with
                // 1.5.
                var dynThicString = string.Format(Localize.sThickness, line.Length);
                RhinoDoc.ActiveDoc.Objects.AddTextDot(dynThicString, line.From, ratt);
                ind++;
            }

            dynThickness.Enabled = false;

            // Redraws after disabling so the views refresh with the newly added objects.
            RhinoDoc.ActiveDoc.Views.Redraw();

            return Result.Success;
        }
    }
}
