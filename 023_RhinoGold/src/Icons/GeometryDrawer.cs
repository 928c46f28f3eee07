/*
 * Draws Rhino geometry (breps, extrusions, meshes and curves) into a viewport during a display
 * draw event, and picks materials and wire drawing from the viewport's current display style. Many
 * overloads fill in default colors and materials from RhinoGoldSettings or the current layer, wrap
 * single objects in one-element arrays, and then pass the work to a few core methods: the
 * GeometryBase sorter, the mesh core, the single-transform and multi-transform brep cores, and the
 * curve core. Each core wraps its drawing in PushModelTransform and PopModelTransform so the
 * pipeline's model transform stack ends as it began. Bounding-box helpers add geometry to
 * CalculateBoundingBox events so the viewport bounds include it. FindDisplayMode and
 * ApplyDisplayMode map a DisplayStyle back to an installed display mode.
 */
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using EvroTra;
using System.Collections.Generic;
using System.Drawing;
using System;
using System.Linq;

namespace Icons
{
    /// <summary>
    /// Holds no state of its own; every default is read from RhinoGoldSettings.Settings or the
    /// active document at the moment of the call.
    /// </summary>
    internal static class GeometryDrawer
    {
        /// <summary>
        /// Sorts mixed geometry into brep, mesh and curve lists and draws each list once, so a
        /// batch costs at most three core calls. Breps ignore drawWires because the brep core draws
        /// wires whenever its style calls for them. Any exception is caught here, so a failure ends
        /// this call but does not reach the draw event.
        /// </summary>
        internal static void DrawGeometry(IEnumerable<GeometryBase> geometries, DrawEventArgs args, Color wireColor, DisplayMaterial shadedMaterial, DisplayMaterial ghostedMaterial, DisplayMaterial renderedMaterial, DisplayMaterial xrayMaterial, Transform transform, bool drawWires)
        {
            List<Brep> breps = new List<Brep>();
            List<Mesh> meshes = new List<Mesh>();
            List<Curve> curves = new List<Curve>();

            // A null sequence draws nothing; null items inside it are skipped one by one below.
            if (geometries == null)
            {
                return;
            }

            try
            {
                foreach (GeometryBase item in geometries)
                {
                    if (item == null)
                    {
                        continue;
                    }

                    // Sorting is by ObjectType. Any type not listed, for example points, falls
                    // through and is not drawn.
                    switch (item.ObjectType)
                    {
                        case Rhino.DocObjects.ObjectType.Extrusion:
                            Extrusion extrusion = item as Extrusion;

                            if (extrusion != null)
                            {
                                // Extrusions become breps so they share the brep path and its
                                // materials.
                                breps.Add(extrusion.ToBrep());
                            }
                            break;
                        case Rhino.DocObjects.ObjectType.Brep:
                            // A null from this cast is not checked here; the brep core skips nulls
                            // itself, as the mesh and curve cores do for their own lists.
                            breps.Add(item as Brep);
                            break;
                        case Rhino.DocObjects.ObjectType.Mesh:
                            meshes.Add(item as Mesh);
                            break;
                        case Rhino.DocObjects.ObjectType.Curve:
                            curves.Add(item as Curve);
                            break;
                    }
                }

                // Breps are drawn first, then meshes, then curves, so in draw order the curves
                // come last.
                if (breps.Any()) DrawObjects(breps, args, wireColor, shadedMaterial, ghostedMaterial, renderedMaterial, xrayMaterial, transform);
                if (meshes.Any()) DrawObjects(meshes, args, wireColor, shadedMaterial, ghostedMaterial, renderedMaterial, xrayMaterial, transform, drawWires);
                // Curves take the wire color but the thickness of the current pipeline, so their
                // width follows the display mode.
                if (curves.Any()) DrawObjects(curves, args, wireColor, args.Display.DisplayPipelineAttributes.CurveThickness, transform);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Uses the settings' wireframe color and all four default materials, with the identity
        /// transform.
        /// </summary>
        internal static void DrawGeometry(IEnumerable<GeometryBase> geometries, bool drawWires, DrawEventArgs args)
        {
            DrawGeometry(geometries,
                args,
                RhinoGoldSettings.Settings.ColorWireframeDefault,
                RhinoGoldSettings.Settings.DisplayMaterialShadedDefault,
                RhinoGoldSettings.Settings.DisplayMaterialGhostedDefault,
                RhinoGoldSettings.Settings.DisplayMaterialRenderedDefault,
                RhinoGoldSettings.Settings.DisplayMaterialXRayDefault,
                Transform.Identity,
                drawWires);
        }

        /// <summary>
        /// Same as the overload above with wires turned on.
        /// </summary>
        internal static void DrawGeometry(IEnumerable<GeometryBase> geometries, DrawEventArgs args)
        {
            DrawGeometry(geometries, true, args);
        }

        /// <summary>
        /// The single material fills only the rendered slot, by way of the overload below.
        /// </summary>
        internal static void DrawGeometry(IEnumerable<GeometryBase> geometries, DrawEventArgs args, DisplayMaterial material, bool drawWires = true)
        {
            DrawGeometry(geometries,
                args,
                material,
                Transform.Identity,
                drawWires);
        }

        /// <summary>
        /// Unlike most overloads, the wire color here is the current layer's color in the active
        /// document, so a document must be open. The given material replaces only the rendered
        /// slot, and the cores use that slot only for the Wireframe style. In a Shaded viewport,
        /// for example, the default shaded material is used and the given material has no effect.
        /// </summary>
        internal static void DrawGeometry(IEnumerable<GeometryBase> geometries, DrawEventArgs args, DisplayMaterial material, Transform transform, bool drawWires)
        {
            DrawGeometry(geometries,
                args,
                RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color,
                RhinoGoldSettings.Settings.DisplayMaterialShadedDefault,
                RhinoGoldSettings.Settings.DisplayMaterialGhostedDefault,
                material,
                RhinoGoldSettings.Settings.DisplayMaterialXRayDefault,
                transform,
                drawWires);
        }

        /// <summary>
        /// Wraps one object in an array. A null object becomes a null element, which the sorter
        /// skips.
        /// </summary>
        internal static void DrawGeometry(GeometryBase geometry, DrawEventArgs args, DisplayMaterial material, Transform transform, bool drawWires = true)
        {
            DrawGeometry(new GeometryBase[] { geometry }, args, material, transform, drawWires);
        }

        /// <summary>
        /// Shortcut with the identity transform and wires on.
        /// </summary>
        internal static void DrawGeometry(GeometryBase geometry, DrawEventArgs args, DisplayMaterial material) { DrawGeometry(geometry, args, material, Transform.Identity, true); }

        /// <summary>
        /// Calls the mesh core with the identity transform.
        /// </summary>
        internal static void DrawObjects(IEnumerable<Mesh> meshes, DrawEventArgs args, Color wireColor, DisplayMaterial shadedMaterial, DisplayMaterial ghostedMaterial, DisplayMaterial renderedMaterial, DisplayMaterial xrayMaterial, bool drawWires)
        {
            DrawObjects(meshes, args, wireColor, shadedMaterial, ghostedMaterial, renderedMaterial, xrayMaterial, Transform.Identity, drawWires);
        }

        /// <summary>
        /// Mesh core. Wireframe draws shaded meshes in the rendered material with no wires. Shaded
        /// and Ghosted draw their material and then wires if asked. CurvesOnly draws either wires
        /// or shaded meshes, never both. XRay draws the x-ray material plus optional wires. None
        /// matches no case and draws nothing. Exceptions are swallowed, and the finally block keeps
        /// the transform stack balanced.
        /// </summary>
        internal static void DrawObjects(IEnumerable<Mesh> meshes, DrawEventArgs args, Color wireColor, DisplayMaterial shadedMaterial, DisplayMaterial ghostedMaterial, DisplayMaterial renderedMaterial, DisplayMaterial xrayMaterial, Transform transform, bool drawWires)
        {
            if (meshes == null) return;

            // The style is read before the push, so an exception here leaves no transform pushed.
            GeometryDrawer.DisplayStyle style = GetDisplayStyle(args.Display.DisplayPipelineAttributes);

            // Push and pop test the same IsValid value, so they always pair. Identity is valid and
            // is pushed like any other transform.
            if (transform.IsValid) args.Display.PushModelTransform(transform);
            try
            {
                switch (style)
                {
                    case GeometryDrawer.DisplayStyle.Wireframe:
                        // A null material skips the whole style, including its wires.
                        if (renderedMaterial == null) break;
                        foreach (Mesh mesh in meshes)
                        {
                            if (mesh == null) continue;
                            args.Display.DrawMeshShaded(mesh, renderedMaterial);
                        }
                        break;
                    case GeometryDrawer.DisplayStyle.Shaded:
                        if (shadedMaterial == null) break;
                        foreach (Mesh mesh in meshes)
                        {
                            if (mesh == null) continue;
                            args.Display.DrawMeshShaded(mesh, shadedMaterial);
                            if (drawWires)
                                args.Display.DrawMeshWires(mesh, wireColor);
                        }
                        break;
                    case GeometryDrawer.DisplayStyle.Ghosted:
                        if (ghostedMaterial == null) break;
                        foreach (Mesh mesh in meshes)
                        {
                            if (mesh == null) continue;
                            args.Display.DrawMeshShaded(mesh, ghostedMaterial);
                            if (drawWires)
                                args.Display.DrawMeshWires(mesh, wireColor);
                        }
                        break;
                    case GeometryDrawer.DisplayStyle.CurvesOnly:
                        // An empty wire color turns wires off, and meshes are then drawn shaded.
                        // Example: CurvesOnly, drawWires true and Color.Empty lead to
                        // DrawMeshShaded with shadedMaterial. Only the local copy of drawWires
                        // changes.
                        if (drawWires && wireColor == Color.Empty) drawWires = false;
                        // This check runs even when only wires would be drawn, so drawWires true
                        // with a null shaded material draws nothing.
                        if (shadedMaterial == null) break;
                        foreach (Mesh mesh in meshes)
                        {
                            if (mesh == null) continue;
                            if (drawWires)
                                args.Display.DrawMeshWires(mesh, wireColor);
                            else
                                args.Display.DrawMeshShaded(mesh, shadedMaterial);
                        }
                        break;
                    case GeometryDrawer.DisplayStyle.XRay:
                        if (renderedMaterial == null) break;
                        foreach (Mesh mesh in meshes)
                        {
                            // Meshes in an x-ray viewport use the x-ray material, with wires on
                            // top when asked.
                            args.Display.DrawMeshShaded(mesh, xrayMaterial);
                            if (drawWires)
                                args.Display.DrawMeshWires(mesh, wireColor);
                        }
                        break;
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                // Pops only when the matching push happened above.
                if (transform.IsValid) args.Display.PopModelTransform();
            }
        }

        /// <summary>
        /// Passes the material as the rendered slot, with the identity transform, to the overload
        /// at 209.
        /// </summary>
        internal static void DrawObjects(IEnumerable<Mesh> meshes, DrawEventArgs args, DisplayMaterial material, bool drawWires)
        {
            DrawObjects(meshes, args, material, Transform.Identity, drawWires);
        }

        /// <summary>
        /// Draws the same mesh once per transform, each with its own push and pop. A null list
        /// throws in the foreach.
        /// </summary>
        internal static void DrawObjects(Mesh mesh, DrawEventArgs args, DisplayMaterial material, List<Transform> transforms, bool drawWires)
        {
            foreach (Transform xform in transforms)
            {
                DrawObjects(mesh, args, material, xform, drawWires);
            }
        }

        /// <summary>
        /// Wraps one mesh and passes it on with the given transform.
        /// </summary>
        internal static void DrawObjects(Mesh mesh, DrawEventArgs args, DisplayMaterial material, Transform transform, bool drawWires)
        {
            DrawObjects(new Mesh[] { mesh }, args, material, transform, drawWires);
        }

        /// <summary>
        /// Uses the settings' defaults for every slot except rendered, which takes the given
        /// material.
        /// </summary>
        internal static void DrawObjects(IEnumerable<Mesh> meshes, DrawEventArgs args, DisplayMaterial material, Transform transform, bool drawWires)
        {
            DrawObjects(meshes, args,
                RhinoGoldSettings.Settings.ColorWireframeDefault,
                RhinoGoldSettings.Settings.DisplayMaterialShadedDefault,
                RhinoGoldSettings.Settings.DisplayMaterialGhostedDefault,
                material,
                RhinoGoldSettings.Settings.DisplayMaterialXRayDefault,
                transform,
                drawWires);
        }

        /// <summary>
        /// Single-mesh form that uses the default x-ray material and the identity transform.
        /// </summary>
        internal static void DrawObjects(Mesh mesh, DrawEventArgs args, Color wireColor, DisplayMaterial shadedMaterial, DisplayMaterial ghostedMaterial, DisplayMaterial renderedMaterial, bool drawWires)
        {
            DrawObjects(new Mesh[] { mesh }, args, wireColor, shadedMaterial, ghostedMaterial, renderedMaterial, RhinoGoldSettings.Settings.DisplayMaterialXRayDefault, drawWires);
        }

        /// <summary>
        /// Uses every default, with wires on.
        /// </summary>
        internal static void DrawObjects(IEnumerable<Mesh> meshes, DrawEventArgs args)
        {
            DrawObjects(meshes, args,
                RhinoGoldSettings.Settings.ColorWireframeDefault,
                RhinoGoldSettings.Settings.DisplayMaterialShadedDefault,
                RhinoGoldSettings.Settings.DisplayMaterialGhostedDefault,
                RhinoGoldSettings.Settings.DisplayMaterialRenderedDefault,
                RhinoGoldSettings.Settings.DisplayMaterialXRayDefault,
                true);
        }

        /// <summary>
        /// Wraps one mesh for the all-defaults overload.
        /// </summary>
        internal static void DrawObjects(Mesh mesh, DrawEventArgs args)
        {
            DrawObjects(new Mesh[] { mesh }, args);
        }

        /// <summary>
        /// Same as the 209 path but with wires always on; args comes last here.
        /// </summary>
        internal static void DrawObjects(IEnumerable<Mesh> meshes, DisplayMaterial material, Transform transform, DrawEventArgs args)
        {
            DrawObjects(meshes, args,
                RhinoGoldSettings.Settings.ColorWireframeDefault,
                RhinoGoldSettings.Settings.DisplayMaterialShadedDefault,
                RhinoGoldSettings.Settings.DisplayMaterialGhostedDefault,
                material,
                RhinoGoldSettings.Settings.DisplayMaterialXRayDefault,
                transform, true);
        }

        /// <summary>
        /// Wraps one mesh for the overload above.
        /// </summary>
        internal static void DrawObjects(Mesh mesh, DisplayMaterial material, Transform transform, DrawEventArgs args)
        {
            DrawObjects(new Mesh[] { mesh }, material, transform, args);
        }

        /// <summary>
        /// Calls the single-transform brep core with the identity transform.
        /// </summary>
        internal static void DrawObjects(IEnumerable<Brep> breps, DrawEventArgs args, Color wireColor, DisplayMaterial shadedMaterial, DisplayMaterial ghostedMaterial, DisplayMaterial renderedMaterial, DisplayMaterial xrayMaterial)
        {
            DrawObjects(breps, args, wireColor, shadedMaterial, ghostedMaterial, renderedMaterial, xrayMaterial, Transform.Identity);
        }

        /// <summary>
        /// Brep core for one transform. It skips null and invalid breps. Shaded, Ghosted and XRay
        /// always draw wires after the shaded pass, CurvesOnly draws only wires, Wireframe draws
        /// only the rendered material, and None draws nothing. Unlike the mesh core, it does not
        /// null-check materials and always pushes the transform without testing IsValid.
        /// </summary>
        internal static void DrawObjects(IEnumerable<Brep> breps, DrawEventArgs args, Color wireColor, DisplayMaterial shadedMaterial, DisplayMaterial ghostedMaterial, DisplayMaterial renderedMaterial, DisplayMaterial xrayMaterial, Transform transform)
        {
            if (breps == null) return;

            try
            {
                GeometryDrawer.DisplayStyle style = GetDisplayStyle(args.Display.DisplayPipelineAttributes);
                // Pushed before the switch. The finally block pops it for every style, None
                // included.
                args.Display.PushModelTransform(transform);
                switch (style)
                {
                    case GeometryDrawer.DisplayStyle.Wireframe:
                        foreach (Brep brep in breps)
                        {
                            // Invalid breps are left out here, so a bad brep in the batch does not
                            // stop the others.
                            if (brep != null && brep.IsValid)
                            {
                                args.Display.DrawBrepShaded(brep, renderedMaterial);
                            }
                        }
                        break;
                    case GeometryDrawer.DisplayStyle.Shaded:
                        foreach (Brep brep in breps)
                        {
                            if (brep != null && brep.IsValid)
                            {
                                args.Display.DrawBrepShaded(brep, shadedMaterial);
                                args.Display.DrawBrepWires(brep, wireColor);
                            }
                        }
                        break;
                    case GeometryDrawer.DisplayStyle.Ghosted:
                        foreach (Brep brep in breps)
                        {
                            if (brep != null && brep.IsValid)
                            {
                                args.Display.DrawBrepShaded(brep, ghostedMaterial);
                                args.Display.DrawBrepWires(brep, wireColor);
                            }
                        }
                        break;
                    case GeometryDrawer.DisplayStyle.CurvesOnly:
                        foreach (Brep brep in breps)
                        {
                            if (brep != null && brep.IsValid)
                                args.Display.DrawBrepWires(brep, wireColor);
                        }
                        break;
                    case GeometryDrawer.DisplayStyle.XRay:
                        foreach (Brep brep in breps)
                        {
                            if (brep != null && brep.IsValid)
                            {
                                args.Display.DrawBrepShaded(brep, xrayMaterial);
                                args.Display.DrawBrepWires(brep, wireColor);
                            }
                        }
                        break;
                }
            }
            catch
            {

            }
            finally
            {
                args.Display.PopModelTransform();
            }
        }

        /// <summary>
        /// Fills the default slots and sends one brep with a transform list to the multi-transform
        /// core.
        /// </summary>
        internal static void DrawObjects(Brep brep, DrawEventArgs args, DisplayMaterial material, List<Transform> transforms)
        {
            DrawObjects(brep, args,
                RhinoGoldSettings.Settings.ColorWireframeDefault,
                RhinoGoldSettings.Settings.DisplayMaterialShadedDefault,
                RhinoGoldSettings.Settings.DisplayMaterialGhostedDefault,
                material,
                RhinoGoldSettings.Settings.DisplayMaterialXRayDefault,
                transforms);
        }

        /// <summary>
        /// The one-element array fits ICollection&lt;Brep&gt;, which selects the multi-transform
        /// core.
        /// </summary>
        internal static void DrawObjects(Brep brep, DrawEventArgs args, Color wireColor, DisplayMaterial shadedMaterial, DisplayMaterial ghostedMaterial, DisplayMaterial renderedMaterial, DisplayMaterial xrayMaterial, List<Transform> transforms)
        {
            DrawObjects(new Brep[] { brep }, args, wireColor, shadedMaterial, ghostedMaterial, renderedMaterial, xrayMaterial, transforms);
        }

        /// <summary>
        /// Same defaults as 331, for a collection of breps.
        /// </summary>
        internal static void DrawObjects(ICollection<Brep> breps, DrawEventArgs args, DisplayMaterial material, List<Transform> transforms)
        {
            DrawObjects(breps, args,
                RhinoGoldSettings.Settings.ColorWireframeDefault,
                RhinoGoldSettings.Settings.DisplayMaterialShadedDefault,
                RhinoGoldSettings.Settings.DisplayMaterialGhostedDefault,
                material,
                RhinoGoldSettings.Settings.DisplayMaterialXRayDefault,
                transforms);
        }

        /// <summary>
        /// Multi-transform brep core. It draws the whole collection once under each transform,
        /// pushing and popping around each pass. Example: 3 breps and 2 transforms in Shaded give 6
        /// shaded draws, 6 wire draws and 2 push/pop pairs. Nulls are filtered, but brep validity
        /// is not checked, unlike the single-transform core.
        /// </summary>
        internal static void DrawObjects(ICollection<Brep> breps, DrawEventArgs args, Color wireColor, DisplayMaterial shadedMaterial, DisplayMaterial ghostedMaterial, DisplayMaterial renderedMaterial, DisplayMaterial xrayMaterial, List<Transform> transforms)
        {
            // A null transform list or an empty or null brep collection draws nothing.
            if (transforms == null) return;
            var style = GetDisplayStyle(args.Display.DisplayPipelineAttributes);
            if (breps == null || !breps.Any()) return;
            switch (style)
            {
                // As in the single-transform core, Wireframe shows the rendered material with no
                // wires.
                case GeometryDrawer.DisplayStyle.Wireframe:
                    foreach (Transform transform in transforms)
                    {
                        args.Display.PushModelTransform(transform);
                        foreach (Brep brep in breps.Where(candidate => candidate != null))
                        {
                            args.Display.DrawBrepShaded(brep, renderedMaterial);
                        }
                        args.Display.PopModelTransform();
                    }
                    break;
                case GeometryDrawer.DisplayStyle.Shaded:
                    foreach (Transform transform in transforms)
                    {
                        args.Display.PushModelTransform(transform);
                        foreach (Brep brep in breps.Where(candidate => candidate != null))
                        {
                            args.Display.DrawBrepShaded(brep, shadedMaterial);
                            args.Display.DrawBrepWires(brep, wireColor);
                        }
                        args.Display.PopModelTransform();
                    }
                    break;
                case GeometryDrawer.DisplayStyle.Ghosted:
                    foreach (Transform transform in transforms)
                    {
                        args.Display.PushModelTransform(transform);
                        foreach (Brep brep in breps.Where(candidate => candidate != null))
                        {
                            args.Display.DrawBrepShaded(brep, ghostedMaterial);
                            args.Display.DrawBrepWires(brep, wireColor);
                        }
                        args.Display.PopModelTransform();
                    }
                    break;
                // CurvesOnly draws only the brep wires under each transform.
                case GeometryDrawer.DisplayStyle.CurvesOnly:
                    foreach (Transform transform in transforms)
                    {
                        args.Display.PushModelTransform(transform);
                        foreach (Brep brep in breps.Where(candidate => candidate != null))
                        {
                            args.Display.DrawBrepWires(brep, wireColor);
                        }
                        args.Display.PopModelTransform();
                    }
                    break;
                case GeometryDrawer.DisplayStyle.XRay:
                    foreach (Transform transform in transforms)
                    {
                        args.Display.PushModelTransform(transform);
                        foreach (Brep brep in breps.Where(candidate => candidate != null))
                        {
                            args.Display.DrawBrepShaded(brep, xrayMaterial);
                            args.Display.DrawBrepWires(brep, wireColor);
                        }
                        args.Display.PopModelTransform();
                    }
                    break;
            }

        }

        /// <summary>
        /// Wraps one brep for the IEnumerable overload at 452.
        /// </summary>
        internal static void DrawObjects(Brep brep, DrawEventArgs args, DisplayMaterial material)
        {
            DrawObjects(new Brep[] { brep }, args, material);
        }

        /// <summary>
        /// Anything with a brep form goes down the brep path, either by a direct cast or by
        /// Brep.TryConvertBrep. A null conversion result becomes a null element, which the brep
        /// core skips. Other meshes go down the mesh path. Anything else throws
        /// NotImplementedException.
        /// </summary>
        internal static void DrawObjects(GeometryBase geometry, DrawEventArgs args, DisplayMaterial material, bool drawWires)
        {
            if (geometry == null) return;
            if (geometry.HasBrepForm)
                DrawObjects(new Brep[] { geometry as Brep ?? Brep.TryConvertBrep(geometry) }, args, material);
            else if (geometry is Mesh)
                DrawObjects(new Mesh[] { geometry as Mesh }, args, material, drawWires);
            else throw new NotImplementedException();
        }

        /// <summary>
        /// Same as above with wires on for meshes.
        /// </summary>
        internal static void DrawObjects(GeometryBase geometry, DrawEventArgs args, DisplayMaterial material)
        {
            DrawObjects(geometry, args, material, true);
        }

        /// <summary>
        /// Wraps one brep for the overload at 507.
        /// </summary>
        internal static void DrawObjects(Brep brep, DrawEventArgs args, DisplayMaterial material, Transform transform)
        {
            DrawObjects(new Brep[] { brep }, args, material, transform);
        }

        /// <summary>
        /// Default slots with the given material as rendered, identity transform.
        /// </summary>
        internal static void DrawObjects(IEnumerable<Brep> breps, DrawEventArgs args, DisplayMaterial material)
        {
            DrawObjects(breps, args,
                RhinoGoldSettings.Settings.ColorWireframeDefault,
                RhinoGoldSettings.Settings.DisplayMaterialShadedDefault,
                RhinoGoldSettings.Settings.DisplayMaterialGhostedDefault,
                material,
                RhinoGoldSettings.Settings.DisplayMaterialXRayDefault);
        }

        /// <summary>
        /// Mesh counterpart of 452, with wires on.
        /// </summary>
        internal static void DrawObjects(IEnumerable<Mesh> meshes, DrawEventArgs args, DisplayMaterial material)
        {
            DrawObjects(meshes, args,
                RhinoGoldSettings.Settings.ColorWireframeDefault,
                RhinoGoldSettings.Settings.DisplayMaterialShadedDefault,
                RhinoGoldSettings.Settings.DisplayMaterialGhostedDefault,
                material,
                RhinoGoldSettings.Settings.DisplayMaterialXRayDefault,
                true);
        }

        /// <summary>
        /// Mesh counterpart of 507, with wires on.
        /// </summary>
        internal static void DrawObjects(IEnumerable<Mesh> meshes, DrawEventArgs args, DisplayMaterial material, Transform transform)
        {
            DrawObjects(meshes, args,
                RhinoGoldSettings.Settings.ColorWireframeDefault,
                RhinoGoldSettings.Settings.DisplayMaterialShadedDefault,
                RhinoGoldSettings.Settings.DisplayMaterialGhostedDefault,
                material,
                RhinoGoldSettings.Settings.DisplayMaterialXRayDefault,
                transform,
                true);
        }

        /// <summary>
        /// All default materials under the given transform.
        /// </summary>
        internal static void DrawObjects(IEnumerable<Brep> breps, DrawEventArgs args, Transform transform)
        {
            DrawObjects(breps, args,
                RhinoGoldSettings.Settings.ColorWireframeDefault,
                RhinoGoldSettings.Settings.DisplayMaterialShadedDefault,
                RhinoGoldSettings.Settings.DisplayMaterialGhostedDefault,
                RhinoGoldSettings.Settings.DisplayMaterialRenderedDefault,
                RhinoGoldSettings.Settings.DisplayMaterialXRayDefault,
                transform);
        }

        /// <summary>
        /// Single-brep form of 485.
        /// </summary>
        internal static void DrawObjects(Brep brep, DrawEventArgs args, Transform transform)
        {
            DrawObjects(new Brep[] { brep }, args,
                RhinoGoldSettings.Settings.ColorWireframeDefault,
                RhinoGoldSettings.Settings.DisplayMaterialShadedDefault,
                RhinoGoldSettings.Settings.DisplayMaterialGhostedDefault,
                RhinoGoldSettings.Settings.DisplayMaterialRenderedDefault,
                RhinoGoldSettings.Settings.DisplayMaterialXRayDefault,
                transform);
        }

        /// <summary>
        /// Given material as rendered, under the given transform.
        /// </summary>
        internal static void DrawObjects(IEnumerable<Brep> breps, DrawEventArgs args, DisplayMaterial material, Transform transform)
        {
            DrawObjects(breps, args,
                RhinoGoldSettings.Settings.ColorWireframeDefault,
                RhinoGoldSettings.Settings.DisplayMaterialShadedDefault,
                RhinoGoldSettings.Settings.DisplayMaterialGhostedDefault,
                material,
                RhinoGoldSettings.Settings.DisplayMaterialXRayDefault,
                transform);
        }

        /// <summary>
        /// One brep with caller colors and the default x-ray material.
        /// </summary>
        internal static void DrawObjects(Brep brep, DrawEventArgs args, Color wireColor, DisplayMaterial shadedMaterial, DisplayMaterial ghostedMaterial, DisplayMaterial renderedMaterial)
        {
            DrawObjects(new Brep[] { brep }, args, wireColor, shadedMaterial, ghostedMaterial, renderedMaterial, RhinoGoldSettings.Settings.DisplayMaterialXRayDefault);
        }

        /// <summary>
        /// All defaults, identity transform.
        /// </summary>
        internal static void DrawObjects(IEnumerable<Brep> breps, DrawEventArgs args)
        {
            DrawObjects(breps, args,
                RhinoGoldSettings.Settings.ColorWireframeDefault,
                RhinoGoldSettings.Settings.DisplayMaterialShadedDefault,
                RhinoGoldSettings.Settings.DisplayMaterialGhostedDefault,
                RhinoGoldSettings.Settings.DisplayMaterialRenderedDefault,
                RhinoGoldSettings.Settings.DisplayMaterialXRayDefault);
        }

        /// <summary>
        /// Wraps one brep for 523.
        /// </summary>
        internal static void DrawObjects(Brep brep, DrawEventArgs args)
        {
            DrawObjects(new Brep[] { brep }, args);
        }

        /// <summary>
        /// Select converts each extrusion lazily, while the brep core iterates inside its try
        /// block. A null extrusion in the sequence therefore throws there and ends the batch
        /// quietly, but a null sequence throws here, before any drawing.
        /// </summary>
        internal static void DrawObjects(IEnumerable<Extrusion> extrusions, DrawEventArgs args, Color wireColor, DisplayMaterial shadedMaterial, DisplayMaterial ghostedMaterial, DisplayMaterial renderedMaterial)
        {
            DrawObjects(extrusions.Select(extrusion => extrusion.ToBrep()), args, wireColor, shadedMaterial, ghostedMaterial, renderedMaterial, RhinoGoldSettings.Settings.DisplayMaterialXRayDefault);
        }

        /// <summary>
        /// Given material as rendered for extrusions.
        /// </summary>
        internal static void DrawObjects(IEnumerable<Extrusion> extrusions, DrawEventArgs args, DisplayMaterial material)
        {
            DrawObjects(extrusions, args,
                RhinoGoldSettings.Settings.ColorWireframeDefault,
                RhinoGoldSettings.Settings.DisplayMaterialShadedDefault,
                RhinoGoldSettings.Settings.DisplayMaterialGhostedDefault,
                material);
        }

        /// <summary>
        /// Wraps one extrusion.
        /// </summary>
        internal static void DrawObjects(Extrusion extrusion, DrawEventArgs args, Color wireColor, DisplayMaterial shadedMaterial, DisplayMaterial ghostedMaterial, DisplayMaterial renderedMaterial)
        {
            DrawObjects(new Extrusion[] { extrusion }, args, wireColor, shadedMaterial, ghostedMaterial, renderedMaterial);
        }

        /// <summary>
        /// All default materials for extrusions.
        /// </summary>
        internal static void DrawObjects(IEnumerable<Extrusion> extrusions, DrawEventArgs args)
        {
            DrawObjects(extrusions, args,
                RhinoGoldSettings.Settings.ColorWireframeDefault,
                RhinoGoldSettings.Settings.DisplayMaterialShadedDefault,
                RhinoGoldSettings.Settings.DisplayMaterialGhostedDefault,
                RhinoGoldSettings.Settings.DisplayMaterialRenderedDefault);
        }

        /// <summary>
        /// Wraps one extrusion for 557.
        /// </summary>
        internal static void DrawObjects(Extrusion extrusion, DrawEventArgs args)
        {
            DrawObjects(new Extrusion[] { extrusion }, args);
        }

        /// <summary>
        /// Curve core. It always pushes the transform, draws each non-null curve in one color and
        /// thickness, and then pops. There is no try block.
        /// </summary>
        internal static void DrawObjects(IEnumerable<Curve> curves, DrawEventArgs args, Color color, int thickness, Transform transform)
        {
            if (curves == null) return;
            args.Display.PushModelTransform(transform);
            {
                foreach (Curve curve in curves)
                {
                    if (curve == null) continue;
                    args.Display.DrawCurve(curve, color, thickness);
                }
            }
            args.Display.PopModelTransform();
        }

        /// <summary>
        /// Identity-transform form of the curve core.
        /// </summary>
        internal static void DrawObjects(IEnumerable<Curve> curves, DrawEventArgs args, Color color, int thickness)
        {
            DrawObjects(curves, args, color, thickness, Transform.Identity);
        }

        /// <summary>
        /// Wraps one curve.
        /// </summary>
        internal static void DrawObjects(Curve curve, DrawEventArgs args, Color color, int thickness)
        {
            DrawObjects(new Curve[] { curve }, args, color, thickness);
        }

        /// <summary>
        /// Color and thickness both come from the current pipeline, so curves match the viewport's
        /// own curves.
        /// </summary>
        internal static void DrawObjects(IEnumerable<Curve> curves, DrawEventArgs args)
        {
            DrawObjects(curves, args, args.Display.DisplayPipelineAttributes.CurveColor, args.Display.DisplayPipelineAttributes.CurveThickness);
        }

        /// <summary>
        /// Caller color with the pipeline's thickness.
        /// </summary>
        internal static void DrawObjects(IEnumerable<Curve> curves, DrawEventArgs args, Color color)
        {
            DrawObjects(curves, args, color, args.Display.DisplayPipelineAttributes.CurveThickness);
        }

        /// <summary>
        /// Single curve with the pipeline's color and thickness.
        /// </summary>
        internal static void DrawObjects(Curve curve, DrawEventArgs args)
        {
            DrawObjects(new Curve[] { curve }, args, args.Display.DisplayPipelineAttributes.CurveColor, args.Display.DisplayPipelineAttributes.CurveThickness);
        }

        /// <summary>
        /// Grows the event's box by the quick (non-accurate) box of each non-null item, so the
        /// viewport bounds include the drawn geometry.
        /// </summary>
        internal static void CalculateBoundingBox(IEnumerable<GeometryBase> geometries, CalculateBoundingBoxEventArgs args)
        {
            if (geometries != null)
            {
                foreach (GeometryBase item in geometries)
                {
                    if (item != null) args.IncludeBoundingBox(item.GetBoundingBox(false));
                }
            }
        }

        /// <summary>
        /// Pairs geometry i with transform i. Each box is computed in object space and then
        /// transformed, which gives the axis-aligned box around its moved corners. Example: a unit
        /// cube rotated 45° about Z gives a box about 1.414 wide in X and Y.
        /// </summary>
        internal static void CalculateBoundingBox(IEnumerable<GeometryBase> geometries, IEnumerable<Transform> transforms, CalculateBoundingBoxEventArgs args)
        {
            if (geometries == null) return;


            // Arrays are reused as they are; other sequences are copied once so they can be
            // indexed.
            GeometryBase[] geometryArray = geometries as GeometryBase[] ?? geometries.ToArray();
            Transform[] transformArray = transforms as Transform[] ?? transforms.ToArray();

            // Needs at least as many transforms as geometries; extra transforms are ignored.
            for (int index = 0; index < geometryArray.Count(); index++)
            {
                GeometryBase item = geometryArray[index];
                if (item == null) continue;
                Transform xform = transformArray[index];
                // A failure while boxing one item skips only that item.
                try
                {
                    BoundingBox box = item.GetBoundingBox(false);
                    box.Transform(xform);
                    args.IncludeBoundingBox(box);
                }
                catch (Exception)
                {
                    continue;
                }
            }
        }

        /// <summary>
        /// Single-object form; null adds nothing.
        /// </summary>
        internal static void CalculateBoundingBox(GeometryBase geometry, CalculateBoundingBoxEventArgs args)
        {
            if (geometry != null) args.IncludeBoundingBox(geometry.GetBoundingBox(false));
        }

        /// <summary>
        /// Classifies a pipeline. The English name is tested first against three StringTable2
        /// entries: the first two give Wireframe and the third gives Ghosted. Only after that do
        /// the flags decide: shading on gives XRay if XrayAllObjects is set and Shaded otherwise,
        /// and shading off gives CurvesOnly if curves are shown and None otherwise. Because names
        /// come first, a named mode with shading on still counts as Wireframe or Ghosted.
        /// </summary>
        internal static GeometryDrawer.DisplayStyle GetDisplayStyle(DisplayPipelineAttributes attributes)
        {
            if (attributes.EnglishName == StringTable2.ReadString(52846)) return GeometryDrawer.DisplayStyle.Wireframe;
            else if (attributes.EnglishName == StringTable2.ReadString(52875)) return GeometryDrawer.DisplayStyle.Wireframe;
            else if (attributes.EnglishName == StringTable2.ReadString(52892)) return GeometryDrawer.DisplayStyle.Ghosted;
            else if (attributes.ShadingEnabled) return attributes.XrayAllObjects ? GeometryDrawer.DisplayStyle.XRay : GeometryDrawer.DisplayStyle.Shaded;
            else return attributes.ShowCurves ? GeometryDrawer.DisplayStyle.CurvesOnly : GeometryDrawer.DisplayStyle.None;
        }

        /// <summary>
        /// Builds a map from style to the first installed mode of that style, in GetDisplayModes
        /// order, so earlier modes win when several share a style. Returns null if no mode has the
        /// style.
        /// </summary>
        internal static DisplayModeDescription FindDisplayMode(GeometryDrawer.DisplayStyle style)
        {
            DisplayModeDescription[] modes = DisplayModeDescription.GetDisplayModes();
            Dictionary<GeometryDrawer.DisplayStyle, DisplayModeDescription> modesByStyle = new Dictionary<GeometryDrawer.DisplayStyle, DisplayModeDescription>(modes.Length);
            foreach (DisplayModeDescription mode in modes)
            {
                GeometryDrawer.DisplayStyle modeStyle = GetDisplayStyle(mode.DisplayAttributes);
                if (!modesByStyle.ContainsKey(modeStyle)) modesByStyle.Add(modeStyle, mode);
            }
            if (modesByStyle.ContainsKey(style)) return modesByStyle[style];
            else return null;
        }

        /// <summary>
        /// Finds the first installed mode that fits the style and sets it on all views or only the
        /// active view. The matching here differs from GetDisplayStyle. Wireframe matches only the
        /// second name id and Ghosted only the third. XRay, Shaded and CurvesOnly match by flags
        /// alone, so a named mode with shading on can be picked for Shaded. None has no case and
        /// never matches.
        /// </summary>
        internal static void ApplyDisplayMode(GeometryDrawer.DisplayStyle style, bool allViews)
        {

            DisplayModeDescription displayModeDescription = null;
            DisplayModeDescription[] displayModeDescriptions = Rhino.Display.DisplayModeDescription.GetDisplayModes();
            foreach (DisplayModeDescription mode in displayModeDescriptions)
            {
                switch (style)
                {
                    case GeometryDrawer.DisplayStyle.Wireframe:
                        if (mode.DisplayAttributes.EnglishName == StringTable2.ReadString(52875))
                            displayModeDescription = mode;
                        break;
                    case GeometryDrawer.DisplayStyle.Ghosted:
                        if (mode.DisplayAttributes.EnglishName == StringTable2.ReadString(52892))
                            displayModeDescription = mode;
                        break;
                    case GeometryDrawer.DisplayStyle.XRay:
                        if (mode.DisplayAttributes.XrayAllObjects && mode.DisplayAttributes.ShadingEnabled)
                            displayModeDescription = mode;
                        break;
                    case GeometryDrawer.DisplayStyle.Shaded:
                        if (!mode.DisplayAttributes.XrayAllObjects && mode.DisplayAttributes.ShadingEnabled)
                            displayModeDescription = mode;
                        break;
                    case GeometryDrawer.DisplayStyle.CurvesOnly:
                        if (!mode.DisplayAttributes.ShadingEnabled && mode.DisplayAttributes.ShowCurves)
                            displayModeDescription = mode;
                        break;
                }
                // Stops at the first match, so earlier modes take priority.
                if (displayModeDescription != null)
                {
                    break;
                }
            }

            // With no match, no viewport changes.
            if (displayModeDescription == null) return;

            // Uses the active document's views, so a document must be open.
            if (allViews)
            {
                foreach (RhinoView view in RhinoDoc.ActiveDoc.Views)
                {
                    view.ActiveViewport.DisplayMode = displayModeDescription;
                }
            }
            else RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.DisplayMode = displayModeDescription;
        }
        /// <summary>
        /// Styles as returned by GetDisplayStyle. None appears in no drawing switch, so nothing is
        /// drawn for it.
        /// </summary>
        internal enum DisplayStyle
        {
            /// <summary>
            /// Returned when the name test fails and both shading and curves are off.
            /// </summary>
            None = 0,
            Wireframe = 1,
            Shaded = 2,
            Ghosted = 3,
            XRay = 4,
            CurvesOnly = 5
        }
    }
}
