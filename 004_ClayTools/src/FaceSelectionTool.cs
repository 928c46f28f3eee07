/*
 * Tracks one picked face of a clay object and finds the display mesh faces that draw it. TryPick
 * clears the selection and, for point picks, takes the nearest index as the face. In face
 * selection mode it then calls ApplyPendingEdit. The two overrides fill SelectedFaceElements: one
 * scans the face map, the other uses the subdivision's block layout or its parent links.
 */
using System;

using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input.Custom;

using ClayKernel.Symmetry;
using ClayKernel;

using ClayTools;

namespace ClayTools
{
  /// <summary>Picks a single face of a clay object and finds the display mesh faces that belong to it.</summary>
  /// <exclude/>
  internal class FaceSelectionTool : ClaySelectionTool2
  {
    /// <summary>
    /// -1 means no face is selected; it is set in the constructor and at the start of each pick.
    /// </summary>
    internal int SelectedFaceIndex;
    internal int[] SelectedFaceElements;

    internal FaceSelectionTool(SubdivisionMeshObject target) : base(target)
    {
      this.SelectedFaceIndex = -1;
      SyncPoints(GetEditTarget());
    }

    /// <summary>
    /// Returns true only when a face was picked. Pick styles other than point picks leave the index
    /// at -1 and return false.
    /// </summary>
    internal bool TryPick(PickContext context, PrimitiveKind kind = PrimitiveKind.Plane)
    {
      SelectedFaceIndex = -1;
      if (context.PickStyle == PickStyle.PointPick) PickFace(context, kind);
      if (ClayooPlugIn.Session.Options.CurrentSelectionMode == SelectionMode.Face && SelectedFaceIndex >= 0) ApplyPendingEdit();
      return !(SelectedFaceIndex == -1);
    }

    internal void SetTarget(SubdivisionMeshObject target)
    {
      this.Source = target;
      SyncPoints(GetEditTarget());
    }

    /// <summary>
    /// A face with up to four edges maps to one display face, and an n-gon to n-2 triangles, so a
    /// pentagon gives 3. An index past the working face array triggers a rebuild and leaves the
    /// elements unchanged.
    /// </summary>
    protected override void ApplyToWorking()
    {
      int count = 0;
      if (this.SelectedFaceIndex >= this.WorkingClay.Faces.Length)
      {
        this.Source.Rebuild(true);
        return;
      }
      if (this.SelectedFaceIndex == -1)
      {
        this.SelectedFaceElements = null;
        return;
      }
      if (this.WorkingClay.Faces[this.SelectedFaceIndex].CurrentEdges <= 4)
      {
        count++;
      }
      else
      {
        count += this.WorkingClay.Faces[this.SelectedFaceIndex].CurrentEdges - 2; // number of edges - 2 = number of triangles to make
      }
      this.SelectedFaceElements = new int[count];
      int meshFace = 0;
      int element = 0;
      // The array size comes from the edge count, so the face map must list no more display faces
      // for this face than that count.
      for (; meshFace < this.Source.MeshGeometry.Faces.Count; meshFace++)
        if (this.Source.VertexMap[meshFace] == this.SelectedFaceIndex) this.SelectedFaceElements[element++] = meshFace;
    }

    protected override void ApplyToOriginal()
    {
      // Shift binds looser than multiply, so this is 1 << (level*2), that is 4^level. Each level
      // splits a quad into four. At level 2 the block is 16, and face 3 owns display faces 48 to
      // 63.
      int blockSize = 1 << ClayooPlugIn.Session.UserSettings.SmoothLevel * 2;
      if (this.WorkingClay.ClayType == ClayMeshType.AllQuads) // Quad mesh: each face subdivides into a contiguous block of faces
      {
        this.SelectedFaceElements = new int[1 * blockSize];
        int firstFace = this.SelectedFaceIndex * blockSize;
        for (int n = 0; n < blockSize; n++) this.SelectedFaceElements[0 * blockSize + n] = firstFace + n;
      }
      else // Otherwise
      {
        // Collects base mesh faces whose Parent is the selected face, in index order, then trims
        // the array to the count found.
        int[] children = new int[this.Source.BaseMesh.Faces.Length];
        int childCount = 0;
        for (int f = 0; f < this.Source.BaseMesh.Faces.Length; f++)
          if (this.SelectedFaceIndex == this.Source.BaseMesh.Faces[f].Parent) children[childCount++] = f;
        this.SelectedFaceElements = new int[childCount];
        Array.ConstrainedCopy(children, 0, this.SelectedFaceElements, 0, childCount);
      }
    }

    /// <summary>
    /// Ends with SelectedFaceIndex set to the index PickNearestIndex returns, or -1 when it finds
    /// nothing.
    /// </summary>
    private void PickFace(PickContext context, PrimitiveKind kind)
    {
      if (kind == PrimitiveKind.Plane) SelectedFaceIndex = -1;
      bool reset;
      int index = PickNearestIndex(context, out reset);
      if (reset) SelectedFaceIndex = -1;
      if (index == -1)
      {
        SelectedFaceIndex = -1;
        return;
      }
      SelectedFaceIndex = index;
    }
  }
}
