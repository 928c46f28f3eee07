/*
 * Keeps a linear undo/redo history. Buffer holds the states in order and Index points at the
 * current one, with -1 meaning before the first. Add drops every state after Index before
 * appending, while MovePrevious and MoveNext only move the cursor.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace EvroTra.Tools
{
	public class UndooRedoStack<T>
	{
		public UndooRedoStack ()
		{
			buffer = new List<T> ();
			Index = -1;
		}

		/// <summary>
		/// Copies the list into a new one, so the copy's history can change on its own; the
		/// elements themselves are shared.
		/// </summary>
		public UndooRedoStack (UndooRedoStack<T> other)
		{
			if (other == null)
				return;
			buffer = new List<T> (other.Buffer);
			Index = other.Index;
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		private int index;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		readonly List<T> buffer;

		public List<T> Buffer {
			get { return buffer; }
		}

		public int Index {
			get { return index; }
			private set { index = value; }
		}

		public T Current {
			get {
				if (Index < 0 || Index >= Buffer.Count)
					return default (T);

				return Index >= Buffer.Count ? Buffer [Buffer.Count - 1] : Buffer [Index];
			}
		}

		public int Count {
			get { return Buffer.Count; }
		}

		/// <summary>
		/// Example: Buffer [a, b, c] with Index 0 after two undos. Add(d) removes 3 - 0 - 1 = 2
		/// entries (b and c), giving [a, d] with Index 1.
		/// </summary>
		public void Add (T element)
		{
			if (Index < Buffer.Count - 1) {
				var rem = Buffer.Count - Index - 1;
				Buffer.RemoveRange (Index + 1, rem);
			}

			Index = Buffer.Count;
			Buffer.Add (element);
		}

		/// <summary>
		/// Can step from 0 down to -1, where Current returns default(T).
		/// </summary>
		public bool MovePrevious ()
		{
			if (Index < 0)
				return false;
			Index--;
			return true;
		}

		public bool MoveNext ()
		{
			if (Index >= Buffer.Count - 1)
				return false;
			Index++;
			return true;
		}

		public void Reset ()
		{
			Buffer.Clear ();
			Index = -1;
		}

		public UndooRedoStack<T> Duplicate ()
		{
			return new UndooRedoStack<T> (this);
		}
	}
}
