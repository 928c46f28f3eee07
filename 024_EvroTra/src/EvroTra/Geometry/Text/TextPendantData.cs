using System.Collections.Generic;
using Rhino.Geometry;

namespace EvroTra.Geometry.Text
{
    /// <summary>
    /// The geometry of a text pendant (the older panel's model): the letter plate and the bails are built from the parameters
    /// by the text pendant model; the plate is drawn at its own width (scale factor 1).
    /// </summary>
    public class TextPendantData
    {
        readonly TextPendantModel model = new TextPendantModel();

        public TextPendantParameters TextPendantParameters
        {
            get { return model.currentParameters; }
            set { model.currentParameters = value ?? new TextPendantParameters(); model.generateNew = false; }
        }

        public List<Brep> TextMeshBreps => model.objectsDataJewel;
        public List<Brep> BailBreps => model.BailBreps;

        /// <summary>Whether the geometry matches the parameters (it was built after they last changed).</summary>
        public bool IsValidText => model.generateNew;

        public bool CreatePendantLetter()
        {
            model.GenerateNewData(false);
            return TextMeshBreps.Count > 0;
        }

        public bool Calculate(bool onlyBails)
        {
            model.GenerateNewData(onlyBails);
            return TextMeshBreps.Count > 0;
        }

        public bool UpdateCurvature()
        {
            model.GenerateNewData(false);
            return TextMeshBreps.Count > 0;
        }

        /// <summary>Rebuilds the bails (and the pendant with them) after the bail parameters changed.</summary>
        public bool CreateBails()
        {
            model.UpdateParameters();
            return BailBreps.Count == TextPendantParameters.BailParameters.Count;
        }

        /// <summary>Records where a bail was moved to (its new plane).</summary>
        public void SetBailMovedTransform(int index, Plane plane)
        {
            model.SetBailPlane(index, plane);
        }

        public double ScaleFactor()
        {
            return model.GetScaleTransform();
        }

        public double TextWidth()
        {
            return model.GetMaxSize();
        }

        public Plane BailPlane(int index)
        {
            return model.GetBailPlane(index);
        }
    }
}
