namespace Icons {
	using EvroTra.Materials;
	using Rhino.Geometry;

	/// <summary>Weights of metal parts.</summary>
	public static class MetalWeights {
		/// <summary>The weight in grams of the eternity ring's band in the material (volume in mm3 times density in g/cm3); false when it can't be measured.</summary>
		public static bool TryGetMetalWeight(EternityRingModel ring, RhinoGoldMaterial material, out double weight) {
			weight = 0;
			Brep band = ring?.GetBrep();
			if (band == null || material == null) return false;
			VolumeMassProperties volume = VolumeMassProperties.Compute(band);
			if (volume == null) return false;
			weight = volume.Volume * material.Density / 1000;
			return true;
		}
	}
}
