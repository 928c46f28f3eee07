/*
 * Grows an edge selection along edge loops. Each base edge starts a walk that marks edges and
 * their faces with a shared surface tag. The walk continues through each end vertex where exactly
 * one unflagged edge avoids every tagged face. ResultFlags and ResultIndices collect the edges
 * picked across all walks. The helpers read the tag set in Execute, so they only make sense when
 * called from it.
 */
using System.Collections.Generic;
using System.Collections;
using ClayKernel;

namespace App.MeshSubdivision
{
    internal class EdgeFloodFill : SelectionOperation
    {
        private uint sTag;

        internal EdgeFloodFill(ClayBase surface, List<int> selectedEdges) : base(surface, selectedEdges)
        {
            ResultFlags = new BitArray(Surface.Edges.Length);
        }

        internal override void Execute()
        {            
            Stack<int> seed = new Stack<int>(BaseSelection);

            while (seed.Count > 0)
            {
                // A new tag for each seed keeps faces touched by earlier walks from blocking this
                // one. Within a walk, every face tagged so far blocks candidates.
                sTag = Surface.GetTag();

                int currentID = seed.Pop();

                // Seeds already picked by an earlier walk fail here, so each edge is walked at
                // most once.
                if (TrySelect(currentID))
                {
                    Stack<int> _seed = new Stack<int>(FindSelectionSeeds(currentID));

                    while (_seed.Count > 0)
                    {
                        int _currentID = _seed.Pop();

                        if (TrySelect(_currentID))
                        {
                            foreach (int i in FindSelectionSeeds(_currentID))
                            {
                                int thisSeed = i;
                                _seed.Push(thisSeed);
                            }
                        }
                    }
                }
            }            
        }

        #region EdgeRings

        /// <summary>
        /// On a vertex with four edges, the current edge is already flagged and its two side edges
        /// each share a tagged face, so one edge remains and the walk goes on. With three or five
        /// edges, zero or two remain and that end stops.
        /// </summary>
        private IEnumerable<int> FindSelectionSeeds(int currentID)
        {            
            List<int> I1 = FindNeighbouringEdges(Surface.Edges[currentID].I);
            List<int> I2 = FindNeighbouringEdges(Surface.Edges[currentID].J);
                        
            List<int> seed = new List<int>();

            if(I1.Count==1) 
                seed.Add(I1[0]);

            if(I2.Count==1)
                seed.Add(I2[0]);

            return seed;           
        }

        private List<int> FindNeighbouringEdges(int vId)
        {
            List<int> result = new List<int>();            
            int[] edges = Surface.Vertices[vId].Edges;            

            for (int j = 0; j < Surface.Vertices[vId].CurrentEdges; j++)
            {
                if (!ResultFlags[edges[j]])
                {
                    Edge testEdge = Surface.Edges[edges[j]];

                    //check to see if the connected edge belongs to the same faces              
                    int FaceCheck;
                    // The loop breaks on the first tagged face, so reaching FacesAdj means none of
                    // the edge's faces carries the current tag.
                    for (FaceCheck = 0; FaceCheck < testEdge.FacesAdj; FaceCheck++)
                    {
                        if (Surface.Faces[testEdge.Faces[FaceCheck]].Tag == sTag)
                            break;
                    }

                    if (FaceCheck == testEdge.FacesAdj)
                    {
                        result.Add(edges[j]);
                    }
                }
            }

            return result;
        }

        private bool TrySelect(int edge)
        {
            if(ResultFlags[edge])
                return false;

            ResultFlags[edge] = true;
            ResultIndices.Add(edge);
            Surface.Edges[edge].Tag = sTag;
            
            for (int f = 0; f < Surface.Edges[edge].FacesAdj; f++)
            {
                Surface.Faces[Surface.Edges[edge].Faces[f]].Tag = sTag;
            }

            return true;
        }
        #endregion                
    }
}
