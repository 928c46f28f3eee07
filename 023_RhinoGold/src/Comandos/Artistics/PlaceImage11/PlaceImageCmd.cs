/*
 * Places a picture in the model as a textured flat rectangle. After a license check, the user
 * picks an image file, which is re-saved as a temporary JPEG and measured for its physical size. A
 * planar Brep of that size is built, turned into the active construction plane and centered on the
 * world origin. It is then wrapped in a PlacedImageObject and added to the active document.
 * Finally a material using the JPEG and a Shaded display override are applied through attributes,
 * and the size is printed.
 */
using Rhino;
using Rhino.Commands;
using System;
using System.Drawing.Imaging;
using System.IO;

namespace RhinoGold.Comandos.Artistics.PlaceImage11
{
    [System.Runtime.InteropServices.Guid("db434474-aaa9-4f78-976e-4cbd158fc035")]
    public class PlaceImageCmd : Rhino.Commands.Command
    {
        static PlaceImageCmd _instance;
        public PlaceImageCmd()
        {
            _instance = this;
        }

        public static PlaceImageCmd TheCommand
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comPlaceImage11; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comPlaceImage11; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The check runs first, so an unlicensed run returns before any dialog opens or any
            // analytics entry is recorded.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.IsLicensed())
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(this.EnglishName);
            //seleciona imagem
            var fileDialog = new System.Windows.Forms.OpenFileDialog();
            fileDialog.RestoreDirectory = true;
            fileDialog.Filter = RGLocalization.Localize.sImageFiles;
            // Cancelling the file dialog ends the command as Failure and adds nothing.
            if (fileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return Result.Failure;
            }


            //determina o tamanho
            System.Drawing.SizeF imageSize;
            string bitmapPath;
            // The temp path gets a new GUID each run, so earlier copies are never overwritten; the
            // JPEG must stay on disk because the material and the placed object both refer to it.
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(fileDialog.FileName))
            {
                imageSize = EvroTra.Tools.Graphical.GetImagePhysicalSize(bitmap);
                bitmapPath = Path.Combine(Path.GetTempPath(), string.Format("img{0}.jpg", Guid.NewGuid()));
                bitmap.Save(bitmapPath, ImageFormat.Jpeg);
                bitmap.Dispose();
            }

            //cria a superficie
            Rhino.Geometry.Point3d corner1 = new Rhino.Geometry.Point3d(0, 0, 0);
            Rhino.Geometry.Point3d corner2 = new Rhino.Geometry.Point3d(imageSize.Width, 0, 0);
            Rhino.Geometry.Point3d corner3 = new Rhino.Geometry.Point3d(imageSize.Width, imageSize.Height, 0);
            Rhino.Geometry.Point3d corner4 = new Rhino.Geometry.Point3d(0, imageSize.Height, 0);
            Rhino.Geometry.Brep brep = Rhino.Geometry.Brep.CreateFromCornerPoints(corner1, corner2, corner3, corner4, Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
            // If no surface can be built from the corners, the command stops with nothing added to
            // the document.
            if (brep == null)
            {
                return Result.Failure;
            }
            //marca o brep como sendo imagem
            brep.SetUserString("RG_plugin_type", "plugin_image");
            //cria a textura do brep
            Rhino.DocObjects.Material material = new Rhino.DocObjects.Material();
            var success = material.SetBitmapTexture(bitmapPath);
            //cria os atributos
            Rhino.DocObjects.ObjectAttributes attributes = new Rhino.DocObjects.ObjectAttributes()
            {
                MaterialIndex = Rhino.RhinoDoc.ActiveDoc.Materials.Add(material),
                MaterialSource = Rhino.DocObjects.ObjectMaterialSource.MaterialFromObject

            };

            var modes = Rhino.Display.DisplayModeDescription.GetDisplayModes();
            Rhino.Display.DisplayModeDescription shadedMode = null;
            foreach (var mode2 in modes)
            {
                // Spaces and hyphens are stripped before comparing, so only a name that reduces to
                // exactly "Shaded" matches, and the last such mode wins. With no match, no display
                // override is set.
                if (mode2.EnglishName.Replace(" ", string.Empty).Replace("-", string.Empty) == "Shaded")
                {
                    shadedMode = mode2;
                }
            }
            if (shadedMode != null)
            {
                var success1 = attributes.SetDisplayModeOverride(shadedMode);
            }



            //orienta a superficie em Top
            var plane = Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
            // This maps world XY onto the active view's construction plane, so the image lies flat
            // in that plane.
            var trans = Rhino.Geometry.Transform.PlaneToPlane(Rhino.Geometry.Plane.WorldXY, plane);
            brep.Transform(trans);

            //leva a superficie para o centro do mundo
            var success2 = brep.Translate(new Rhino.Geometry.Vector3d(-brep.GetBoundingBox(true).Center));
            //e adiciona a imagem no documento
            EvroTra.Objects.PlacedImageObject objectGem = new EvroTra.Objects.PlacedImageObject(bitmapPath, imageSize.Width, imageSize.Height, brep.DuplicateBrep());
            
            
            
            Rhino.RhinoDoc.ActiveDoc.Objects.AddRhinoObject(objectGem);
            //aplica o material
            var success3 = Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(new Rhino.DocObjects.ObjRef(objectGem.Id), attributes, true);
            
            
            // G9 prints the width and height with up to nine significant digits.
            Rhino.RhinoApp.Write(string.Format(RGLocalization.Localize.sSizeResult, imageSize.Width.ToString("G9"), imageSize.Height.ToString("G9")));
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            
            return Result.Success;
        }
    }
}
