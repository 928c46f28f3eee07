/*
 * Smooth brush: relaxes each affected vertex toward the mean of its neighbours. Deform picks a
 * plain Laplacian blend or a tangent-plane version depending on the tangential flag. Both versions
 * compute every neighbour average before moving any vertex.
 */
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using Tao.OpenGl;

namespace ClayTools
{
    internal class SmoothBrush : BrushBase
    {
        /// <summary>
        /// Chooses the tangent-plane smoothing in Deform when true.
        /// </summary>
        private bool tangential;

        public SmoothBrush(ModelContext context, MeshHistory history)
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
                return 0.5f;
            }
        }

        protected override void Deform(float strength, double radius, Point3d center)
        {	
	            if(this.tangential)
	            {
	                SmoothTangential(strength);
	            }
	            else{
	            	SmoothLaplacian(strength);
	            }
        }

        /// <summary>
        /// Linear blend between the current position and the neighbour average. At strength 0.5
        /// each vertex moves halfway, and at strength 1 it lands on the average, which also shrinks
        /// curved regions.
        /// </summary>
        private void SmoothLaplacian(float strength)
        {
            float[] vertices = target.host.surfaces.Positions;
            int count = this.affectedIndices.Count;
            List<float> neighborAverages = new List<float>(0);
            for (int i = 0; i < (count * 3); i++)
            {
                neighborAverages.Add(0f);
            }
            this.ComputeNeighborAverages(neighborAverages);
            // A strength above 1 makes the keep weight negative, so vertices overshoot the
            // average.
            float keep = 1f - strength;
            for (int j = 0; j < count; j++)
            {
                int index = ((int)this.affectedIndices[j]) * 3;
                int averageOffset = j * 3;
                vertices[index] = (vertices[index] * keep) + (neighborAverages[averageOffset] * strength);
                vertices[index + 1] = (vertices[index + 1] * keep) + (neighborAverages[averageOffset + 1] * strength);
                vertices[index + 2] = (vertices[index + 2] * keep) + (neighborAverages[averageOffset + 2] * strength);
            }
        }

        /// <summary>
        /// Same tangent-plane relaxation as the inflate brush, scaled by strength. Removing the
        /// normal component of the offset lets vertices even out spacing while staying close to the
        /// surface.
        /// </summary>
        private void SmoothTangential(float strength)
        {
            ModelContext context = this.target;
            float[] vertices = context.host.surfaces.Positions;
            float[] normals = context.host.surfaces.GetNormals();
            int count = this.affectedIndices.Count;
            List<float> neighborAverages = new List<float>(0);
            for (int i = 0; i < (count * 3); i++)
            {
                neighborAverages.Add(0f);
            }
            this.ComputeNeighborAverages(neighborAverages);
            for (int j = 0; j < count; j++)
            {
                int index = ((int)this.affectedIndices[j]) * 3;
                float px = vertices[index];
                float py = vertices[index + 1];
                float pz = vertices[index + 2];
                float nx = normals[index];
                float ny = normals[index + 1];
                float nz = normals[index + 2];
                // Normals are normalised here because normalDistance must be a true distance along
                // the normal.
                float inverseLength = (float)(1.0 / Math.Sqrt((double)(((nx * nx) + (ny * ny)) + (nz * nz))));
                nx *= inverseLength;
                ny *= inverseLength;
                nz *= inverseLength;
                int averageOffset = j * 3;
                float ax = neighborAverages[averageOffset];
                float ay = neighborAverages[averageOffset + 1];
                float az = neighborAverages[averageOffset + 2];
                float normalDistance = ((nx * (ax - px)) + (ny * (ay - py))) + (nz * (az - pz));
                
                vertices[index] = px + ((ax - (nx * normalDistance)) - px) * strength;
                vertices[index + 1] = py + ((ay - (ny * normalDistance)) - py) * strength;
                vertices[index + 2] = pz + ((az - (nz * normalDistance)) - pz) * strength;
            }
        }
    }
}
