/*
 * Steps through every library gem template and builds a new template from a curve the user picks.
 * While the prompt for each template is open, a violet shaded mesh of that template is drawn in
 * the viewports. The picked curve's start point is combined with the original template, marked in
 * the document with a point object, and saved to the system temp folder. RunCommand and the
 * display handlers communicate only through currentGem. The handlers are attached just for the
 * duration of the loop.
 */
using Rhino;
using Rhino.Collections;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using EvroTra;
using EvroTra.Geometry;
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Extension_Library;
using Rhino.Display;

namespace RhinoGold.Comandos.Gems
{
    [Guid("70d1985f-620d-4af1-a18c-59432f9b9a99")]
    public class NewOldSeams : Command
    {
        static NewOldSeams instance;
        public NewOldSeams()
        {
            instance = this;
        }

        public static NewOldSeams Instance
        {
            get { return instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comNewOldSeams; }
        }
        public override string LocalName
        {
            get { return RGLocalization.Localize.comNewOldSeams; }
        }
        private Gem currentGem;
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The bounding-box handlers are attached too, so view extents and zoom-extents take
            // the preview mesh into account.
            Rhino.Display.DisplayPipeline.PostDrawObjects += DisplayPipeline_PostDrawObjects;
            Rhino.Display.DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipeline_CalculateBoundingBox;

            var tempDir = Path.GetTempPath();
            foreach (GemTemplate gt in EvroTra.Kernel.LibraryGemTemplates.GemTemplateList)
            {
                currentGem = new Gem(gt);
                // The redraw makes the handlers paint the newly assigned currentGem before the
                // user is prompted.
                RhinoDoc.ActiveDoc.Views.Redraw();
                ObjRef[] ors;
                // The return value is ignored and only ors is checked. Exactly one picked curve is
                // needed; zero or several skip this template and move on to the next.
                RhinoGet.GetMultipleObjects(string.Format(RGLocalization.Localize.sGet_old_curve_for_, gt.Name), false,
                    ObjectType.Curve, out ors);

                if (ors != null && ors.Length == 1)
                {
                    // Clearing the selection keeps the picked curve from staying selected into the
                    // next template's prompt.
                    RhinoDoc.ActiveDoc.Objects.UnselectAll();                    
                    var curveRef = ors[0];
                    var oldCrv = curveRef.Curve();
                    if (oldCrv.IsValid)
                    {
                        // The new template is built from the library template plus the old curve's
                        // start point.
                        var gt2 = new GemTemplate(gt, oldCrv.PointAtStart);
                        RhinoDoc.ActiveDoc.Objects.AddPoint(oldCrv.PointAtStart);
                        // Output goes to the temp folder, not the library folder. It is named from
                        // the template name plus the string-table suffix.
                        var fileName = System.IO.Path.Combine(tempDir, gt.Name + Icons.StringTable2.ReadString(242139));
                        gt2.SaveAs(fileName);
                        RhinoApp.WriteLine(RGLocalization.Localize.sSaved_new_gemTemplate_in_ + fileName);
                    }
                }
            }

            Rhino.Display.DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;
            Rhino.Display.DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipeline_CalculateBoundingBox;
            return Result.Success;
        }

        private void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            // Until the first template is assigned, currentGem is null and nothing is added to the
            // box. GetBoundingBox(true) asks for an accurate box.
            if (currentGem != null)
            e.IncludeBoundingBox(currentGem.GemMesh.GetBoundingBox(true));
        }

        private void DisplayPipeline_PostDrawObjects(object sender, DrawEventArgs e)
        {
            // This draws after the document objects on every redraw while the handler is attached.
            if (currentGem != null)
            e.Display.DrawMeshShaded(currentGem.GemMesh, new DisplayMaterial(Color.Violet));
        }
    }

}
