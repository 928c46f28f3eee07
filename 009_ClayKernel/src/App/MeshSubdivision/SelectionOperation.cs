/*
 * Abstract base for operations that turn a face selection on a ClayBase surface into a new one. A
 * subclass implements Execute to fill ResultIndices and ResultFlags, and Result pairs them in the
 * same tuple shape the third constructor accepts, so one operation's output can feed the next.
 */
using System;
using System.Collections.Generic;
using Rhino.Geometry;

namespace App.MeshSubdivision {
	internal abstract class SelectionOperation {
		protected ClayKernel.ClayBase Surface;
		protected List<int> BaseSelection;
		protected System.Collections.BitArray FaceMask;
		protected System.Collections.BitArray ResultFlags;
		protected List<int> ResultIndices;
		
		internal abstract void Execute();
		
		internal SelectionOperation(ClayKernel.ClayBase surface, List<int> baseSelection) {
			Surface = surface;
			BaseSelection = baseSelection;
			ResultIndices = new List<int>();
		}
		
		/// <summary>
		/// FaceMask stays null when only the two-argument constructor is used.
		/// </summary>
		internal SelectionOperation(ClayKernel.ClayBase surface, List<int> baseSelection, System.Collections.BitArray faceMask) : this(surface, baseSelection) {
			FaceMask = faceMask;
		}
		
		internal SelectionOperation(ClayKernel.ClayBase surface, Tuple<List<int>, System.Collections.BitArray> selection) : this(surface, 
				selection.Item1, selection.Item2) {
		}
		
		internal Tuple<List<int>, System.Collections.BitArray> Result { 
			get {
				return new Tuple<List<int>, System.Collections.BitArray>(ResultIndices, ResultFlags);
			}
		}
	}
}
