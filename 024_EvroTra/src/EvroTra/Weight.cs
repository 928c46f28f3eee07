using EvroTra.Materials;
using Rhino.Geometry;

namespace EvroTra
{
    /// <summary>
    /// The weight of a model in a metal at each production step. The rough weight is the volume (mm3) times the density
    /// (g/cm3) / 1000, in grams; the moulded, processed and finished weights add the step's percentage of the settings
    /// to it. In pennyweights the grams are multiplied by 0.643010, as the reports do.
    /// </summary>
    public class Weight
    {
        const double PennyweightsPerGram = 0.643010;

        readonly double volume;
        readonly RhinoGoldMaterial material;

        public Weight(double volume, RhinoGoldMaterial material)
        {
            this.volume = volume;
            this.material = material;
        }

        public Weight(Brep brep, RhinoGoldMaterial material)
            : this(VolumeMassProperties.Compute(brep)?.Volume ?? 0, material)
        {
        }

        public Weight(Mesh mesh, RhinoGoldMaterial material)
            : this(VolumeMassProperties.Compute(mesh)?.Volume ?? 0, material)
        {
        }

        public double GetWeightRough()
        {
            return GetWeightRough(false);
        }

        public double GetWeightRough(bool pennyweights)
        {
            var grams = material == null ? 0 : volume * material.Density / 1000;
            return pennyweights ? grams * PennyweightsPerGram : grams;
        }

        public double GetWeightMoulded(bool pennyweights)
        {
            return AddPercentage(GetWeightRough(pennyweights), RhinoGoldSettings.Settings.WeightMoldPercentage);
        }

        public double GetWeightProcessed(bool pennyweights)
        {
            return AddPercentage(GetWeightRough(pennyweights), RhinoGoldSettings.Settings.WeightProcessedPercentage);
        }

        public double GetWeightFinnished(bool pennyweights)
        {
            return AddPercentage(GetWeightRough(pennyweights), RhinoGoldSettings.Settings.WeightFinnishedPercentage);
        }

        static double AddPercentage(double weight, double percentage)
        {
            return weight * (1 + percentage / 100);
        }
    }
}
