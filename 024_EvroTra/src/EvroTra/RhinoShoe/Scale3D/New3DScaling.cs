/*
 * Turns a size range into 3D scale transforms computed from the combined bounding box of the sole
 * geometry. It either applies them to copies of the geometry or returns them alone. For each
 * target size the X and Y increments become ratios of the sole's extents, Z follows Y unless told
 * otherwise, and scaling is about a WorldXY plane placed at Base. Scale returns a result per size
 * with the scaled copies, while ScaleTransforms returns just the transforms for the same sizes.
 */
using System.Collections.Generic;
using Rhino.Geometry;
namespace EvroTra.RhinoShoe.Scale3D
{
    public static class Scale3D
    {
        /// <summary>
        /// Returns null when there are no parameters or no sole; an empty size range gives an empty
        /// list.
        /// </summary>
        public static List<Scale3DResult> Scale(Scale3DParameters parameters)
        {
            if (parameters == null || parameters.Sole == null)
            {
                return null;
            }
            var results = new List<Scale3DResult>();
            var xYfactors = parameters.Factor.GetScaleFactors(parameters.ActualSize, parameters.From, parameters.To,parameters.Step);

            // Extents come from the union of all sole boxes. A sole with zero X or Y extent
            // makes that ratio divide by zero and yields infinity or NaN.
            var soleBB = parameters.GetSoleBoundingBox();
            var surChangeX = soleBB.Max.X - soleBB.Min.X;
            var surChangeY = soleBB.Max.Y - soleBB.Min.Y;
            var surChangeZ = soleBB.Max.Z - soleBB.Min.Z;
      
            foreach (var scaleFactor in xYfactors)
            {
                var result = new Scale3DResult();
                // Example: a sole 260 long with XFactor 6.5 gives 266.5 / 260 = 1.025.
                result.Xfactor = (surChangeX + scaleFactor.XFactor) / surChangeX;
                result.Yfactor = (surChangeY + scaleFactor.YFactor) / surChangeY;
                // By default the height follows the width ratio, so the sole keeps its
                // cross-section proportions; only with ApplyYFactorInZ false and a sole with
                // height does Z use its own increment.
                result.Zfactor = result.Yfactor;
                if (!parameters.ApplyYFactorInZ && surChangeZ > 0)
                {
                    result.Zfactor = (surChangeZ + scaleFactor.ZFactor) / surChangeZ;
                }
                result.Size = scaleFactor.TargetSize;
                // Base set to Point3d.Unset leaves the plane at the world origin, which is also
                // where the constructor puts Base.
                var plane = Plane.WorldXY;
                if (parameters.Base != Point3d.Unset)
                {
                    plane.Origin = parameters.Base;
                }
                var scaleTransform = Transform.Scale(plane, result.Xfactor, result.Yfactor, result.Zfactor);
                // Sole copies are added before the other geometry, so ScaledCurves lists the sole
                // first.
                Scale2(parameters, scaleTransform,result);
                Scale1(parameters, scaleTransform,result );
                results.Add(result);
            }
            return results;
        }

        

      
        /// <summary>
        /// Adds a transformed duplicate of each extra geometry, leaving the originals untouched; a
        /// null or empty Scale list adds nothing.
        /// </summary>
        private static void Scale1(Scale3DParameters settings, Transform operationPlane, Scale3DResult result)
        {
           
            if (settings.Scale != null)
            {
                if (settings.Scale.Count > 0)
                {                   
                    foreach (var geometryBase in settings.Scale)
                    {
                        var duplicates = geometryBase.Duplicate();
                        duplicates.Transform(operationPlane);
                        result.ScaledCurves.Add(duplicates);
                    }
                }
            }
        }

        /// <summary>
        /// Does the same for the sole list, which Scale has already checked for null.
        /// </summary>
        private static void Scale2(Scale3DParameters settings, Transform operationPlane, Scale3DResult result)
        {         
            foreach (var geometryBase in settings.Sole)
            {
                var duplicates = geometryBase.Duplicate();
                duplicates.Transform(operationPlane);
                result.ScaledCurves.Add(duplicates);
            }
        }

        /// <summary>
        /// Uses the same ratio and plane computation as Scale but returns only the transform per
        /// size, so callers can apply it to geometry themselves.
        /// </summary>
        public static IEnumerable<Scale3DTransfrom> ScaleTransforms(Scale3DParameters parameters)
        {
            if (parameters == null || parameters.Sole == null)
            {
                return null;
            }
            var results = new List<Scale3DTransfrom>();
            var xYfactors = parameters.Factor.GetScaleFactors(parameters.ActualSize, parameters.From, parameters.To, parameters.Step);

            var soleBB = parameters.GetSoleBoundingBox();
          
            var surChangeX = soleBB.Max.X - soleBB.Min.X;
            var surChangeY = soleBB.Max.Y - soleBB.Min.Y;
            var surChangeZ = soleBB.Max.Z - soleBB.Min.Z;
       
            foreach (var scaleFactor in xYfactors)
            {
                var result = new Scale3DTransfrom();
                var xFactor = (surChangeX + scaleFactor.XFactor) / surChangeX;
                var yFactor = (surChangeY + scaleFactor.YFactor) / surChangeY;
                var zFactor = yFactor;
                if (!parameters.ApplyYFactorInZ && surChangeZ > 0)
                {
                    zFactor = (surChangeZ + scaleFactor.ZFactor) / surChangeZ;
                }
                result.Size = scaleFactor.TargetSize;
                var plane = Plane.WorldXY;
                if (parameters.Base != Point3d.Unset)
                {
                    plane.Origin = parameters.Base;
                }
                result.Transform = Transform.Scale(plane, xFactor, yFactor, zFactor);
                results.Add(result);
            }
            return results;
        }
    }

    public class Scale3DParameters
    {
        public bool ApplyYFactorInZ;
        public List<GeometryBase> Sole;
        public Factors Factor;
        public string ActualSize;
        public string From;
        public string To;
        public ScaleFactor.SizeStep Step;
        public List<GeometryBase> Scale;
        public Point3d Base;

        public Scale3DParameters()
        {
            Base = Plane.WorldXY.Origin;
        }

        /// <summary>
        /// Unions the sole boxes starting from BoundingBox.Empty; a null sole returns a default box
        /// instead.
        /// </summary>
        public BoundingBox GetSoleBoundingBox()
        {
            if (Sole == null)
            {
                return new BoundingBox();
            }            
            var surBB = BoundingBox.Empty;
            foreach (var @base in Sole)
            {
                var box = @base.GetBoundingBox(true);
                surBB.Union(box);
            }

            return surBB;
        }
    }

    public class Scale3DResult
    {
        public string Size;
        /// <summary>
        /// Readonly and created in the constructor, so it is never null; Scale fills it.
        /// </summary>
        public readonly List<GeometryBase> ScaledCurves;
        public double Xfactor;
        public double Yfactor;
        public double Zfactor;

        public Scale3DResult()
        {
            ScaledCurves = new List<GeometryBase>();
        }
    }

    /// <summary>
    /// A size paired with the transform for that size, as produced by ScaleTransforms.
    /// </summary>
    public class Scale3DTransfrom
    {
        public string Size;
        public Transform Transform;
    }
}
