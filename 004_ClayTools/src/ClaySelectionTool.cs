/*
 * Keeps a sub-object selection on a clay mesh as two parallel views, an index list and a
 * per-element bit array sized for the current selection mode (object, face, edge or vertex), and
 * turns it into render-mesh face indices in ResultIndices. Picking fills the selection from screen
 * hits on CachedPoints, and UpdateSelection converts it between modes by going through the vertex
 * set. Most changes end with ApplyPendingEdit from the base class, while ApplyToWorking and
 * ApplyToOriginal are its overrides that build ResultIndices. Callers read the fields directly, so
 * the list and flags must be kept in step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ClayKernel;
using ClayKernel.Selection;
using Rhino.DocObjects;
using Rhino.Input.Custom;
using SelectionMode = ClayKernel.SelectionMode;

namespace ClayTools
{
	internal class ClaySelectionTool : ClaySelectionTool2
	{
		internal List<int> SelectedIndices;

		internal int[] ResultIndices;

		internal System.Collections.BitArray SelectionFlags;

		internal ClaySelectionTool(SubdivisionMeshObject owner) : base(owner)
		{
			this.ClearSelection();
			this.SyncPoints(this.GetEditTarget());
		}

		public void SetSelection(List<int> indices, System.Collections.BitArray flags)
		{
			this.SelectedIndices = indices;
			this.SelectionFlags = flags;
			if (indices.Count > 0)
			{
				// An empty list skips the pending edit, so the flags are stored but nothing is
				// pushed on.
				this.ApplyPendingEdit();
			}
		}

		public void SetSelection(List<int> indices)
		{
			this.SelectedIndices = indices;
			ClayBase clay = this.WorkingClay;
			switch (ClayooPlugIn.Session.Options.CurrentSelectionMode)
			{
			case SelectionMode.Object:
				// In object mode the single flag is true only when the first entry equals 1, so
				// the list must not be empty here.
				this.SelectionFlags = new System.Collections.BitArray(1, indices[0] == 1);
				break;
			case SelectionMode.Face:
				this.SelectionFlags = new System.Collections.BitArray(clay.Faces.Length);
				foreach (int index in indices)
				{
					this.SelectionFlags[index] = true;
				}
				break;
			case SelectionMode.Edge:
				this.SelectionFlags = new System.Collections.BitArray(clay.Edges.Length);
				foreach (int index in indices)
				{
					this.SelectionFlags[index] = true;
				}
				break;
			case SelectionMode.Vertex:
				this.SelectionFlags = new System.Collections.BitArray(clay.Vertices.Length);
				foreach (int index in indices)
				{
					this.SelectionFlags[index] = true;
				}
				break;
			}
			this.ApplyPendingEdit();
		}

		internal void UpdateSelection(SelectionMode fromMode, SelectionMode toMode)
		{
			System.Collections.BitArray vertexFlags;
			// Every mode change goes through the vertex set: for example, a selected face becomes
			// its corner vertices, which are then mapped into toMode.
			List<int> selectedVertex = Selection.GetSelectedVertex(this.WorkingClay, fromMode, this.SelectedIndices, out vertexFlags);
			if (selectedVertex.Count == 0)
			{
				this.ClearSelection();
			}
			this.SyncPoints(this.GetEditTarget());
			if (toMode != SelectionMode.Vertex)
			{
				// The false argument asks for non-crossing conversion, unlike window picks, which
				// pass whether the pick was a crossing pick.
				this.SelectedIndices = Selection.GetSelectedGeometry(this.WorkingClay, toMode, selectedVertex, out this.SelectionFlags, false);
				if (this.SelectedIndices.Count == 0)
				{
					// An empty result still gets a zeroed flag array of the right length, and the
					// pending edit is skipped.
					switch (toMode)
					{
					case SelectionMode.Face:
						this.SelectionFlags = new System.Collections.BitArray(this.WorkingClay.Faces.Length);
						return;
					case SelectionMode.Edge:
						this.SelectionFlags = new System.Collections.BitArray(this.WorkingClay.Edges.Length);
						return;
					case SelectionMode.Object:
						this.SelectionFlags = new System.Collections.BitArray(1);
						return;
					}
					return;
				}
				this.ApplyPendingEdit();
				return;
			}
			// Vertex mode keeps the converted vertex list and flags as they are and does not call
			// the pending edit.
			this.SelectedIndices = selectedVertex;
			this.SelectionFlags = vertexFlags;
		}

		internal bool PickObjects(PickContext context, PrimitiveKind kind = PrimitiveKind.Plane)
		{
			// Window and crossing picks both carry the WindowPick flag, while a point pick must
			// match PointPick exactly.
			if (context.PickStyle.HasFlag(PickStyle.WindowPick))
			{
				this.PickWindow(context);
			}
			else if (context.PickStyle == PickStyle.PointPick)
			{
				this.PickPoint(context, kind);
			}
			else
			{
				this.SelectedIndices = new List<int>();
			}
			if (ClayooPlugIn.Session.Options.CurrentSelectionMode == SelectionMode.Face)
			{
				this.ApplyPendingEdit();
			}
			GumballManager.GetInstance().SetLock(false);
			// With exactly Control held, the pick counts as handled when it emptied the selection;
			// in all other cases it counts when something is still selected.
			if (Control.ModifierKeys == Keys.Control)
			{
				return this.SelectedIndices.Count == 0;
			}
			return this.SelectedIndices.Count > 0;
		}

		internal void ClearSelection()
		{
			this.SelectedIndices = null;
			this.ResultIndices = null;
			this.SelectionFlags = null;
			// A mode not listed here leaves all three fields null.
			switch (ClayooPlugIn.Session.Options.CurrentSelectionMode)
			{
			case SelectionMode.Object:
				this.SelectedIndices = new List<int>(1);
				this.SelectionFlags = new System.Collections.BitArray(1);
				return;
			case SelectionMode.Face:
				this.SelectedIndices = new List<int>(this.WorkingClay.Faces.Length);
				this.SelectionFlags = new System.Collections.BitArray(this.WorkingClay.Faces.Length);
				return;
			case SelectionMode.Edge:
				this.SelectedIndices = new List<int>(this.WorkingClay.Edges.Length);
				this.SelectionFlags = new System.Collections.BitArray(this.WorkingClay.Edges.Length);
				return;
			case SelectionMode.Vertex:
				this.SelectedIndices = new List<int>(this.WorkingClay.Vertices.Length);
				this.SelectionFlags = new System.Collections.BitArray(this.WorkingClay.Vertices.Length);
				return;
			default:
				return;
			}
		}

		protected override void ApplyToWorking()
		{
			ClayBase clay = this.WorkingClay;
			int count = 0;
			// A face with more than four sides is counted as CurrentEdges - 2 render faces and any
			// other face as one; for example, a quad plus a hexagon gives 1 + 4 = 5 slots.
			foreach (int face in this.SelectedIndices)
			{
				if (clay.Faces[face].CurrentEdges > 4)
				{
					count += clay.Faces[face].CurrentEdges - 2;
				}
				else
				{
					count++;
				}
			}
			this.ResultIndices = new int[count];
			int next = 0;
			int i = 0;
			// The outer loop runs over render-mesh faces and keeps those whose VertexMap entry is
			// a selected clay face, so ResultIndices comes out in ascending render-face order.
			while (i < ((MeshObject)this.Source).MeshGeometry.Faces.Count)
			{
				foreach (int face in this.SelectedIndices)
				{
					if (this.Source.VertexMap[i] == face)
					{
						this.ResultIndices[next++] = i;
					}
				}
				i++;
			}
		}

		protected override void ApplyToOriginal()
		{
			// Multiplication binds tighter than the shift, so this is 4 to the power of
			// SmoothLevel: level 0 gives 1 and level 2 gives 16.
			int subdivisions = 1 << ClayooPlugIn.Session.UserSettings.SmoothLevel * 2;
			if (this.WorkingClay.ClayType == ClayMeshType.RhinoMesh)
			{
				// Each selected face f takes a contiguous block of results; with 4 per face, face
				// 3 yields 12, 13, 14 and 15.
				this.ResultIndices = new int[this.SelectedIndices.Count * subdivisions];
				for (int i = 0; i < this.SelectedIndices.Count; i++)
				{
					int start = this.SelectedIndices[i] * subdivisions;
					for (int j = 0; j < subdivisions; j++)
					{
						this.ResultIndices[i * subdivisions + j] = start + j;
					}
				}
				return;
			}
			int[] array = new int[this.Source.BaseMesh.Faces.Length];
			int found = 0;
			// With no flags, ResultIndices keeps whatever it held before.
			if (this.SelectionFlags == null)
			{
				return;
			}
			for (int k = 0; k < this.Source.BaseMesh.Faces.Length; k++)
			{
				int parent = this.Source.BaseMesh.Faces[k].Parent;
				// Base faces with a negative parent are skipped; the others are kept when their
				// parent face is flagged.
				if (parent >= 0 && this.SelectionFlags[parent])
				{
					array[found++] = k;
				}
			}
			this.ResultIndices = new int[found];
			Array.ConstrainedCopy(array, 0, this.ResultIndices, 0, found);
		}

		private void PickWindow(PickContext context)
		{
			double depth;
			double distance;
			List<int> list = new List<int>(this.CachedPoints.Length);
			bool vertexMode = ClayooPlugIn.Session.Options.CurrentSelectionMode == SelectionMode.Vertex;
			bool combine = false;
			System.Collections.BitArray previous = null;
			// A copy of the old flags is taken because the new pick overwrites SelectionFlags.
			if (Control.ModifierKeys.HasFlag(Keys.Control) || Control.ModifierKeys.HasFlag(Keys.Shift))
			{
				if (this.SelectionFlags != null)
				{
					previous = new System.Collections.BitArray(this.SelectionFlags);
					combine = true;
				}
			}
			if (vertexMode)
			{
				this.SelectionFlags = new System.Collections.BitArray(this.WorkingClay.Vertices.Length);
			}
			for (int i = 0; i < this.CachedPoints.Length; i++)
			{
				if (context.PickFrustumTest(this.CachedPoints[i], out depth, out distance))
				{
					list.Add(i);
					if (vertexMode)
					{
						// The cached point index is used directly as the vertex index.
						this.SelectionFlags[i] = true;
					}
				}
			}
			if (!vertexMode)
			{
				this.SelectedIndices = Selection.GetSelectedGeometry(this.WorkingClay, ClayooPlugIn.Session.Options.CurrentSelectionMode, list, out this.SelectionFlags, context.PickStyle == PickStyle.CrossingPick);
			}
			else
			{
				this.SelectedIndices = list;
			}
			if (!combine)
			{
				return;
			}
			// When the old and new flag arrays differ in length, the new pick replaces the old
			// selection without merging.
			if (this.SelectionFlags.Count != previous.Count)
			{
				return;
			}
			this.SelectedIndices = new List<int>();
			if (Control.ModifierKeys.HasFlag(Keys.Shift))
			{
				// With Shift held, the result is the union of the new hits and the previous flags.
				this.SelectionFlags = this.SelectionFlags.Or(previous);
			}
			if (Control.ModifierKeys.HasFlag(Keys.Control))
			{
				// With Control held, the result is the previous selection minus the new hits.
				this.SelectionFlags = this.SelectionFlags.Not().And(previous);
			}
			// The index list is rebuilt from the merged flags in ascending order.
			int j = 0;
			while (j < this.SelectionFlags.Count)
			{
				if (this.SelectionFlags[j])
				{
					this.SelectedIndices.Add(j);
				}
				j++;
			}
		}

		private void PickPoint(PickContext context, PrimitiveKind kind)
		{
			// Plane acts as the default that is resolved from the keys: exactly Shift gives
			// Sphere, exactly Control gives Cube, and anything else clears the selection and gives
			// Cylinder.
			if (kind == PrimitiveKind.Plane)
			{
				kind = PrimitiveKind.Cylinder;
				if (Control.ModifierKeys == Keys.Shift)
				{
					kind = PrimitiveKind.Sphere;
				}
				else if (Control.ModifierKeys == Keys.Control)
				{
					kind = PrimitiveKind.Cube;
				}
				else
				{
					this.ClearSelection();
				}
			}
			bool reset;
			int index = this.PickNearestIndex(context, out reset);
			if (reset)
			{
				// A reset gives a new empty list but leaves SelectionFlags unchanged.
				this.SelectedIndices = new List<int>(1);
			}
			if (index == -1)
			{
				return;
			}
			// Cube only removes an element that is already set, and any other kind only adds one
			// that is not set, so a repeated pick does not create a duplicate entry.
			if (kind == PrimitiveKind.Cube)
			{
				if (this.SelectionFlags[index])
				{
					this.SelectionFlags[index] = false;
					this.SelectedIndices.Remove(index);
					return;
				}
			}
			else if (!this.SelectionFlags[index])
			{
				this.SelectionFlags[index] = true;
				this.SelectedIndices.Add(index);
			}
		}
	}
}
