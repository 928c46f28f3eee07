/*
 * Works out metal weights from solid volumes and shows them as viewport overlays while the command
 * waits for Enter. Each ObjectWeight measures one brep or mesh volume and pairs it with a library
 * material. Setting Enable on it hooks or unhooks display handlers that draw its bounding box and
 * its rough, processed, moulded and finished weights. The WeightMetals command sorts the selected
 * objects into three cases: objects with no material, objects that are not solid, and measurable
 * solids. It sums the rough weights of the solids and draws the totals in the foreground, with red
 * labels on the rejected objects. After Enter it unhooks every handler it added. The command's
 * fields are reset on each run, except objectsWeight, which is kept so the previous run's overlays
 * can be switched off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Display;


using EvroTra;

using RGLocalization;

using LocalizeRG = RGLocalization.Localize;

using RhinoGorg = RhinoGold.RhinoGoldPlugIn;

using RhinoGoldHelp = EvroTra.Tools.Help;
using System.Runtime.InteropServices;
using System.Drawing;
using RhinoGoldSkin;
using EvroTra.Materials;
using static EvroTra.RhinoGoldSettings;

namespace RhinoGold.Comandos.Analyse.WeightMetals
{
    public class ObjectWeight
    {
        public InfoWeight WeightInfo;
        /// <summary>
        /// Computed once in the constructor. It is used both for drawing the box and for widening
        /// the view's bounds.
        /// </summary>
        BoundingBox bb;
        bool _enable = false;

        public ObjectWeight(Brep brep, RhinoGoldMaterial material) //Brep
        {
            bb = brep.GetBoundingBox(true);
            var v = VolumeMassProperties.Compute(brep);
            // Math.Abs keeps the volume positive even when the brep's orientation makes Compute
            // return a negative value.
            double volume = Math.Abs(v.Volume);
            WeightInfo = new InfoWeight() { Metal = material.Name, Weight = new Weight(volume, material) };
        }
        public ObjectWeight(Mesh mesh, RhinoGoldMaterial material) //Mesh
        {

            bb = mesh.GetBoundingBox(true);
            // The duplicate is flipped instead of the document mesh. SolidOrientation returns -1
            // for a closed mesh whose normals point inward, and the flip turns that into outward
            // orientation so the volume comes out positive.
            var dupMesh = mesh.DuplicateMesh();
            if (dupMesh.SolidOrientation() == -1)
                dupMesh.Flip(true, true, true);
            var v = VolumeMassProperties.Compute(dupMesh);
            WeightInfo = new InfoWeight() { Metal = material.Name, Weight = new Weight(v.Volume, material) };
        }

        /// <summary>
        /// Each assignment of true adds one more subscription to each of the three events. Each
        /// false removes one, so every true needs a matching false.
        /// </summary>
        public bool Enable
        {
            get { return _enable; }
            set
            {
                _enable = value;
                if (_enable)
                {
                    DisplayPipeline.PostDrawObjects += OnPostDrawObjects;
                    DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipeline_CalculateBoundingBoxZoomExtents;
                    DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
                }
                else
                {
                    DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;
                    DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipeline_CalculateBoundingBoxZoomExtents;
                    DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
                }
            }
        }

        /// <summary>
        /// Adding the box to the scene bounds keeps it inside the view's clipping planes while it
        /// is drawn.
        /// </summary>
        private void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            e.IncludeBoundingBox(this.bb);
        }

        private void DisplayPipeline_CalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            e.IncludeBoundingBox(this.bb);
        }

        void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
            // The text is white under the Office_2010_Black skin scheme and black otherwise.
            // Office_2007 is used as the default scheme when none is set.
            Color skintexCol = Color.Black;
            if (Skin.ActiveSkin.Settings.GetEnumValue<SkinSchemes>(Skin.PropertyNames.Scheme, SkinSchemes.Office_2007) ==
                SkinSchemes.Office_2010_Black)
            {
                skintexCol = Color.White;
            }
             
            e.Display.DrawBox(bb, Color.SlateGray, 2);
            // All labels hang off the screen position of bb.Max, 10 pixels to the right. The rough
            // weight sits at that offset, and the processed, moulded and finished lines sit 20, 40
            // and 60 pixels lower.
            var w = e.Viewport.WorldToClient(bb.Max);
            w.X += 10;
            // The getters receive !gr, so any unit other than grams is requested with true and
            // labelled DWT. The "0,0.00" format turns 1234.5 into "1,234.50" under a culture that
            // groups with commas.
            bool gr = RhinoGoldSettings.Settings.WeightUnit == WeightUnits.Grams;
            e.Display.Draw2dText(string.Format("{0:0,0.00} {1} - ({2})", WeightInfo.Weight.GetWeightRough(!gr), gr ? LocalizeRG.sGrams : LocalizeRG.sDWT, WeightInfo.Metal),
                        skintexCol, w, false, 13);

            w = e.Viewport.WorldToClient(bb.Max);
            w.Y += 20;
            w.X += 10;
            var wppp = e.Viewport.WorldToClient(bb.Max);
            wppp.Y += 40;
            wppp.X += 10;
            var wppF = e.Viewport.WorldToClient(bb.Max);
            wppF.Y += 60;
            wppF.X += 10;


            e.Display.Draw2dText(string.Format("{0:0,0.00} {1} - ({2})", WeightInfo.Weight.GetWeightProcessed(!gr), gr ? LocalizeRG.sGrams : LocalizeRG.sDWT, LocalizeRG.sProcessed),
                                skintexCol, w, false, 12);
            e.Display.Draw2dText(string.Format("{0:0,0.00} {1} - ({2})", WeightInfo.Weight.GetWeightMoulded(!gr), gr ? LocalizeRG.sGrams : LocalizeRG.sDWT, LocalizeRG.sMoulded),
                        skintexCol, wppp, false, 12);

            e.Display.Draw2dText(string.Format("{0:0,0.00} {1} - ({2})", WeightInfo.Weight.GetWeightFinnished(!gr), gr ? LocalizeRG.sGrams : LocalizeRG.sDWT, LocalizeRG.sFinished),
                        skintexCol, wppF, false, 12);
        }
    }

    [Guid("d481e633-4a36-4e39-b7b9-f2c20a41cc3e")]
    public class WeightMetals : Command
    {
        static WeightMetals _instance;
        /// <summary>
        /// Holds whether the weight unit is grams, read once per run so the totals and their labels
        /// use one unit throughout.
        /// </summary>
        bool grMetalUnit;
        List<ObjRef> objectsFailure;
        int objectCount = 0;
        /// <summary>
        /// Kept across runs so a new run can disable the overlays left from the previous one.
        /// </summary>
        List<ObjectWeight> objectsWeight;
        List<ObjRef> brepObject;
        double totalWeight = 0;
        string metalName;
        public WeightMetals()
        {
            _instance = this;
        }

        /// <summary>
        /// The totals are drawn only in the active view. The red warning labels for rejected
        /// objects are drawn in every view.
        /// </summary>
        private void DisplayPipeline_DrawForeground(object sender, DrawEventArgs e)
        {
            int width; int height; int screenWidth; int screenHeight; int screenx; int screeny;
            bool go = e.Viewport.GetScreenPort(out width, out height, out screenWidth, out screenHeight, out screenx, out screeny);

            // The text x position is the average of the viewport's width and height, for example
            // 700 for an 800 by 600 viewport. It is drawn centred there.
            int hfw = (width + height) / 2;
            if (e.RhinoDoc.Views.ActiveView == e.Display.Viewport.ParentView)
            {
                Color skintexCol = Color.Black;
                if (Skin.ActiveSkin.Settings.GetEnumValue<SkinSchemes>(Skin.PropertyNames.Scheme, SkinSchemes.Office_2007) ==
                    SkinSchemes.Office_2010_Black)
                {
                    skintexCol = Color.White;
                }

                e.Display.Draw2dText(string.Format(LocalizeRG.s_Objects___, objectCount, totalWeight, metalName),
                    skintexCol, new Rhino.Geometry.Point2d(hfw, 15),
                    true, 14, ApplicationSettings.AppearanceSettings.DefaultFontFaceName);




                // Each percentage is taken from the result of the step before. For example, 10 g
                // with 10, 5 and 2 percent gives 9, then 8.55, then 8.379 as the finished total.
                double totalPro = totalWeight - (totalWeight * Settings.WeightProcessedPercentage / 100);
                double totalMoulded = totalPro - (totalPro * Settings.WeightMoldPercentage / 100);
                double totalFinnished = totalMoulded - (totalMoulded * Settings.WeightFinnishedPercentage / 100);
                e.Display.Draw2dText(string.Format(LocalizeRG.s_Objects___ + " {1:0,0.00} {2} - ({3})", objectCount, totalFinnished, grMetalUnit ? LocalizeRG.sGrams : LocalizeRG.sDWT, LocalizeRG.sFinished),
                    skintexCol, new Rhino.Geometry.Point2d(hfw, 30),
                    true, 14, ApplicationSettings.AppearanceSettings.DefaultFontFaceName);
            }

            // Warnings are placed at the centre of each object's world bounding box, and that box
            // is recomputed on every frame.
            foreach (var ob in objectsFailure)
            {
                Point3d cntr = ob.Object().Geometry.GetBoundingBox(false).Center;
                e.Display.Draw2dText(LocalizeRG.sTHIS_OBJECT_DOES_NOT_HAVE_MATERIAL,
                    Color.Red, cntr,
                    true);

            }
            foreach (var ob in brepObject)
            {
                // Objects rejected as not solid get this label in the same way as objects without
                // material.
                Point3d cntr = ob.Object().Geometry.GetBoundingBox(false).Center;
                e.Display.Draw2dText(LocalizeRG.sTHIS_OBJECT_IS_NOT_SOLID,
                    Color.Red, cntr,
                    true);

            }


        }

        ///<summary>The only instance of the WeightMetals command.</summary>
        public static WeightMetals Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return Common.comWeightMetal; }
        }

        public override string LocalName
        {
            get { return LocalizeRG.comWeightMetal; }
        }
        protected override void OnHelp()
        {
            RhinoGoldHelp.RunHelp("Analyse_WeightMetal.pdf");
            base.OnHelp();
        }
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGorg.ThePlugin.LicenseManager.CheckHardwareInfo())
            {
                RhinoApp.WriteLine(LocalizeRG.sThereisaproblemoflicense);
                return Result.Failure;
            }
            // Every list and total is reset here, so warnings and sums from an earlier run are not
            // carried over.
            grMetalUnit = Settings.WeightUnit == WeightUnits.Grams;
            brepObject = new List<ObjRef>();
            objectsFailure = new List<ObjRef>();
            totalWeight = 0;
            objectCount = 0;
            ObjRef[] objects;
            Result res = RhinoGet.GetMultipleObjects(LocalizeRG.sSelect_Objects, true, Rhino.DocObjects.ObjectType.AnyObject, out objects);
            // A cancelled selection returns before the previous overlays are touched or the
            // foreground handler is added.
            if (objects == null) return Result.Cancel;

            // Disabling the old overlays before the list is replaced removes their handlers. Once
            // the list is replaced, nothing would be left to unhook them.
            if(objectsWeight != null)
                foreach (var _o in objectsWeight)
                {
                    _o.Enable = false;
                }

            objectsWeight = new List<ObjectWeight>();
            // Added here and removed again after the Enter prompt, with no return in between.
            DisplayPipeline.DrawForeground += DisplayPipeline_DrawForeground;
            foreach (var ob in objects)
            {
                // Each geometry branch makes the same checks. A MaterialIndex of -1 sends the
                // object to objectsFailure, and a non-solid object goes to brepObject. If the
                // material id or library material cannot be resolved, the object is skipped
                // without a label and is not counted.
                if (ob.Object().Geometry is Brep)
                {
                    var attMtr = ob.Object().Attributes.MaterialIndex;
                    if (attMtr == -1)
                    {
                        objectsFailure.Add(ob); // Didnt have material
                        continue;
                    }
                    else
                    {
                        var brep = ob.Object().Geometry as Brep;
                        if (brep != null)
                        {
                            if (!brep.IsSolid)
                            {
                                brepObject.Add(ob); // Isnt Solid
                                continue;
                            }
                            else
                            {

                                string id;
                                // The material is found in two steps. The render material index
                                // gives a library id string, and once that string parses as a Guid
                                // it gives the library material.
                                bool cm = EvroTra.Kernel.LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(attMtr, out id);
                                Guid idGuid;
                                if (!cm || !Guid.TryParse(id, out idGuid))
                                {
                                    continue;
                                }
                                RhinoGoldMaterial material;
                                bool resultMaterial = EvroTra.Kernel.LibraryMaterial.GetMaterialFromId(idGuid, out material);
                                if (material == null)
                                {
                                    continue;
                                }
                                var onWe = new ObjectWeight(ob.Brep(), material) { Enable = true };
                                objectsWeight.Add(onWe);
                            }
                        }
                    }



                }

                if (ob.Object().Geometry is Extrusion)
                {
                    var exv = ob.Object().Attributes.MaterialIndex;
                    if (exv == -1)
                    {
                        objectsFailure.Add(ob); // Didnt have material
                        continue;
                    }
                    else
                    {
                        var e = ob.Object().Geometry as Extrusion;
                        if (e != null)
                        {
                            // Solidity of an extrusion is checked through its Surface view. A
                            // solid extrusion is then measured through the same Brep constructor
                            // used for breps.
                            if (!(e as Surface).IsSolid)
                            {
                                brepObject.Add(ob); // Isnt Solid
                                continue;
                            }
                            else
                            {
                                string id;
                                bool cm = EvroTra.Kernel.LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(exv, out id);
                                Guid idGuid;
                                if (!cm || !Guid.TryParse(id, out idGuid))
                                {
                                    continue;
                                }
                                RhinoGoldMaterial material;
                                EvroTra.Kernel.LibraryMaterial.GetMaterialFromId(idGuid, out material);
                                if (material == null)
                                {
                                    continue;
                                }
                                var onWe = new ObjectWeight(ob.Brep(), material) { Enable = true };
                                objectsWeight.Add(onWe);
                            }
                        }
                    }




                }


                if (ob.Object().Geometry is Mesh)
                {
                    var valMtr = ob.Object().Attributes.MaterialIndex;
                    if (valMtr == -1)
                    {
                        objectsFailure.Add(ob); // Didnt have material
                        continue;
                    }
                    else
                    {
                        var m = ob.Object().Geometry as Mesh;
                        if (m != null)
                        {
                            // A SolidOrientation of 0 means the mesh is not closed. A result of -1
                            // is still accepted, because the ObjectWeight constructor flips it.
                            if (m.SolidOrientation() == 0)
                            {
                                brepObject.Add(ob); // Isnt Solid
                                continue;
                            }
                            else
                            {
                                string id;
                                bool cm = EvroTra.Kernel.LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(valMtr, out id);
                                Guid idGuid;
                                if (!cm || !Guid.TryParse(id, out idGuid))
                                {
                                    continue;
                                }
                                RhinoGoldMaterial material;
                                EvroTra.Kernel.LibraryMaterial.GetMaterialFromId(idGuid, out material);
                                if (material == null)
                                {
                                    continue;
                                }
                                var onWe = new ObjectWeight(ob.Mesh(), material) { Enable = true };
                                objectsWeight.Add(onWe);
                            }
                        }
                    }
                }
            }



            int _gr = Rhino.RhinoDoc.ActiveDoc.Objects.UnselectAll();
            // The count includes only objects that received an ObjectWeight. The total adds rough
            // weights in the unit chosen at the start of the run.
            foreach (var _o in objectsWeight)
            {
                objectCount++;
                totalWeight += _o.WeightInfo.Weight.GetWeightRough(!grMetalUnit);

            }

            // The redraw makes the new overlays and totals appear before the prompt starts
            // waiting.
            RhinoDoc.ActiveDoc.Views.Redraw();

            string s = string.Empty;
            // The entered text is ignored. The cleanup below runs whether the user presses Enter
            // or cancels.
            Result w = RhinoGet.GetString(LocalizeRG.sPress_Enter_to_finish, true, ref s);


            // Unhooking the foreground handler and disabling every overlay stops all drawing once
            // the command ends. The disabled objects stay in objectsWeight until the next run.
            DisplayPipeline.DrawForeground -= DisplayPipeline_DrawForeground;
            foreach (var _o in objectsWeight)
            {
                _o.Enable = false;
            }

            return Rhino.Commands.Result.Success;
        }
    }
}
