/*
 * Plain data holders for quad-mesh connectivity: an edge keeps its two vertex indices and up to
 * two adjacent face indices, and a face keeps its vertex indices. The patch builder looks these up
 * to step from one face across an edge into the next.
 */
namespace App.MeshSubdivision
{
    using System;
    using Rhino;
    using Rhino.Geometry;

    #region Enums



    #endregion

    #region Interfaces..



    #endregion

    internal class Edge2
    {
        #region ********FIELDS********

        internal int FirstIndex;

        internal int SecondIndex;

        /// <summary>
        /// Two slots, one for each side of the edge; -1 marks a side with no face recorded yet.
        /// </summary>
        internal int[] AdjacentFaces;
        #endregion

        #region ********CLASS CONSTRUCTORS********



        internal Edge2(int firstIndex, int secondIndex)
        {
            FirstIndex = firstIndex;
            SecondIndex = secondIndex;

            AdjacentFaces = new[] {-1, -1};
        }

        /// <summary>
        /// Starts the edge with its first known face and leaves the second slot at -1 for the face
        /// on the far side.
        /// </summary>
        internal Edge2(Tuple<int, int> indices, int face)
        {
            FirstIndex = indices.Item1;
            SecondIndex = indices.Item2;

            AdjacentFaces = new[] {face, -1};
        }
        #endregion

        #region ********PRIVATE METHODS********



        #endregion

        #region ********METHODS********



        #endregion

        #region SUBROUTINES


        #endregion
    }

    internal class Face2
    {
        #region ********FIELDS********

        internal int[] VertexIndices;
        #endregion

        #region ********CLASS CONSTRUCTORS********

        internal Face2(int[] vertexIndices)
        {
            // Keeps the caller's array itself, so later changes to that array show through this
            // face.
            VertexIndices = vertexIndices;
        }
        #endregion

        #region ********PRIVATE METHODS********



        #endregion

        #region ********METHODS********



        #endregion

        #region SUBROUTINES


        #endregion
    }
}
