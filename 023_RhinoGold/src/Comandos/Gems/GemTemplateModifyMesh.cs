/*
 * Pushes geometry from the document back into the gem template library. Every object whose name
 * matches a library template supplies its geometry. A curve becomes the template's base curve, and
 * a mesh's vertices replace the template's vertex list. Curves are handled in one pass and meshes
 * in a second. Each template is saved to the gem-template folder after its change, and the result
 * is reported on the command line. A template matched by both a curve and a mesh is saved once in
 * each pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Collections;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using Rhino.Runtime;
using System.Windows.Forms;
using Rhino.PlugIns;
using Rhino.Display;
using System.IO;
using System.Runtime.InteropServices;
using EvroTra.Geometry;
using Extension_Library;

namespace RhinoGold.Comandos.Gems
{
    [Guid("78f5fc14-b740-4427-957a-df24e4e7387e")]
    public class GemTemplateModifyMesh : Command
    {
        static GemTemplateModifyMesh instance;
        public GemTemplateModifyMesh()
        {
            instance = this;
        }

        public static GemTemplateModifyMesh Instance
        {
            get { return instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comGemTemplateModifyGet; }
        }
        
        public override string LocalName
        {
            get { return RGLocalization.Localize.comGemTemplateModifyGet; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // This reads RhinoDoc.ActiveDoc, not the doc argument. AnyObject gathers every object,
            // and the name lookup below does the filtering.
            List<RhinoObject> objs = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.AnyObject).ToList();
            // Keying by template means each template is written at most once per geometry kind,
            // however many objects share its name.
            Dictionary<GemTemplate, Curve> dict_gt = new Dictionary<GemTemplate, Curve>();
            Dictionary<GemTemplate, Mesh> dict_gm = new Dictionary<GemTemplate, Mesh>();
            foreach (RhinoObject obj in objs)
            {
                GemTemplate gt;
                // Objects whose name matches no template are skipped. So are matched objects whose
                // geometry is neither a curve nor a mesh.
                if (EvroTra.Kernel.LibraryGemTemplates.FindByName(obj.Name, out gt))
                {
                    GeometryBase geo = obj.Geometry;
                    if (geo is Curve)
                    {
                        // If two curves resolve to the same template, the later one replaces the
                        // earlier.
                        dict_gt[gt] = geo as Curve;
                    }
                    else if (geo is Mesh)
                    {
                        // Same rule as for curves: the last mesh found for a template wins.
                        dict_gm[gt] = geo as Mesh;
                    }
                }
            }
            foreach (KeyValuePair<GemTemplate, Curve> kvp in dict_gt)
            {
                var gt = kvp.Key;
                var curve = kvp.Value;
                gt.CurveBase = curve;
                // The target file is named from the template name plus a suffix from string-table
                // entry 242139, inside the configured template folder. The boolean from SaveAs
                // picks the OK or Error text in the message.
                var is_ok = gt.SaveAs(Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderGemTemplates, gt.Name + Icons.StringTable2.ReadString(242139)));
                var message = string.Format(RGLocalization.Localize.s_curves_saved_, gt.Name, is_ok ? RGLocalization.Localize.sOK : RGLocalization.Localize.sError);
                RhinoApp.WriteLine(message);
            }
            foreach (KeyValuePair<GemTemplate, Mesh> kvp in dict_gm)
            {
                var gt = kvp.Key;
                var mesh = kvp.Value;
                // The vertex list is replaced rather than appended to. Each Point3f converts
                // implicitly to Point3d, and a mesh with no vertices leaves an empty list.
                gt.Vertices = new List<Point3d>();
                foreach (Point3f p3f in mesh.Vertices)
                {
                    gt.Vertices.Add(p3f);
                }
                var is_ok = gt.SaveAs(Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderGemTemplates, gt.Name + Icons.StringTable2.ReadString(242139)));
                var message = string.Format(RGLocalization.Localize.s_mesh_saved_, gt.Name, is_ok ? RGLocalization.Localize.sOK : RGLocalization.Localize.sError);
                RhinoApp.WriteLine(message);
            }
            return Result.Success;
        }     
    }
}
