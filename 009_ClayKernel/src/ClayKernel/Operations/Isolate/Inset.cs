/*
 * Insets a set of faces. The faces are separated from their surroundings inside the mesh, the
 * result is run through a loop subdivider, and a direction vector is computed per vertex. DoInset
 * runs these steps in this order and stores the mesh and the directions; GetResult and Forces
 * return null until it has run.
 */
using System.Collections;
using System.Collections.Generic;

using Rhino.Geometry;

using ClayKernel.Selection;

using App.MeshSubdivision;

namespace ClayKernel.Operations.Isolate
{
	public class Inset
	{
		#region class variables

		private Clay _source;
        private Clay _result;

        private List<int> _selectedFaces;
        private BitArray _selectedFacesBits;
        private int[] _newVertices;
        private Dictionary<int, Vector3d> _insetForces;

        #endregion

        #region getters / setters

        /// <summary>
        /// Direction per vertex index, as produced by VertexDirectionCalculator; null before
        /// DoInset.
        /// </summary>
        public Dictionary<int, Vector3d> Forces { get { return _insetForces; } }

        #endregion

        #region constructors

        public Inset(Clay source, List<int> faceSelection)
        {
            _source = source;
            _selectedFaces = faceSelection;
            _selectedFacesBits = new BitArray(_source.Faces.Length);
            foreach (int face in _selectedFaces)
                _selectedFacesBits[face] = true;
        }

        #endregion

        #region public methods

        public void DoInset(bool oneByOne)
        {
            Isolate isolate;
			// FaceIsolate separates every selected face on its own, while Isolate separates the
			// selection by connected groups. Both run in Inner mode, so the result is built from
			// the source with extra vertices and edges appended.
			if (oneByOne)
				isolate = new FaceIsolate(_source, _selectedFaces, IsolateMode.Inner);
			else
				isolate = new Isolate(_source, _selectedFaces, IsolateMode.Inner);
			isolate.DoIsolate();

            // The meaning of this map differs between the two: Isolate indexes it by source
            // vertex, while FaceIsolate indexes it by new vertex and stores the source index.
            _newVertices = isolate.VertNewVert;

            LoopSubdivider subdivider = new LoopSubdivider(isolate.GetResult(), isolate.EdgeNewEdge, isolate.VertNewVert, 1, 4, uint.MaxValue);

            subdivider.GetSubdividedGroups(false, false);

			_result = subdivider.GetResultClay();

            // Uses the subdivided mesh together with the isolate's vertex map, which was captured
            // before subdivision.
            VertexDirectionCalculator directions = new VertexDirectionCalculator(_result, _selectedFaces, _newVertices);

            directions.ComputeDirections();

            _insetForces = directions.Directions;
        }

        public Clay GetResult()
        {
            return _result;
        }

        #endregion

        #region private methods

        #endregion
		
	}
}
