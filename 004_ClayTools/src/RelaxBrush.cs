/*
 * Relax brush: pulls each affected vertex toward the stroke centre by a fraction of its offset,
 * weighted by the same quartic falloff the other brushes use.
 */
using System;
using Rhino.Geometry;
using Tao.OpenGl;

namespace ClayTools
{
    internal class RelaxBrush : BrushBase
    {
        public RelaxBrush(ModelContext context, MeshHistory history)
            : base(context, history)
        {
        }

        public override void OnMouseCallback(MeshPointSnapper snapper, Rhino.UI.MouseCallbackEventArgs e)
        {
        }

        protected override float Strength
        {
            get
            {
                return 0.75f;
            }
        }

        protected override void Deform(float strength, double radius, Point3d center)
        {
            float[] positions= target.host.surfaces.Positions;
            radius = Math.Sqrt(radius);
            double pointX = center.X;
            double pointY = center.Y;
            double pointZ = center.Z;
            // At the centre the factor is strength times 0.05. With pressure 1 that is 0.0375, so
            // a vertex moves 3.75% of the way to the centre.
            double pcoefficient = strength*0.05;
			int vertexIndex_count = affectedIndices.Count;
			for (int i = 0; i < vertexIndex_count; ++i)
			{				
				uint vi = affectedIndices[i]*3;
				float pos_x = positions[vi];
				float pos_y = positions[vi+1];
				float pos_z = positions[vi+2];
				double dx = pointX - pos_x;
				double dy = pointY - pos_y;
				double dz = pointZ - pos_z;
				// No cutoff is applied to this ratio. The falloff is 0 at ratio 1 but grows past
				// it, reaching 17 at ratio 2.
				double v = Math.Sqrt(dx*dx+dy*dy+dz*dz)/radius;
				double tempK = v*v;
				
				tempK = 3*tempK*tempK - 4*tempK*v + 1;
				tempK*=pcoefficient;
				positions[vi] = (float)(pos_x + dx*tempK);
				positions[vi+1] = (float)(pos_y + dy*tempK);
				positions[vi+2] = (float)(pos_z + dz*tempK);
			}
        }
    }
}
