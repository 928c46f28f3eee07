/*
 * Manages a row of cutter previews, one per gem plane, all built from one shared cutter curve. The
 * bulk setters push a single value into every cutter. In the other direction, when one cutter
 * raises an "all" event, the matching handler copies that cutter's value to the others and reports
 * it through OnUpdateValues; a bend change instead redraws the active document's views and raises
 * OnChange. Edits meant for a single cutter are passed on through OnChangedOneValue with the
 * cutter as sender. The viewport callbacks are forwarded to each cutter, so the owner must route
 * its display events here, and Dispose disables and disposes each cutter.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input.Custom;
using EvroTra.Geometry;

namespace RhinoGold.Comandos.Jewellery.CuttersInLine
{
  public class CuttersInLine : IDisposable

  {
    #region Fields

    /// <summary>
    /// Profile curve the cutters are built from; the constructor stores a NURBS copy of the
    /// caller's curve, while the CutterCurve setter stores the given instance as is.
    /// </summary>
    Curve cutter;

    /// <summary>
    /// One cutter per gem plane, kept in the order the planes were supplied.
    /// </summary>
    readonly List<CutterInLine> _cutterInLine = new List<CutterInLine>();

    #endregion

    #region Events

    /// <summary>
    /// Raised after a shared parameter from one cutter has been copied to the rest; the args name
    /// the parameter and carry its new value.
    /// </summary>
    public event EventHandler<SizeArgs> OnUpdateValues;

    /// <summary>
    /// Relays single-cutter edits; the sender is the cutter that changed, not this collection.
    /// </summary>
    public event EventHandler<OneCutterOnlineChange> OnChangedOneValue;

    /// <summary>
    /// Raised only by the bend handler, with null event args.
    /// </summary>
    public event EventHandler OnChange;

    #endregion

    #region Methods

    /// <summary>
    /// Pairs planes and sizes by index, so xSizes needs at least as many entries as gemsPlane and
    /// any extra sizes are ignored; for example, 3 planes with 4 sizes give 3 cutters that use the
    /// first 3 sizes.
    /// </summary>
    public CuttersInLine(IEnumerable<Plane> gemsPlane, IEnumerable<double> xSizes, Curve cutterCurve)
    {
      var planes = new List<Plane>(gemsPlane);
      var xsizes = new List<double>(xSizes);

      if (_cutterInLine != null)
      {
        foreach (var cutter in _cutterInLine)
        {
          cutter.Dispose();
        }
      }


      _cutterInLine = new List<CutterInLine>();

      // Duplicating before converting keeps the caller's curve out of the cutters; the same
      // converted instance is then passed to every cutter.
      cutter = cutterCurve.DuplicateCurve();
      cutter = cutter.ToNurbsCurve();


      for (int i = 0; i < planes.Count; i++)
      {
        Plane plane = planes[i];
        double xsize = xsizes[i];
        CutterInLine cutterInLine = new CutterInLine(plane, xsize, cutter);

        // The "all" events feed back into the sync handlers below, and the single-value events are
        // only relayed.
        cutterInLine.OnModifyAllStartX += ModifyAllStartX;
        cutterInLine.OnModifyAllStartY += ModifyAllStartY;
        cutterInLine.OnModifyAllLong += ModifyAllLong;
        cutterInLine.OnModifyAllZ += ModifyAllZ;
        cutterInLine.OnModifyAllRotation += ModifyAllRotation;
        cutterInLine.OnModifyAllEndX += ModifyAllEndX;
        cutterInLine.OnModifyAllEndY += ModifyAllEndY;
        cutterInLine.OnModifyAllBend += ModifyAllBend;

        cutterInLine.OnModifyStartX += ModifyStartX;
        cutterInLine.OnModifyStartY += ModifyStartY;
        cutterInLine.OnModifyEndX += ModifyEndX;
        cutterInLine.OnModifyEndY += ModifyEndY;

        _cutterInLine.Add(cutterInLine);
      }

    }

    public Curve CutterCurve
    {
      get
      {
        return cutter;
      }
      // Each cutter gets its own duplicate of the new curve through UpdateCutters, while the field
      // keeps the caller's instance.
      set
      {
        cutter = value;
        UpdateCutters(value);
      }
    }


    public void EnableDisplay(bool enable)
    {
      foreach (var a in _cutterInLine)
      {
        a.Enable(enable);
      }
    }

    public void SetZAllCutters(double z)
    {
      if (_cutterInLine != null)
        foreach (CutterInLine cutterInLine in _cutterInLine)
          cutterInLine.SetZ(z);
    }

    public void SetXStartAllCutters(double x)
    {
      if (_cutterInLine != null)
        foreach (CutterInLine cutterInLine in _cutterInLine)
          cutterInLine.SetXStart(x);
    }

    public void SetXEndAllCutters(double x)
    {
      if (_cutterInLine != null)
        foreach (CutterInLine cutterInLine in _cutterInLine)
          cutterInLine.SetXEnd(x);
    }

    public void SetYStartAllCutters(double y)
    {
      if (_cutterInLine != null)
        foreach (CutterInLine cutterInLine in _cutterInLine)
          cutterInLine.SetYStart(y);
    }

    public void SetYEndtAllCutters(double y)
    {
      if (_cutterInLine != null)
        foreach (CutterInLine cutterInLine in _cutterInLine)
          cutterInLine.SetYEnd(y);
    }

    /// <summary>
    /// Sets the length of every cutter to the same value.
    /// </summary>
    public void SetLongAllCutters(double lenght)
    {
      if (_cutterInLine != null)
        foreach (CutterInLine cutterInLine in _cutterInLine)
          cutterInLine.SetLong(lenght);
    }

    public void SetRotationAllCutters(double degrees)
    {
      if (_cutterInLine != null)
        foreach (CutterInLine cutterInLine in _cutterInLine)
          cutterInLine.SetRotation(degrees);
    }

    public void SetMaterial(DisplayMaterial mat)
    {
      foreach (CutterInLine cutterInLine in _cutterInLine)
        cutterInLine.SetMaterial(mat);
    }

    /// <summary>
    /// Returns early on an empty list, so no cutter is touched.
    /// </summary>
    public void RotateGemPlanes(double degrees)
    {
      if (_cutterInLine == null || !_cutterInLine.Any()) return;

      foreach (CutterInLine cutterInLine in _cutterInLine)
        cutterInLine.RotateGemPlane(degrees);
    }

    /// <summary>
    /// Disposes each cutter but leaves them in the list, so later calls still iterate over the
    /// disposed instances.
    /// </summary>
    public void ClearCutters()
    {
      if (_cutterInLine != null)

        foreach (var cutterInLine in _cutterInLine)
          cutterInLine.Dispose();
    }

    /// <summary>
    /// Returns one entry per cutter, in list order, taken from each cutter's CutterBrep.
    /// </summary>
    public Brep[] Breps()
    {
      List<Brep> _breps = new List<Brep>();

      if (_cutterInLine != null)
        _breps.AddRange(_cutterInLine.Select(c => c.CutterBrep));

      return _breps.ToArray();

    }

    /// <summary>
    /// The three display methods below forward the viewport callbacks to each cutter in turn.
    /// </summary>
    internal void OnDrawForeground(DrawEventArgs e)
    {
      if (_cutterInLine == null)
        return;
      foreach (CutterInLine cutterInLine in _cutterInLine)
        cutterInLine.OnDrawForeground(e);
    }

    internal void PostDrawObjects(DrawEventArgs e)
    {
      if (_cutterInLine == null)
        return;

      foreach (CutterInLine cutterInLine in _cutterInLine)
        cutterInLine.PostDrawObjects(e);
    }

    internal void CalculateBoundingBox(CalculateBoundingBoxEventArgs e)
    {
      if (_cutterInLine == null)
        return;

      foreach (CutterInLine cutterInLine in _cutterInLine)
        cutterInLine.CalculateBoundingBox(e);
    }

    /// <summary>
    /// Ignores senders that are not a CutterInLine; the sender itself is skipped so that only the
    /// other cutters receive its Z.
    /// </summary>
    void ModifyAllZ(object sender, EventArgs e)
    {
      CutterInLine c1 = sender as CutterInLine;
      if (_cutterInLine != null && c1 != null)
      {
        foreach (var cc in _cutterInLine)
        {
          if (c1 != cc) cc.SetZ(c1.GetZ());
        }

        OnUpdateValues?.Invoke(this, new SizeArgs(SizeArgs.ParamModified.Z) { Z = c1.GetZ() });
      }
    }

    /// <summary>
    /// Same pattern as ModifyAllZ for length: the sender's value is copied to every other cutter
    /// and then reported as Length.
    /// </summary>
    void ModifyAllLong(object sender, EventArgs e)
    {
      CutterInLine c1 = sender as CutterInLine;

      if (_cutterInLine != null)
      {
        if (c1 != null)
        {
          foreach (var cc in _cutterInLine)
          {
            if (c1 != cc) cc.SetLong(c1.GetLong());
          }

          OnUpdateValues?.Invoke(this, new SizeArgs(SizeArgs.ParamModified.Length) { Length = c1.GetLong() });
        }
      }
    }

    void ModifyAllStartY(object sender, EventArgs e)
    {
      CutterInLine c1 = sender as CutterInLine;

      if (_cutterInLine != null)
      {
        if (c1 != null)
        {
          foreach (var cc in _cutterInLine)
          {
            if (c1 != cc) cc.SetYStart(c1.GetYStart());
          }

          OnUpdateValues?.Invoke(this, new SizeArgs(SizeArgs.ParamModified.Ystart) { YStart = c1.GetYStart() });
        }
      }
    }

    void ModifyAllStartX(object sender, EventArgs e)
    {
      CutterInLine c1 = sender as CutterInLine;

      if (_cutterInLine != null)
      {
        if (c1 != null)
        {
          foreach (var cc in _cutterInLine)
          {
            if (c1 != cc) cc.SetXStart(c1.GetXStart());
          }

          OnUpdateValues?.Invoke(this, new SizeArgs(SizeArgs.ParamModified.Xstart) { XStart = c1.GetXStart() });
        }
      }
    }

    void ModifyAllEndY(object sender, EventArgs e)
    {
      CutterInLine c1 = sender as CutterInLine;

      if (_cutterInLine != null)
      {
        if (c1 != null)
        {
          foreach (var cc in _cutterInLine)
          {
            if (c1 != cc) cc.SetYEnd(c1.GetYEnd());
          }

          OnUpdateValues?.Invoke(this, new SizeArgs(SizeArgs.ParamModified.Yend) { YEnd = c1.GetYEnd() });
        }
      }
    }

    void ModifyAllEndX(object sender, EventArgs e)
    {
      CutterInLine c1 = sender as CutterInLine;

      if (_cutterInLine != null && c1 != null)
      {
        foreach (var cc in _cutterInLine)
        {
          if (c1 != cc) cc.SetXEnd(c1.GetXEnd());
        }

        OnUpdateValues?.Invoke(this, new SizeArgs(SizeArgs.ParamModified.Xend) { XEnd = c1.GetXEnd() });
      }
    }

    /// <summary>
    /// Reads the rotation once so that every other cutter receives the same value.
    /// </summary>
    void ModifyAllRotation(object sender, EventArgs e)
    {
      CutterInLine c1 = sender as CutterInLine;

      if (_cutterInLine != null)
      {
        if (c1 != null)
        {
          double rotation = c1.GetRotation();

          foreach (var cc in _cutterInLine)
          {
            if (c1 != cc) cc.SetRotation(rotation);
          }

          OnUpdateValues?.Invoke(this, new SizeArgs(SizeArgs.ParamModified.Rotation) { Rotation = c1.GetRotation() });
        }
      }
    }

    /// <summary>
    /// Copies the sender's bend to the others, then redraws the views of the active document and
    /// raises OnChange rather than OnUpdateValues.
    /// </summary>
    void ModifyAllBend(object sender, EventArgs e)
    {
      CutterInLine c1 = sender as CutterInLine;

      if (_cutterInLine != null && c1 != null)
      {

        double bend = c1.GetBendZ();

        foreach (var cc in _cutterInLine)
        {
          if (c1 != cc) cc.SetBendZ(bend);
        }

        Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        OnChange?.Invoke(this, null);
      }
    }

    /// <summary>
    /// The four single-value handlers pass the original sender and args through unchanged.
    /// </summary>
    void ModifyEndY(object sender, OneCutterOnlineChange e)
    {
      OnChangedOneValue?.Invoke(sender, e);
    }

    void ModifyEndX(object sender, OneCutterOnlineChange e)
    {
      OnChangedOneValue?.Invoke(sender, e);
    }

    void ModifyStartY(object sender, OneCutterOnlineChange e)
    {
      OnChangedOneValue?.Invoke(sender, e);
    }

    void ModifyStartX(object sender, OneCutterOnlineChange e)
    {
      OnChangedOneValue?.Invoke(sender, e);
    }

	  /// <summary>
	  /// Gives each cutter a separate duplicate, so the cutters do not share one curve instance.
	  /// </summary>
	  void UpdateCutters(Curve cutter)
    {
      if (_cutterInLine == null)
        return;

      foreach (CutterInLine cutterInLine in _cutterInLine)
        cutterInLine.Curve = cutter.DuplicateCurve();
    }

    /// <summary>
    /// For each cutter, removes this collection's handlers, turns its display off and then disposes
    /// it.
    /// </summary>
    public void Dispose()
    {
      if (_cutterInLine != null)
      {
        if (_cutterInLine.Count > 0)
        {
          foreach (CutterInLine cutterInLine in _cutterInLine)
          {
            cutterInLine.OnModifyAllStartX -= ModifyAllStartX;
            cutterInLine.OnModifyAllStartY -= ModifyAllStartY;
            cutterInLine.OnModifyAllLong -= ModifyAllLong;
            cutterInLine.OnModifyAllZ -= ModifyAllZ;
            cutterInLine.OnModifyAllRotation -= ModifyAllRotation;
            cutterInLine.OnModifyAllBend -= ModifyAllBend;
            cutterInLine.OnModifyStartX -= ModifyStartX;
            cutterInLine.OnModifyStartY -= ModifyStartY;
            cutterInLine.OnModifyEndX -= ModifyEndX;
            cutterInLine.OnModifyEndY -= ModifyEndY;
            cutterInLine.Enable(false);
            cutterInLine.Dispose();
          }
        }
      }
    }

    #endregion
  }
}
