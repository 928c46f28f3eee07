/*
 * Builds a Clay mesh of vertices, edges and faces from a grid of v layers of u points each,
 * optionally closing the first and last layers with caps and creasing their borders. BuildMesh
 * sizes the working arrays, walks the grid cell by cell through CreateFace, adds caps through
 * CreateCaps, then copies only the filled slots into the Clay result. Every AddVertex, AddEdge and
 * AddFace call first looks its item up in a dictionary, so an item equal to one already stored
 * reuses the earlier index instead of taking a new slot. PolygonClayCreator feeds the same Add
 * methods from explicit index lists rather than a grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace ClayKernel.Ctor
{
  /// <summary>
  /// Holds the working arrays, next-slot pointers and lookup dictionaries that all build steps
  /// share; pointers and dictionaries only grow during a build.
  /// </summary>
  public class ClayCreator
  {
    #region enums
    /// <summary>
    /// SelectCrease applies TOP, BOT or BOTH only to a layer that also has a cap.
    /// </summary>
    public enum CreaseType
    {
      TOP = 0,
      BOT = 1,
      BOTH = 2,
      NONE = 3
    };
    #endregion

    #region auxiliar data structures
    /// <summary>
    /// Map each stored item to its slot, so a repeated item, as judged by the type's own equality,
    /// gets back the index it already has.
    /// </summary>
    protected Dictionary<Vertex, int> _vertexIndices;
    protected Dictionary<Edge, int>   _edgeIndices;
    protected Dictionary<Face, int>   _faceIndices;
    #endregion

    #region arrays pointers
    /// <summary>
    /// Next free slot in each array; after a build these are the real counts, which can be lower
    /// than the array lengths when items were merged.
    /// </summary>
    protected int _vertexNextPointer;
    protected int _edgeNextPointer;
    protected int _faceNextPointer;
    #endregion

    #region creating structure properties
    /// <summary>
    /// Sized ahead of the build; of the three, only the edge array is grown when it fills.
    /// </summary>
    protected Face[]   _face;
    protected Vertex[] _vertex;
    protected Edge[]   _edge;
    #endregion

    #region result
    /// <summary>
    /// Stays null until a build finishes.
    /// </summary>
    public    Clay Clay { get; protected set; }
    #endregion

    /// <summary>
    /// Leaves Clay null without building when either count is below 2, the points are null or
    /// empty, or their number is not u times v; e.g. u = 4, v = 3 needs exactly 12 points.
    /// </summary>
    public ClayCreator(Point3f[] points, int u, int v, CreaseType crease = CreaseType.NONE, int captop = -1, int capbot = -1) : this()
    {
      if (u < 2 || v < 2)
        return;
      if (points == null || !points.Any())
        return;

      if (points.Length != u * v)
        return;
      BuildMesh(points, u, v, crease, captop, capbot);
    }

    /// <summary>
    /// Only prepares the dictionaries; PolygonClayCreator relies on this and sizes the arrays
    /// itself.
    /// </summary>
    internal ClayCreator()
    {
      _vertexIndices = new Dictionary<Vertex, int>();
      _edgeIndices   = new Dictionary<Edge, int>();
      _faceIndices   = new Dictionary<Face, int>();
    }

    /// <summary>
    /// Calculates the vertices, edges and faces
    /// </summary>
    /// <param name="points">A list of 3d points</param>
    /// <param name="u">Number of points per layer. U can be also thought as the sides number</param>
    /// <param name="v">Layers number</param>
    /// <param name="crease">Indicates which cap borders are creased</param>
    /// <param name="captop">
    /// Indicates how to create the top cap. Possible values are:
    /// Value |              Result
    ///  -1   |    No cap
    ///   0   |    A n-sides closed planar face
    ///  other|    A divided cap of (n-1)*num rows faces
    /// </param>
    /// <param name="capbot">
    /// Indicates how to create the bottom cap. Possible values are:
    /// Value |              Result
    ///  -1   |    No cap
    ///   0   |    A n-sides closed planar face
    ///  other|    A divided cap of (n-1)*num rows faces
    /// </param>
    internal virtual void BuildMesh(Point3f[] points, int u, int v, CreaseType crease, int captop, int capbot)
    {
      // Surface generatrix
      int vSteps = (u - 1) * (v - 1), numVertex = u * v, numEdges = (u - 1) * v + (v - 1) * u, 
        numCapsVerticesTop = 0, numCapsEdgesTop = 0, numCapsFacesTop = 0, 
        numCapsVerticesBot = 0, numCapsEdgesBot = 0, numCapsFacesBot = 0;
      // Upper bounds for the side surface: u = 4, v = 3 gives 3*2 = 6 faces, 12 vertices and 3*3 +
      // 2*4 = 17 edges, to which the cap counts are added.
      if (capbot != -1 || captop != -1)
        ComputeCapSizes(u, capbot, captop, out numCapsVerticesTop, out numCapsEdgesTop, out numCapsFacesTop, out numCapsVerticesBot, out numCapsEdgesBot, out numCapsFacesBot);
      _vertex = new Vertex[numVertex + numCapsVerticesTop + numCapsVerticesBot];
      _edge = new Edge[numEdges + numCapsEdgesTop + numCapsEdgesBot];
      _face = new Face[vSteps + numCapsFacesTop + numCapsFacesBot];

      // Scratch arrays that CreateFace fills with border vertices and edges of the first and last
      // layers; topEdges and botEdges later feed SelectCrease.
      var botVertices = new int[u - 1]; var topVertices = new int[u - 1];
      var botEdges = new int[u - 1]; var topEdges = new int[u - 1];

      // Create the faces and adds all new items to the arrays
      for (uint index2 = 0; index2 < v - 1; index2++)
      {
        for (uint index1 = 0; index1 < u - 1; index1++)
          CreateFace(u, v, index1, index2, points, ref topVertices, ref botVertices, ref topEdges, ref botEdges);
      }

      if (capbot != -1 || captop != -1)
        CreateCaps(u, v, points, capbot, captop);
      
      // The pointers, not the array lengths, give the counts, so slots left empty by merged
      // duplicates are not copied.
      int facesCreated = _faceNextPointer, vertices = _vertexNextPointer, edges = _edgeNextPointer;
      Clay = new Clay(facesCreated, vertices, edges);
      Array.Copy(_vertex, Clay.Vertices, _vertexNextPointer);
      Array.Copy(_edge,   Clay.Edges,    _edgeNextPointer);
      Array.Copy(_face,   Clay.Faces,    _faceNextPointer);
      if (capbot != -1 || captop != -1)
      {
        // A 0 on either cap makes one many-sided face, so the whole result is marked NGons; with
        // no caps the type is left as Clay's constructor set it.
        if (capbot == 0 || captop == 0)
          Clay.ClayType = ClayMeshType.NGons;
        else
          Clay.ClayType = ClayMeshType.RhinoMesh;
      }
      // Runs after Clay exists because it writes into Clay.CreaseEdges.
      if (crease != CreaseType.NONE)
        SelectCrease(topEdges, botEdges, crease, captop, capbot);
    }
    
    /// <summary>
    /// The scan over the first CurrentEdges entries keeps an edge from being listed twice on a
    /// vertex, which neighbouring cells sharing that edge would otherwise cause.
    /// </summary>
    protected void AddEdgeToVertex(int vertexIndex, int edgeIndex)
    {
      var vertex = _vertex[vertexIndex];
      for (var i = 0; i < vertex.CurrentEdges; i++)
        if (vertex.Edges[i] == edgeIndex)
          return;
      _vertex[vertexIndex].AddEdge(edgeIndex);
    }
    /// <summary>
    /// Adds the cell whose first corner is (indexU, indexV), links its vertices, edges and face to
    /// one another, and on the first or last row of cells records border items in the scratch
    /// arrays.
    /// </summary>
    protected void CreateFace(int divisionsU, int divisionsV, uint indexU, uint indexV, Point3f[] points, 
      ref int[] topVertices, ref int[] botVertices, ref int[] topEdges, ref int[] botEdges)
    {
      // Points are row-major by layer: with u = 4, indexU = 1, indexV = 2 the corners are 9, 10,
      // 14 and 13, taken in that ring order.
      var point00Index = divisionsU * indexV + indexU;
      var point10Index = point00Index + 1;
      var point11Index = point10Index + divisionsU;
      var point01Index = point00Index + divisionsU;

      var vertexIndexs   = new int[4] {
        AddVertex(new Vertex(points[point00Index])), AddVertex(new Vertex(points[point10Index])),
        AddVertex(new Vertex(points[point11Index])), AddVertex(new Vertex(points[point01Index]))
      };   
           
      int[] edgeIndexs;
      // IsTriangle also replaces vertexIndexs with its distinct entries, so a cell whose corners
      // merged, such as one touching a layer shrunk to a point, has 3 items from here on and the
      // indexing below depends on that.
      var isTriangle = IsTriangle(ref vertexIndexs);
      if (isTriangle)
      {
        edgeIndexs = new int[] {
          AddEdge(new Edge(Edge.GetSortedIndexs(vertexIndexs[0], vertexIndexs[1]))),
          AddEdge(new Edge(Edge.GetSortedIndexs(vertexIndexs[1], vertexIndexs[2]))),
          AddEdge(new Edge(Edge.GetSortedIndexs(vertexIndexs[2], vertexIndexs[0])))
        };
      }
      else
      {
        edgeIndexs = new int[] {
          AddEdge(new Edge(Edge.GetSortedIndexs(vertexIndexs[0], vertexIndexs[1]))),
          AddEdge(new Edge(Edge.GetSortedIndexs(vertexIndexs[1], vertexIndexs[2]))),
          AddEdge(new Edge(Edge.GetSortedIndexs(vertexIndexs[2], vertexIndexs[3]))),
          AddEdge(new Edge(Edge.GetSortedIndexs(vertexIndexs[3], vertexIndexs[0])))
        };
      }

      var face        = new Face(vertexIndexs, edgeIndexs, -1);
      var faceIndex   = AddFace(face);

      // Each corner gets the two face edges that meet at it, the one leaving it and the one
      // arriving from the previous corner; corner 0 takes the closing edge.
      AddEdgeToVertex(vertexIndexs[0], edgeIndexs[0]);
      if (isTriangle)
        AddEdgeToVertex(vertexIndexs[0], edgeIndexs[2]);
      else
        AddEdgeToVertex(vertexIndexs[0], edgeIndexs[3]);
      AddEdgeToVertex(vertexIndexs[1], edgeIndexs[0]);
      AddEdgeToVertex(vertexIndexs[1], edgeIndexs[1]);
      AddEdgeToVertex(vertexIndexs[2], edgeIndexs[1]);
      AddEdgeToVertex(vertexIndexs[2], edgeIndexs[2]);
      if (!isTriangle)
      {
        AddEdgeToVertex(vertexIndexs[3], edgeIndexs[2]);
        AddEdgeToVertex(vertexIndexs[3], edgeIndexs[3]);
      }

      // An edge shared with a neighbouring cell came back from AddEdge with its old index, so it
      // collects both faces.
      _edge[edgeIndexs[0]].AddFaceIndex(faceIndex);
      _edge[edgeIndexs[1]].AddFaceIndex(faceIndex);
      _edge[edgeIndexs[2]].AddFaceIndex(faceIndex);
      if (!isTriangle)
      {
        _edge[edgeIndexs[3]].AddFaceIndex(faceIndex);
      }
      // The bottom border is stored in reverse cell order: with u = 4, indexU 0, 1, 2 go to slots
      // 2, 1, 0, and each edge goes one slot lower, slot -1 wrapping to the last slot.
      if (indexV == 0)
      {
        var indexVertexBot = divisionsU - 2 - indexU;
        botVertices[indexVertexBot] = vertexIndexs[0];
        var indexEdgeBot = indexVertexBot - 1;
        if (indexEdgeBot < 0) indexEdgeBot = botEdges.Length - 1;
        botEdges[indexEdgeBot] = edgeIndexs[0];
      }

      // With v = 2 the only row of cells is both first and last, so both blocks run.
      if (indexV == divisionsV - 2)
      {
        // A triangle has no slot 3, so its third distinct vertex is recorded; edge slot 2 is the
        // 2-3 edge of a quad but the closing 2-0 edge of a triangle.
        var indexVertexTop = indexU;
        if (!isTriangle)
          topVertices[indexVertexTop] = vertexIndexs[3];
        else
          topVertices[indexVertexTop] = vertexIndexs[2];
        topEdges[indexVertexTop] = edgeIndexs[2];
      }
    }
    /// <summary>
    /// E.g. crease TOP with captop -1 marks nothing.
    /// </summary>
    protected void SelectCrease(int[] topEdges, int[] botEdges, CreaseType crease, int captop, int capbot)
    {
      if ((captop != -1 && crease == CreaseType.TOP) || (captop != -1 && crease == CreaseType.BOTH))
        CreaseColection(topEdges);
      if ((capbot != -1 && crease == CreaseType.BOT) || (capbot != -1 && crease == CreaseType.BOTH))
        CreaseColection(botEdges);
    }
    private void CreaseColection(int[] col)
    {
      foreach (var item in col)
        Clay.CreaseEdges[item] = true;
    }
    /// <summary>
    /// Fills u*v points: row 0 copies the layer, row i moves each layer point toward the centre by
    /// i/(v-1) of its distance, and the last row is the centre itself; with v = 3 the middle row
    /// sits halfway.
    /// </summary>
    internal virtual Point3f[] InterpolateGridPoints(int u, int v, Point3f[] layerPoints)
    { 
      int capSize = u * v;
      var result = new Point3f[capSize];
      var center = new Point3f(layerPoints[0].X, layerPoints[0].Y, layerPoints[0].Z);
      // The centre averages the first Length-1 points, leaving out the last; a closed square of 5
      // points whose last repeats the first averages its 4 corners.
      var divisor = layerPoints.Length -1;
      for (int i = 1; i < divisor; i++)
      {
        center.X += layerPoints[i].X;
        center.Y += layerPoints[i].Y;
        center.Z += layerPoints[i].Z;
      }
      center.X /= divisor; center.Y /= divisor; center.Z /= divisor;
      for (int i = 0; i < u; i++)
      {
        result[i] = new Point3f(layerPoints[i].X, layerPoints[i].Y, layerPoints[i].Z);
      }
      for (int i = 1; i < v - 1; i++)
      {
        for (int j = 0; j < u; j++)
        {
          var distance = center.DistanceTo(layerPoints[j]);
          distance /= (v - 1);
          var unitary = new Point3f(layerPoints[j].X, layerPoints[j].Y, layerPoints[j].Z);
          var direction = new Vector3d(center - unitary);
          direction.Unitize();

          unitary.Transform(Transform.Translation(direction * distance * i));
          var index = i * u + j;
          result[index] = unitary;
        }
      }
      // With the last row collapsed to one point, the innermost cells become triangles in
      // CreateFace.
      var start = capSize - u;
      for (int i = start; i < capSize; i++)
        result[i] = new Point3f(center.X, center.Y, center.Z);
      return result;
    }

    /// <summary>
    /// Counts what a cap adds beyond its layer: -1 adds nothing, 0 adds one face, and n &gt; 0 adds
    /// n*(u-1) faces, (n-1)*u + 1 vertices and (2n-1)*u edges; u = 5, n = 2 gives 8 faces, 6
    /// vertices and 15 edges.
    /// </summary>
    protected virtual void ComputeCapSizes(int u, int vbot, int vtop, out int capVerticesTopSize, out int capEdgesTopSize, out int capFacesTopSize, out int capVerticesBotSize, out int capEdgesBotSize, out int capFacesBotSize)
    {
      var facesTop = vtop < 0 ? 0 : vtop == 0 ? 1 : vtop * (u - 1);
      var facesBot = vbot < 0 ? 0 : vbot == 0 ? 1 : vbot * (u - 1);

      // An n-gon cap (0) counts no vertices or edges since it is built from the layer's own
      // points; if edges fall short, AddEdge grows the array.
      var numEdgesTopSize = vtop <= 0 ? 0 : (vtop - 1) * u + vtop * u;
      var numEdgesBotSize = vbot <= 0 ? 0 : (vbot - 1) * u + vbot * u;

      var numVerticesTopSize = vtop <= 0 ? 0 : (vtop - 1) * u + 1;
      var numVerticesBotSize = vbot <= 0 ? 0 : (vbot - 1) * u + 1;

      capVerticesTopSize = numVerticesTopSize; capEdgesTopSize = numEdgesTopSize; capFacesTopSize = facesTop;
      capVerticesBotSize = numVerticesBotSize; capEdgesBotSize = numEdgesBotSize; capFacesBotSize = facesBot;
    }
    /// <summary>
    /// A cap needs at least three points per layer.
    /// </summary>
    protected void CreateCaps(int u, int v, Point3f[] points, int capbot, int captop)
    {
      if (u <= 2) return;
      if (capbot != -1)
      {
        var cappoints = new Point3f[u];
        Array.Copy(points, cappoints, u);
        // Reversed so the bottom cap's ring runs opposite to the top cap's.
        cappoints = cappoints.Reverse().ToArray();
        // A layer collapsed into one point needs no cap.
        if (!AllEqual(cappoints))
        if (capbot == 0)
          CreateNgonCap(cappoints);
        else
          CreateCappedSurface(cappoints, u, capbot + 1);
      }
      //---Creates the top cap
      if (captop != -1)
      {
        var cappoints = new Point3f[u];
        // Copies the last layer, starting at u*v - u; with u = 4, v = 3 that is points 8 to 11.
        Array.Copy(points, u * v - u, cappoints, 0, u);
        if (AllEqual(cappoints)) return;
        if (captop == 0)
          CreateNgonCap(cappoints);
        else
          CreateCappedSurface(cappoints, u, captop + 1);
      }
    }
    /// <summary>
    /// True when every point equals every other; an empty array also counts as all equal.
    /// </summary>
    bool AllEqual(Point3f[] cappoints)
    {
      for (int i = 0; i < cappoints.Length; i++)
        for (int j = 0; j < cappoints.Length; j++)
          if (cappoints[i] != cappoints[j])
            return false;
      return true;
    }

    /// <summary>
    /// Through ref the caller's array is replaced, keeping first occurrences in order.
    /// </summary>
    private bool IsTriangle(ref int[] array)
    {
      array = array.Distinct().ToArray();
      return array.Length == 3;
    }

    protected virtual void CreateNgonCap(Point3f[] points)
    {
      // A ring whose last point repeats the first drops it, so a closed square of 5 points gives 4
      // vertices and 4 edges, the last edge wrapping back to vertex 0.
      var as_is_closed = points[0] == points[points.Length - 1];
      var discCapSize = as_is_closed ? points.Length - 1 : points.Length;
      var vertexIndexs = new int[discCapSize];
      var edgesIndexs = new int[discCapSize];
      for (int i = 0; i < discCapSize; i++)
       vertexIndexs[i] = AddVertex(new Vertex(points[i]));
      for (int i = 0; i < discCapSize; i++)
        edgesIndexs[i] = AddEdge(new Edge(Edge.GetSortedIndexs(vertexIndexs[i], vertexIndexs[(i + 1) % discCapSize])));
      var face = new Face(vertexIndexs, edgesIndexs, -1);
      var faceindex = AddFace(face);
      for (int i = 0; i < discCapSize; i++)
        _edge[edgesIndexs[i]].AddFaceIndex(faceindex);
    }
    /// <summary>
    /// The capbot parameter here is the grid's row count, one more than the cap value; the scratch
    /// arrays passed to CreateFace are thrown away afterwards.
    /// </summary>
    private void CreateCappedSurface(Point3f[] points, int u, int capbot)
    {
      var botVerticesIndexs = new int[u - 1]; var topVerticesIndexss = new int[u - 1];
      var botEdgesIndexs = new int[u - 1]; var topEdgesIndexs = new int[u - 1];
      var result = InterpolateGridPoints(u, capbot, points); 

      // crea las caras y agrega todos los objetos nuevos a los arrays
      for (uint index2 = 0; index2 < capbot - 1; index2++)
        for (uint index1 = 0; index1 < u - 1; index1++)
          CreateFace(u, capbot, index1, index2, result, ref topVerticesIndexss, ref botVerticesIndexs, ref topEdgesIndexs, ref botEdgesIndexs);
    }
    
    #region Add Methods
    /// <summary>
    /// Unlike AddEdge it never grows the array, so _face must already hold room for every new face.
    /// </summary>
    protected int AddFace(Face face)
    {
      if (_faceIndices.ContainsKey(face))
        return _faceIndices[face];
      _face[_faceNextPointer] = face;
      _faceIndices.Add(face, _faceNextPointer);
      _faceNextPointer++;
      return _faceNextPointer - 1;
    }
    protected int AddEdge(Edge edge)
    {
      if (_edgeIndices.ContainsKey(edge))
        return _edgeIndices[edge];
      // Grows by one slot each time it is full, so a short estimate from ComputeCapSizes still
      // fits.
      if (_edge.Length == _edgeNextPointer)
      {
        var aux = _edge;
        _edge = new Edge[_edgeNextPointer + 1];
        Array.Copy(aux, _edge, aux.Length);
      }
      _edge[_edgeNextPointer] = edge;
      _edgeIndices.Add(edge, _edgeNextPointer);
      _edgeNextPointer++;
      return _edgeNextPointer - 1;
    }
    /// <summary>
    /// As with AddFace, _vertex must already hold room for every distinct vertex.
    /// </summary>
    protected int AddVertex(Vertex point)
    {
      if (_vertexIndices.ContainsKey(point))
        return _vertexIndices[point];
      _vertex[_vertexNextPointer] = point;
      _vertexIndices.Add(point, _vertexNextPointer);
      _vertexNextPointer++;
      return _vertexNextPointer - 1;
    }
    #endregion
  }
}
namespace App.MeshSubdivision
{
  /// <summary>
  /// Builds a Clay from points and polygons given as lists of point indices instead of a layered
  /// grid.
  /// </summary>
  internal class PolygonClayCreator : ClayKernel.Ctor.ClayCreator
  {
    /// <summary>
    /// The implicit base() call sets up the dictionaries first; one slot per input point and
    /// polygon is enough, since merged items take no new slot.
    /// </summary>
    internal PolygonClayCreator(List<Point3d> points, List<List<int>> ngons)
    {
      _vertex = new ClayKernel.Vertex[points.Count];
      _face = new ClayKernel.Face[ngons.Count];
      // Only a starting size; AddEdge extends it when it fills.
      _edge = new ClayKernel.Edge[points.Count * 4];
      CreateCreator(points, ngons);
    }
    private void CreateCreator(List<Point3d> points, List<List<int>> ngons)
    {
      for (int i = 0; i < ngons.Count; i++)
      {
        var ngon = ngons[i];
        // The HashSet drops a polygon's repeated vertex indices, e.g. a closing index equal to the
        // first.
        var uniquePoints = new HashSet<int>();
        for (int j = 0; j < ngon.Count; j++)
          uniquePoints.Add(AddVertex(new ClayKernel.Vertex(GeometryExtensions.ToPoint3f(points[ngon[j]]))));
        var uniqueIndexes = uniquePoints.ToArray();
        var edgesIndexs = new int[uniqueIndexes.Length];
        for (int j = 0; j < uniqueIndexes.Length; j++)
        {
          if (j == uniqueIndexes.Length - 1)
            edgesIndexs[j] = AddEdge(new ClayKernel.Edge(ClayKernel.Edge.GetSortedIndexs(uniqueIndexes[j], uniqueIndexes[0])));
          else
            edgesIndexs[j] = AddEdge(new ClayKernel.Edge(ClayKernel.Edge.GetSortedIndexs(uniqueIndexes[j], uniqueIndexes[j + 1])));
        }
        var face = new ClayKernel.Face(uniqueIndexes, edgesIndexs, -1);
        var faceindex = AddFace(face);
        // agrego las aristas a los vertices
        for (int j = 0; j < uniqueIndexes.Length; j++)
        {
          // Vertex j gets edge j, leading to the next vertex, and edge j-1, arriving from the
          // previous one; vertex 0 takes the closing edge.
          AddEdgeToVertex(uniqueIndexes[j], edgesIndexs[j]);
          if (j == 0)
            AddEdgeToVertex(uniqueIndexes[j], edgesIndexs[uniqueIndexes.Length - 1]);
          else
            AddEdgeToVertex(uniqueIndexes[j], edgesIndexs[j - 1]);
        }
        for (int j = 0; j < edgesIndexs.Length; j++)
          _edge[edgesIndexs[j]].AddFaceIndex(faceindex);
      }
      // Same trimmed copy as at the end of BuildMesh.
      Clay = new ClayKernel.Clay(_faceNextPointer, _vertexNextPointer, _edgeNextPointer);
      Array.Copy(_vertex, Clay.Vertices, _vertexNextPointer);
      Array.Copy(_edge, Clay.Edges, _edgeNextPointer);
      Array.Copy(_face, Clay.Faces, _faceNextPointer);
    }
  }
}
