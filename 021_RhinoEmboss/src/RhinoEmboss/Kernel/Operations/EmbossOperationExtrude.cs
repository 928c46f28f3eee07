/*
 * Extrusion operation holding a Height for its curves, starting enabled at height 1 and marked for
 * calculation; Duplicate copies its settings into a new operation with its own list of curve ids.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Rhino.Geometry;
using Resources;

namespace RhinoEmboss.Kernel.Operations
{
  [Serializable]
  internal class EmbossOperationExtrude : EmbossOperation, IHasHeight
  {
    private double _height;

    public EmbossOperationExtrude()
    {
      Enable = true;
      ShowGumballs = true;
      Color = Color.FromArgb(214, 224, 236);
      CurvesID = new List<Guid>();
      Height = 1;
      NeedToBeCalculate = true;
      DeleteInsideNestedCurves = false;
    }


    public double Height
    {
      get { return _height; }
      set
      {
        _height = value;
        RaiseModified();
        RaiseModified();
      }

    }
    /// <summary>
    /// Height goes through its setter, so building the copy raises modification events on the new
    /// object.
    /// </summary>
    public override EmbossOperation Duplicate()
    {

      return new EmbossOperationExtrude()
      {
        Color = Color,
        Enable = Enable,
        ShowGumballs = ShowGumballs,
        Height = Height,
        CurvesID = CurvesID != null ? new List<Guid>(CurvesID) : null,
        NeedToBeCalculate = NeedToBeCalculate,
        Position = Position,
      };
    }
  }
}
