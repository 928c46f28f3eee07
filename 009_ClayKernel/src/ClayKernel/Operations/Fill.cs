/*
 * Caps open boundaries of a Clay: each group of naked edges becomes an ordered vertex loop, one
 * face per loop is added through Add.AddFaces, and the result is marked NGons when any loop has
 * more than four vertices.
 */
using System.Collections.Generic;

namespace ClayKernel.Operations
{
    public class Fill
    {
        public Fill()
        {
        }

        public static Clay GetFill(Clay clay, List<List<int>> nakedEdgesGroups)
        {
            List<List<List<int>>> allVertexs = new List<List<List<int>>>();
			bool hasNgons = false;
            for (int i = 0; i < nakedEdgesGroups.Count; i++)
            {
                EdgeConnectivity edgesFlow = new EdgeConnectivity(clay, nakedEdgesGroups[i]);

                // One group whose edges fail the loop check aborts the whole fill, and the input
                // comes back without faces even for earlier valid groups.
                if (edgesFlow.SortedVerticesGroups.Count == 0)
                {
                    return clay;
                }
                // Only the first sorted loop of each group becomes a face.
                List<int> verticesIndex = edgesFlow.SortedVerticesGroups[0];
                allVertexs.Add(new List<List<int>> { verticesIndex });

				if (verticesIndex.Count > 4)
				{
					hasNgons = true;
				}
            }
            clay = Add.AddFaces(clay, allVertexs, uint.MaxValue);

			if (hasNgons)
			{
				clay.ClayType = ClayMeshType.NGons;
			}
            return clay;
        }

        public bool Prompt(SelectionMode actual)
        {
            if ((actual == SelectionMode.Cage) || (actual == SelectionMode.Edge))
                return false;

            return true;
        }
        public bool GetEdgeState()
        {
            return m_hasSeam;
        }

        #region private fields
        bool m_hasSeam = true;
        #endregion
    }
}
