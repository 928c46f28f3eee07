/*
 * Applies a stored basket preset to this control and previews the computed basket in the Rhino
 * viewport. PresetClick finds a main gem curve from the object already held by
 * c3c23f39108f3b0490f1a063f734774ff, from a selected gem, or from a gem built from the preset's
 * template. It then checks the parameters, pushes them to the UI and to
 * cdadf13c00298fbe59d61d3930dbf79c9, and recomputes. AdvancedTabClick recomputes only while
 * c4f4c84c46f9024edb7e1d901ff1ecce1 is false and ce63b795b382b74521d5ebf69444c8725 is true. The
 * draw and bounding-box handlers read whatever GeometryResult and U and V curves the last Compute
 * left behind.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using Extension_Library;
using Rhino;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using RhinoGold.CommonFunctions;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Basket;
using EvroTra.Objects;
using EvroTra.Presets;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvroTra.Objects.Basket;
using Color = System.Drawing.Color;

namespace RhinoGold.Comandos.Jewellery.Basket
{
    public partial class BasketUserControl : RhinoGoldPresetsUserControl
    {
        /// <summary>
        /// Event triggered when a preset is pressed
        /// </summary>
        protected override void PresetClick()
        {
            // Nothing is done without the object that computes, or while
            // c4f4c84c46f9024edb7e1d901ff1ecce1 is set. The same flag also blocks the recompute in
            // AdvancedTabClick.
            if (cdadf13c00298fbe59d61d3930dbf79c9 == null || c4f4c84c46f9024edb7e1d901ff1ecce1)
                return;

            // Clearing this flag means a later AdvancedTabClick will not recompute until something
            // sets it again.
            ce63b795b382b74521d5ebf69444c8725 = false;
            BasketPreset preset = new BasketPreset(_presetPath);

            #region Main Gem
            if (c3c23f39108f3b0490f1a063f734774ff.RhinoObjects.Any())
            {
                // Only the first held object is used. If its geometry is not a curve it is tried
                // as an IGem, and if neither yields a curve the preset keeps its own main curve.
                Curve curve = c3c23f39108f3b0490f1a063f734774ff.RhinoObjects[0].Geometry as Curve;
                if (curve == null)
                {
                    var gem = c3c23f39108f3b0490f1a063f734774ff.RhinoObjects[0] as IGem;
                    if (gem != null)
                        curve = gem.GetCurve();
                }


                if (curve != null)
                {
                    preset.Parameters.SetMainCurve(curve);
                }
            }
            else
            {
                GemObject gemObject = null;
                var selected = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList();

                // If several gems are selected, the last one met in the selection wins.
                foreach (RhinoObject rhinoObject in selected)
                {
                    if (rhinoObject is GemObject)
                        gemObject = rhinoObject as GemObject;
                }

                if (gemObject == null)
                {
                    if (preset.MainGem != null)
                    {
                        GemTemplate template;
                        // The gem is built from the named library template and sized through
                        // SetUnifiedSize with the preset's girdle size.
                        if (Kernel.LibraryGemTemplates.FindByName(preset.MainGem.GemTempName, out template))
                        {
                            var gem = new Gem(template);
                            var sizeSet = gem.SetUnifiedSize(preset.MainGem.SizeInXGirdle);

                            gemObject = new GemObject(gem);

                            // The object is added first and then given the default gem material
                            // through ModifyAttributes, with the material source set to the object
                            // rather than its layer.
                            int materialIndex = Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(RhinoGoldSettings.Settings.DefaultGemMaterial, true);
                            var _attributes = new ObjectAttributes { MaterialSource = ObjectMaterialSource.MaterialFromObject, MaterialIndex = materialIndex };
                            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemObject);
                            cd9157f18417d363618b36f94c7425512 = gemObject.Id;
                            RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gemObject, _attributes, true);
                        }
                    }
                }

                // The selected gem, or the one just built. If the template name is not in the
                // library, no gem is created and the preset's own main curve is left as it was.
                if (gemObject != null)
                {
                    c3c23f39108f3b0490f1a063f734774ff.SetGemAndCabochonIDs(new List<Guid> { gemObject.Id });
                    preset.Parameters.SetMainCurve(gemObject.Gem.GetGemCurve());
                }
            }

            #endregion 

            // A preset with missing or invalid parameters stops here, after a gem may already have
            // been added to the document.
            if (preset.Parameters == null || !preset.Parameters.IsValid(false))
                return;

           
            // The UI is filled from the preset before computing, so the controls show the values
            // that produced the preview.
            SetUIParameters(preset.Parameters);

            cdadf13c00298fbe59d61d3930dbf79c9.Parameters = preset.Parameters;
            // Compute fills GeometryResult, which the draw handler reads on the redraw that
            // follows.
            var result = cdadf13c00298fbe59d61d3930dbf79c9.Compute(true);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }


        /// <summary>
        /// Event triggered when the advanced tab is clicked
        /// </summary>
        protected override void AdvancedTabClick()
        {
            if (cdadf13c00298fbe59d61d3930dbf79c9 == null)
                return;

            if (!c4f4c84c46f9024edb7e1d901ff1ecce1 && ce63b795b382b74521d5ebf69444c8725)
            {
                // With cafacb3da685a0990d4a8e0c605ff4205 empty, both selectors reload with null
                // and the flag is cleared. The recompute below therefore runs once, and the next
                // click skips it.
                if (cafacb3da685a0990d4a8e0c605ff4205 == Guid.Empty)
                {
                    c3c23f39108f3b0490f1a063f734774ff.LoadRhinoPreSelectedGeometry(null, false);
                    c77604863d68ff1886bee89d08357978e.LoadRhinoPreSelectedGeometry(null, false);
                    ce63b795b382b74521d5ebf69444c8725 = false;
                }

                var result = cdadf13c00298fbe59d61d3930dbf79c9.Compute(true);
                RhinoDoc.ActiveDoc.Views.Redraw();
            }

        }

        /// <summary>
        /// Meshes and breps are drawn shaded with cfdee7acb055f2ebdd09689ad3f089940, and other
        /// geometry types are skipped. The U curves are then drawn in dark orange and the V curves
        /// in yellow-green, both two pixels wide.
        /// </summary>
        void rhinoView_DrawObjectV(object sender, Rhino.Display.DrawEventArgs e)
        {
            if (cdadf13c00298fbe59d61d3930dbf79c9 == null || cdadf13c00298fbe59d61d3930dbf79c9.GeometryResult == null)
                return;

            // An InvalidOperationException, which foreach raises when its collection changes
            // during the loop, is swallowed. The frame keeps whatever was drawn up to that point.
            try
            {
                foreach (GeometryBase g in cdadf13c00298fbe59d61d3930dbf79c9.GeometryResult)
                {
                    if (g is Mesh)
                        e.Display.DrawMeshShaded(g as Mesh, cfdee7acb055f2ebdd09689ad3f089940);
                    else if (g is Brep)
                        e.Display.DrawBrepShaded(g as Brep, cfdee7acb055f2ebdd09689ad3f089940);
                }

                if (cdadf13c00298fbe59d61d3930dbf79c9.Parameters != null)
                {
                    if (cdadf13c00298fbe59d61d3930dbf79c9.Parameters.CurvesU != null)
                    {
                        foreach (Curve item in cdadf13c00298fbe59d61d3930dbf79c9.Parameters.CurvesU)
                        {
                            e.Display.DrawCurve(item, Color.DarkOrange, 2);
                        }
                    }
                }

                if (cdadf13c00298fbe59d61d3930dbf79c9.Parameters != null)
                {
                    if (cdadf13c00298fbe59d61d3930dbf79c9.Parameters.CurvesV != null)
                    {
                        foreach (Curve item in cdadf13c00298fbe59d61d3930dbf79c9.Parameters.CurvesV)
                        {
                            e.Display.DrawCurve(item, Color.YellowGreen, 2);
                        }
                    }
                }
            }
            catch (InvalidOperationException)
            {
                //Just to make sure nothing fails
            }
        }

        void rhinoView_CalculateBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            // Widening the view's box to the computed geometry keeps the preview from being
            // clipped by the view's extents.
            e.IncludeBoundingBox(RhinoObjects.GetBoundingBox(cdadf13c00298fbe59d61d3930dbf79c9.GeometryResult));
        }


        void rhinoView_CalculateBoundingBoxV(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            // Includes the same box as the other bounding-box handler.
            e.IncludeBoundingBox(RhinoObjects.GetBoundingBox(cdadf13c00298fbe59d61d3930dbf79c9.GeometryResult));
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The managed resource is released only on an explicit Dispose, not from a
                // finalizer.
                if (c4ec4a38c0cb4692a2a2c3bc84fa01b38 != null)
                {
                    c4ec4a38c0cb4692a2a2c3bc84fa01b38.Dispose();
                }
            }

            base.Dispose(disposing);
        }
    }

}
