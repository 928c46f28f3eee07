/*
 * Holds a plane, a size vector and a scalar position for one key frame, with copy constructors and
 * an ordering by position so lists of states can be sorted.
 */
using Rhino.Geometry;
using System;

namespace EvroTra.KeyFrame
{
  public class KeyFrameState : IComparable<KeyFrameState>
  {
    public KeyFrameState(Plane plane, Vector3d sizes, double position)
    {

      Position = position;
      Plane = new Plane(plane);
      Sizes = new Vector3d(sizes);
    }

    public KeyFrameState(KeyFrameState other)
    {

      Position = other.Position;
      Sizes = other.Sizes;
      Plane = new Plane(other.Plane);
    }

    public double Position { get; set; }
    public Plane Plane { get; set; }

    public Vector3d Sizes { get; set; }
    public KeyFrameState Duplicate()
    {
      return new KeyFrameState(this);
    }

    public int CompareTo(KeyFrameState other)
    {
      // A null other sorts before this state, and states at equal positions compare as equal.
      if (other == null) return 1;
      if (Position > other.Position)
        return 1;
      if (Position < other.Position)
        return -1;
      else
        return 0;
    }
  }
}
