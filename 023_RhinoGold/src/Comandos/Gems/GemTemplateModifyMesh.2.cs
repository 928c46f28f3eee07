/*
 * Three commands move gem template geometry between the template library and the Rhino document,
 * and object names link the two. RotateGems places each library template's mesh and base curve in
 * the document, names them after the template and groups them. GemTemplateModifyMesh reads back
 * any curve or mesh whose name matches a library template, writes it into that template and saves
 * the template to the templates folder as its name plus .3dm. NewOldSeams steps through the
 * library, previews each gem in violet, asks for one curve and saves a template built from that
 * curve's start point to the system temp folder.
 */
using RhinoGold.RhinoGoldSystem.Content;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using EvroTra;
using EvroTra.Geometry;
using Extension_Library;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RhinoGold.Comandos.Gems
{
    [System.Runtime.InteropServices.Guid("78f5fc14-b740-4427-957a-df24e4e7387e")]
    public class GemTemplateModifyMesh : Command
    {
        static GemTemplateModifyMesh _instance;

        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public GemTemplateModifyMesh()
        {
            _instance = this;
        }

        /// <summary>
        /// Gets the only instance
        /// </summary>
        public static GemTemplateModifyMesh Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comGemTemplateModifyGet; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comGemTemplateModifyGet; }
        }


        /// <summary>
        /// RunCommand override.
        /// </summary>
        /// <param name="doc">The doc.</param>
        /// <param name="mode">The mode.</param>
        /// <returns>Result.</returns>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Every object in the active document is scanned, and those whose name matches no
            // library template are ignored.
            var allobjs = RhinoDoc.ActiveDoc.Objects.GetObjectList(Rhino.DocObjects.ObjectType.AnyObject).ToList();
            // Both dictionaries are keyed by template, so each template ends up with at most one
            // curve and one mesh.
            var curvelist = new Dictionary<GemTemplate, Rhino.Geometry.Curve>();
            var shanklist = new Dictionary<GemTemplate, Rhino.Geometry.Mesh>();

            // Get curves and half shank matches
            foreach (var obj in allobjs)
            {
                GemTemplate gt;
                if (Kernel.LibraryGemTemplates.FindByName(obj.Name, out gt))
                {
                    var geo = obj.Geometry;
                    // Geometry that is neither a curve nor a mesh, such as a brep, is skipped even
                    // when its name matches a template.
                    if (geo is Rhino.Geometry.Curve)
                    {
                        // A later curve with the same template name replaces an earlier one.
                        curvelist[gt] = geo as Rhino.Geometry.Curve;
                    }
                    else if (geo is Rhino.Geometry.Mesh)
                    {
                        // Likewise, a later mesh with the same name replaces an earlier one.
                        shanklist[gt] = geo as Mesh;
                    }
                }
            }

            // Correct and save curves
            foreach (var item in curvelist)
            {
                GemTemplate gem_template = item.Key;
                // The document curve replaces CurveBase before saving, so the written file carries
                // the edited curve. For a template named Round, the target is Round.3dm inside
                // FolderGemTemplates.
                gem_template.CurveBase = item.Value;

                bool saved = gem_template.SaveAs(System.IO.Path.Combine(RhinoGoldSettings.Settings.FolderGemTemplates, gem_template.Name + ".3dm"));

                // A failed save is only reported as an error for that template. The loop goes on,
                // and the command still returns Success.
                RhinoApp.WriteLine(string.Format(RGLocalization.Localize.s_curves_saved_, gem_template.Name, saved ? RGLocalization.Localize.sOK : RGLocalization.Localize.sError));
            }

            // Save vertex
            foreach (KeyValuePair<GemTemplate, Mesh> mesh in shanklist)
            {
                var half_shank = mesh.Key;
                var mesh_opt = mesh.Value;
                // A new list replaces the old vertices instead of extending them. Only vertex
                // positions are stored, in the mesh's own vertex order, and the faces and normals
                // of the document mesh are not copied here.
                half_shank.Vertices = new List<Rhino.Geometry.Point3f>();
                foreach (var vertice in mesh_opt.Vertices)
                {
                    half_shank.Vertices.Add(vertice);
                }


                // A template that had both a curve and a mesh in the document is saved twice, once
                // in each loop.
                var saved = half_shank.SaveAs(System.IO.Path.Combine(RhinoGoldSettings.Settings.FolderGemTemplates, half_shank.Name + ".3dm"));
                RhinoApp.WriteLine(string.Format(RGLocalization.Localize.s_mesh_saved_, half_shank.Name, saved ? RGLocalization.Localize.sOK : RGLocalization.Localize.sError));
            }

            return Result.Success;
        }
    }

    [System.Runtime.InteropServices.Guid("70d1985f-620d-4af1-a18c-59432f9b9a99")]
    public class NewOldSeams : Command
    {
        static NewOldSeams _instance;
        /// <summary>
        /// Gem drawn by the two display handlers below. While it is null, they draw nothing and add
        /// nothing to the bounding box.
        /// </summary>
        Gem DisplayGem = null;

        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public NewOldSeams()
        {
            _instance = this;
        }

        /// <summary>
        /// Gets the only instance
        /// </summary>
        public static NewOldSeams Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Gets the English command name.
        /// </summary>
        public override string EnglishName
        {
            get { return RGLocalization.Common.comNewOldSeams ; }
        }

        /// <summary>
        /// Gets the command name in the user's language.
        /// </summary>
        public override string LocalName
        {
            get { return RGLocalization.Localize.comNewOldSeams; }
        }


        /// <summary>
        /// RunCommand override.
        /// </summary>
        /// <param name="doc">The doc.</param>
        /// <param name="mode">The mode.</param>
        /// <returns>Result.</returns>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The handlers are hooked before the loop so the preview shows during every prompt.
            // They are unhooked after the loop so later redraws stop drawing it.
            Rhino.Display.DisplayPipeline.PostDrawObjects += DisplayPipeline_PostDrawObjects;
            Rhino.Display.DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
            // The zoom-extents event shares the bounding-box handler, so zooming to extents frames
            // the preview gem too.
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipeline_CalculateBoundingBox;

            string tempDir = System.IO.Path.GetTempPath();

            foreach (var gt in Kernel.LibraryGemTemplates.GemTemplateList)
            {
                DisplayGem = new Gem(gt);
                // The view is redrawn after the preview gem is swapped, so it shows the current
                // template before that template's prompt.
                RhinoDoc.ActiveDoc.Views.Redraw();
                ObjRef[] objrefs;
                RhinoGet.GetMultipleObjects(string.Format(RGLocalization.Localize.sGet_old_curve_for_, gt.Name), false, Rhino.DocObjects.ObjectType.Curve, out objrefs);
                // Only a pick of exactly one curve produces a file. An empty result or several
                // curves skip this template, and the loop moves on to the next one.
                if (objrefs != null && objrefs.Length == 1)
                {
                    // Clears the selection so the picked curve is no longer selected when the next
                    // template's prompt starts.
                    var unselected = RhinoDoc.ActiveDoc.Objects.UnselectAll();
                    var c = objrefs[0].Curve();
                    if (c.IsValid)
                    {
                        // The new template is built from the library template and the start point
                        // of the picked curve. An invalid curve skips the template.
                        var gtf = new GemTemplate(gt, c.PointAtStart);
                        // Adds a point object at that start point, so each pick leaves a visible
                        // marker in the document.
                        var id = RhinoDoc.ActiveDoc.Objects.AddPoint(c.PointAtStart);
                        // Output goes to the system temp folder, so the template library files are
                        // not overwritten. For a template named Oval, the file is Oval.3dm there.
                        var filename = System.IO.Path.Combine(tempDir, gt.Name + ".3dm");
                        gtf.SaveAs(filename);
                        RhinoApp.WriteLine(RGLocalization.Localize.sSaved_new_gemTemplate_in_ + filename );
                    }
                }
            }

            Rhino.Display.DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;
            Rhino.Display.DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipeline_CalculateBoundingBox;

            return Result.Success;
        }

        /// <summary>
        /// Adds the preview gem's mesh bounds to the view's bounding box, so the gem is not clipped
        /// and zoom includes it.
        /// </summary>
        private void DisplayPipeline_CalculateBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            if (DisplayGem != null)
            {
                e.IncludeBoundingBox(DisplayGem.GemMesh.GetBoundingBox(true));
            }
        }

        private void DisplayPipeline_PostDrawObjects(object sender, Rhino.Display.DrawEventArgs e)
        {
            if (DisplayGem != null)
            {
                // Draws the preview gem shaded in violet after the document's own objects.
                e.Display.DrawMeshShaded(DisplayGem.GemMesh, new Rhino.Display.DisplayMaterial(System.Drawing.Color.Violet));
            }
        }

    }

    [System.Runtime.InteropServices.Guid("b3592886-3b57-46d9-b231-f77da0cd71c9")]
    public class RotateGems : Command
    {
        static RotateGems _instance;

        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public RotateGems()
        {
            _instance = this;
        }

        /// <summary>
        /// Gets the only instance
        /// </summary>
        public static RotateGems Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Gets the English command name.
        /// </summary>
        public override string EnglishName
        {
            get { return RGLocalization.Common.comGemTemplateModify; }
        }

        /// <summary>
        /// Gets the command name in the user's language.
        /// </summary>
        public override string LocalName
        {
            get { return RGLocalization.Localize.comGemTemplateModify; }
        }


        /// <summary>
        /// RunCommand override.
        /// </summary>
        /// <param name="doc">The doc.</param>
        /// <param name="mode">The mode.</param>
        /// <returns>Result.</returns>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            foreach (var gt in Kernel.LibraryGemTemplates.GemTemplateList)
            {
                // The mesh is computed on demand for templates that do not have one yet.
                if (gt.Mesh == null)
                    gt.ComputeMesh();

                var mesh = gt.Mesh;
                // Normals are computed only when the mesh has none, so it can be shaded in the
                // viewport.
                if (!mesh.Normals.Any())
                    mesh.Normals.ComputeNormals();

                var attributes = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
                // GemTemplateModifyMesh later matches this template name on both objects to find
                // their template.
                attributes.Name = gt.Name;

                var id1 = mesh.AddToDoc();
                var id2 = gt.CurveBase.AddToDoc();

                // Attributes are applied by id after the objects are added, and the last argument
                // makes the change quiet. Each run adds new copies, and GemTemplateModifyMesh
                // keeps the last match it finds per name.
                var changed = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(id1, attributes, true);
                var changed2 = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(id2, attributes, true);
                // Groups the mesh with its curve so they are selected and moved as one.
                var idx = RhinoDoc.ActiveDoc.Groups.Add(new List<Guid>() { id1, id2 });
            }
        return Result.Success; }
    }

}
