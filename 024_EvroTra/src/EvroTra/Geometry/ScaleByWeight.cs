using EvroTra.Materials;
using Rhino.Geometry;
using System;

namespace EvroTra.Geometry
{
    /// <summary>
    /// Scales a brep or a mesh uniformly about its centre so that, in the given material, it weighs NewWeigth grams.
    /// </summary>
    public class ScaleByWeight
    {
        double _newWeigth;

        public ScaleByWeight(RhinoGoldMaterial material, Brep brep)
        {
            Material = material;
            Brep = brep;
            _newWeigth = Weigth;
        }

        public ScaleByWeight(RhinoGoldMaterial material, Mesh mesh)
        {
            Material = material;
            Mesh = mesh;
            _newWeigth = Weigth;
        }

        public RhinoGoldMaterial Material { get; set; }
        public Brep Brep { get; set; }
        public Mesh Mesh { get; set; }
        public Brep NewBrep { get; private set; }
        public Mesh NewMesh { get; private set; }

        /// <summary>The rough weight of the original geometry in the material (0 without a material or a closed volume).</summary>
        public double Weigth
        {
            get
            {
                if (Material == null)
                    return 0.0;
                if (Brep != null)
                    return new Weight(Brep, Material).GetWeightRough();
                return Mesh != null ? new Weight(Mesh, Material).GetWeightRough() : 0.0;
            }
        }

        /// <summary>The weight wanted; setting it builds NewBrep or NewMesh, scaled by the cube root of the weight ratio.</summary>
        public double NewWeigth
        {
            get { return _newWeigth; }
            set
            {
                _newWeigth = value;
                double weight = Weigth;
                if (weight <= 0.0 || value <= 0.0)
                    return;
                double factor = Math.Pow(value / weight, 1.0 / 3.0);
                if (Brep != null)
                {
                    NewBrep = Brep.DuplicateBrep();
                    NewBrep.Transform(Transform.Scale(Brep.GetBoundingBox(true).Center, factor));
                }
                if (Mesh != null)
                {
                    NewMesh = Mesh.DuplicateMesh();
                    NewMesh.Transform(Transform.Scale(Mesh.GetBoundingBox(true).Center, factor));
                }
            }
        }
    }
}
