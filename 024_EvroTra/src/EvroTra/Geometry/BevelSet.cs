using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>
    /// Variable bevels of a set of document curves, sharing a start and an end thickness, previewed in the views until
    /// Clear.
    /// </summary>
    public class BevelSet
    {
        readonly List<Guid> m_curveIds;
        List<BevelVariable> m_bevels = new List<BevelVariable>();
        bool m_drawing;

        public event EventHandler OnChangeStartValue;
        public event EventHandler OnChangeEndValue;

        public BevelSet(List<Guid> curveIds, double start, double end)
        {
            m_curveIds = new List<Guid>(curveIds);
            ThicknessStart = start;
            ThicknessEnd = end;
            Compute();
            DisplayPipeline.PostDrawObjects += Draw;
            m_drawing = true;
        }

        public double ThicknessStart { get; private set; }
        public double ThicknessEnd { get; private set; }

        public void SetStartThickness(double value)
        {
            ThicknessStart = value;
            Compute();
            OnChangeStartValue?.Invoke(this, EventArgs.Empty);
        }

        public void SetEndThickness(double value)
        {
            ThicknessEnd = value;
            Compute();
            OnChangeEndValue?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>One bevel per curve, in the order of the curves given.</summary>
        public IEnumerable<BevelVariable> GetBevels() { return m_bevels; }

        public Guid GetBevelCurveId(int index) { return m_curveIds[index]; }

        public void Clear()
        {
            m_bevels = new List<BevelVariable>();
            if (m_drawing) DisplayPipeline.PostDrawObjects -= Draw;
            m_drawing = false;
        }

        void Compute()
        {
            m_bevels = m_curveIds.Select(id => RhinoDoc.ActiveDoc.Objects.FindId(id)?.Geometry as Curve)
                .Select(c => c == null ? null : new BevelVariable(c, ThicknessStart, ThicknessEnd)).ToList();
        }

        void Draw(object sender, DrawEventArgs e)
        {
            foreach (var bevel in m_bevels)
                if (bevel?.CurveResult != null) e.Display.DrawCurve(bevel.CurveResult, System.Drawing.Color.Black);
        }
    }
}
