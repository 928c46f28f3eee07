/*
 * Declares a serializable custom mesh object for the Rhino document. It carries constant keys for
 * the plugin name, the parsing key and the smoothing index. Its private state covers smoothing
 * level, selection mode and items, visualization mode, and face index maps in both directions
 * between the Son, Pa, surface and draw mesh indices. Only an empty parameterless constructor is
 * declared.
 */
using System;
using System.Collections.Generic;
using Clayoo.Kernel.Geometry.BaseGeometry;
using Rhino.DocObjects.Custom;
using Rhino.Render;
using ClayKernel;
using ClayKernel.Operations;
using ClayTools;
using Rhino;
using Rhino.Geometry;
using Rhino.Collections;
namespace Clayoo.Kernel.SubD.Geometry
{
    using ClayooSurface = Clayoo.Kernel.Geometry.BaseGeometry.ClayooSurface; // the older kernel declares its own ClayooSurface in Clayoo.Kernel
    [Serializable]
    public  class ClayooSurfaceObject : CustomMeshObject
    {
        public const string PluginName = "Clayoo";
        public const string ParsingKey = "ClayooSurface";
        public const string SmoothingIndex = "SmoothingIndex";
        #region Private Fields
        /// <summary>
        /// Default threshold for selecting edges.
        /// </summary>
        private double _edgeSelectionThreeshold = 0.2;
        private CatmullClark _mCatMull;
        private SelectionMesh _mDrawer;
        private ClayooSurface _mPrimitiveSurface;
        private List<int> _mLastUvSelection;
        private bool _mRedoUvSel;
        private bool _mOnPick;
        private List<int> _mSelectedItems;
        private SelectionMode _mSelectionMode;

        private int _mSmoothingLevel;

        private EnabledState _mVisualizationMode;
        private SortedDictionary<int, int> _mSonToPaFaces;
        private SortedDictionary<int, List<int>> _mPaToSonFaces;
        private Dictionary<int, List<int>> _mClayooSurfaceToDrawMesh;
        private SortedDictionary<int, int>  _mDrawMeshToClayooSurface;
        /// <summary>
        /// The value -1 is the marker for no material index assigned.
        /// </summary>
        private int _materialIndex = -1;
        #endregion

        #region Constructors
        public ClayooSurfaceObject()
        {

        }
        #endregion

    }

}
