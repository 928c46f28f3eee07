using System;
using System.Linq;
using Rhino.Display;
using Rhino.Geometry;
using EvroTra.Geometry.Shank;
using EvroTra.Materials;

namespace EvroTra.Geometry.Prongs
{
    /// <summary>
    /// Shows the shank being edited, with its gems and prongs, in the viewports: the shank's band is rebuilt from the
    /// parameters given (SetLoader) and drawn in the shank's material while the conduit is enabled.
    /// </summary>
    public class PreviewConduit : DisplayConduit
    {
        Brep shank;
        RhinoGoldMaterial material;
        RhinoGoldMaterial prongsMaterial;
        ShankBuilder builder;

        public PreviewConduit(ShankParameters2 parameters, Brep shankBrep, RhinoGoldMaterial material)
        {
            Parameters = parameters;
            shank = shankBrep;
            this.material = material;
        }

        public event EventHandler OnPreviewGems;

        public ShankParameters2 Parameters { get; private set; }

        /// <summary>While the shank's own tab is shown, the gems and prongs are not rebuilt on every change.</summary>
        public bool SkipPilGemRecalculation { get; set; }

        public bool Enable
        {
            get { return Enabled; }
            set { Enabled = value; }
        }

        /// <summary>Shows the gems of these parameters on this shank.</summary>
        public void PreviewGems(ShankParameters2 parameters, Brep shankBrep, RhinoGoldMaterial material)
        {
            Parameters = parameters;
            shank = shankBrep;
            this.material = material;
            Rebuild();
            OnPreviewGems?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Rebuilds the preview from new parameters (the rail and plane come from the parameters themselves).</summary>
        public void SetLoader(ShankParameters2 parameters, Curve baseCurve, Plane basePlane)
        {
            Parameters = parameters;
            Rebuild();
        }

        public void SetShankMaterial(ShankParameters2 parameters, RhinoGoldMaterial shankMaterial, RhinoGoldMaterial prongsMaterial)
        {
            Parameters = parameters;
            material = shankMaterial;
            this.prongsMaterial = prongsMaterial;
        }

        void Rebuild()
        {
            if (Parameters == null) return;
            builder = new ShankBuilder(Parameters);
            builder.GenerateShank(SkipPilGemRecalculation ? ShankBuilder.ShankBuilderArgs.Controls : ShankBuilder.ShankBuilderArgs.All);
            if (builder.Geometry != null) shank = builder.Geometry;
        }

        protected override void CalculateBoundingBox(CalculateBoundingBoxEventArgs e)
        {
            if (shank != null) e.IncludeBoundingBox(shank.GetBoundingBox(false));
        }

        protected override void PostDrawObjects(DrawEventArgs e)
        {
            if (shank == null) return;
            DisplayMaterial shaded = material?.GetDisplayMaterial() ?? new DisplayMaterial();
            e.Display.DrawBrepShaded(shank, shaded);
            if (builder == null) return;
            DisplayMaterial prongs = (prongsMaterial ?? material)?.GetDisplayMaterial() ?? shaded;
            foreach (Prong prong in builder.Prongs.SelectMany(g => g))
                if (prong.ProngMesh != null) e.Display.DrawMeshShaded(prong.ProngMesh, prongs);
        }
    }
}
