namespace RhinoGold.Comandos.Jewellery.CuttersInLine
{
    using System;
    using System.Collections.Generic;
    using EvroTra.Geometry;
    using EvroTra.Geometry.CuttersInLine;
    using EvroTra.Objects;

    /// <summary>
    /// The manager as the panel drives it: cutter kinds named by CuttersInLineParameters.TypeCutters, restore sets
    /// for undo, the bends kept per cutter, and events after each rebuild and each transversal edit.
    /// </summary>
    public partial class CuttersInLineMaganer
    {
        /// <summary>Raised when a rebuild of the cut has finished.</summary>
        public event EventHandler AfterChange;

        /// <summary>Raised when a transversal cutter is edited in the viewport.</summary>
        public event EventHandler<CutterTransversalUIManagerEventArgs> OnTransversalChanged;

        public CuttersInLineMaganer(CuttersInLineParameters param, IEnumerable<IGem> gems, CuttersInLineParameters.TypeCutters type)
            : this(param, gems, ToStatus(type))
        {
        }

        /// <summary>A manager rebuilt from a restore set: its gems, kind and the parameters of that kind.</summary>
        public CuttersInLineMaganer(CuttersInLineFullRestoreSet restore)
            : this(ToStatus(restore.Type) == TypeCutters.Between ? restore.BetweenParameters : restore.GemParameters, restore.Gems, ToStatus(restore.Type))
        {
            e_ParametersTransversal = restore.TransversalParameters;
            if (e_Type == TypeCutters.All) ChangeType(TypeCutters.All);
        }

        public CuttersInLineParameters.TypeCutters CuttersType =>
            e_Type == TypeCutters.Gem ? CuttersInLineParameters.TypeCutters.GemObject
            : e_Type == TypeCutters.Between ? CuttersInLineParameters.TypeCutters.BetweenObjects
            : CuttersInLineParameters.TypeCutters.Transversal;

        static TypeCutters ToStatus(CuttersInLineParameters.TypeCutters type)
        {
            switch (type)
            {
                case CuttersInLineParameters.TypeCutters.BY_GEM:
                case CuttersInLineParameters.TypeCutters.GemObject: return TypeCutters.Gem;
                case CuttersInLineParameters.TypeCutters.BY_GEM_BETWEEN_GEM:
                case CuttersInLineParameters.TypeCutters.BetweenObjects: return TypeCutters.Between;
                default: return TypeCutters.All;
            }
        }

        /// <summary>The state to restore later: the gems, the kind and the parameters of each kind.</summary>
        public CuttersInLineFullRestoreSet GetRestoreParam()
        {
            return new CuttersInLineFullRestoreSet(e_Gems, CuttersType,
                e_Type == TypeCutters.Gem ? e_Parameters : null, e_Type == TypeCutters.Between ? e_Parameters : null, e_ParametersTransversal);
        }

        /// <summary>Changes the kind of cutters; <paramref name="updateEditors"/> also recomputes the cut.</summary>
        public void ChangeType(CuttersInLineParameters.TypeCutters type, bool updateEditors)
        {
            ChangeType(ToStatus(type));
            if (updateEditors) RedrawEvent();
        }

        /// <summary>New parameters for the cutters; <paramref name="updateEditors"/> also recomputes the cut.</summary>
        public void ChangeParameters(CuttersInLineParameters param, bool updateEditors)
        {
            List<double> gemBends = e_Parameters?.CuttersGemBends, betweenBends = e_Parameters?.CuttersBetweenGemBends;
            e_Parameters = param;
            if (param != null && param.CuttersGemBends == null) param.CuttersGemBends = gemBends;
            if (param != null && param.CuttersBetweenGemBends == null) param.CuttersBetweenGemBends = betweenBends;
            ChangeType(e_Type);
            if (updateEditors) RedrawEvent();
        }

        public void ComputeGems(bool redraw)
        {
            ComputeGems();
            if (redraw) RedrawEvent();
        }

        public void UpdateBetweenGems()
        {
            if (e_Type == TypeCutters.Between) ComputeBetween();
            RedrawEvent();
        }

        /// <summary>Rebuilds the cutters of the current kind from the parameters as edited.</summary>
        public void UpdateCutterWithEditParams()
        {
            ChangeType(e_Type);
        }

        /// <summary>Puts the transversal cutters back to their parameters.</summary>
        public void ResetCutterTransversal()
        {
            if (e_Type == TypeCutters.All) ComputeTrans();
            RedrawEvent();
        }

        public void RefreshUI()
        {
            Rhino.RhinoDoc.ActiveDoc?.Views.Redraw();
        }

        public void SetGemBend(List<double> bends)
        {
            if (e_Parameters != null) e_Parameters.CuttersGemBends = bends;
        }

        public List<double> GetGemBend() => e_Parameters?.CuttersGemBends ?? new List<double>();

        public void SetBetweenGemBend(List<double> bends)
        {
            if (e_Parameters != null) e_Parameters.CuttersBetweenGemBends = bends;
        }

        public List<double> GetBetweenGemBend() => e_Parameters?.CuttersBetweenGemBends ?? new List<double>();
    }
}
