// Stand-in for RhinoCommon's Rhino.Geometry.Morphs.SporphSpaceMorph: carries space from one surface onto another.
namespace Rhino.Geometry.Morphs
{
    public class SporphSpaceMorph : SpaceMorph
    {
        readonly Surface _source, _target;

        public SporphSpaceMorph(Surface surface0, Surface surface1)
        {
            _source = surface0;
            _target = surface1;
        }

        /// <summary>
        /// The point's closest place on the source surface, taken as a fraction of its domain, is found at the same
        /// fraction of the target's domain; the point's height over the source is kept along the target's normal.
        /// </summary>
        public override Point3d MorphPoint(Point3d point)
        {
            double u, v;
            if (!_source.ClosestPoint(point, out u, out v)) return point;
            Plane from, to;
            double tu = _target.Domain(0).ParameterAt(_source.Domain(0).NormalizedParameterAt(u));
            double tv = _target.Domain(1).ParameterAt(_source.Domain(1).NormalizedParameterAt(v));
            if (!_source.FrameAt(u, v, out from) || !_target.FrameAt(tu, tv, out to)) return point;
            var d = point - from.Origin;
            return to.Origin + to.XAxis * (d * from.XAxis) + to.YAxis * (d * from.YAxis) + to.ZAxis * (d * from.ZAxis);
        }
    }
}
