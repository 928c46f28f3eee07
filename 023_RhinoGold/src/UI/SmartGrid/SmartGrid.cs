/*
 * Adapts each viewport's construction-plane grid to its zoom. A singleton is created on first use
 * of the static Enabled property, which hooks or unhooks a PostDrawObjects handler. That handler
 * reads the viewport's world-to-screen scale at the origin and stores it per viewport id. Only
 * when the scale has changed does it reset the grid's line count, spacing, snap spacing and
 * thick-line frequency, and the application's thin grid-line colour, from RhinoGold settings.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using Rhino;
using Rhino.Geometry;
using Rhino.Display;
using Rhino.DocObjects;

#endregion

namespace RhinoGold.UI.SmartGrid
{
  public sealed class SmartGrid : IDisposable
  {
    #region Fields

    /// <summary>
    /// The zoom thresholds pick the divider: a scale above 80 uses 50, above 10 up to 80 uses 5,
    /// and anything else uses 1.
    /// </summary>
    private const double MAX_NANO_GRID_ZOOM_LEVEL = 80.0;       // used to switch auto grid size settings
    private const double MAX_MICRO_GRID_ZOOM_LEVEL = 10.0;      // used to switch auto grid size settings
    private const double MICRO_ZOOM_DIVIDER = 50.0;             // used to calc auto grid scale/zoom of micro settings
    private const double MESO_ZOOM_DIVIDER = 5.0;               // used to calc auto grid scale/zoom of meso settings

    private const double DEFAULT_ZOOM_DIVIDER = 1.0;            // used to calc auto grid scale/zoom of default settings
    private static SmartGrid _instance;

    private bool _enabled;
    #endregion

    #region Constructor

    private SmartGrid()
    {
      _instance = this;
      // Creating the instance replaces the shared map, so any scales cached earlier are forgotten.
      _mapViewPortIdToCurrentWorldToScreenScale = new Dictionary<Guid, double>();
    }

    #endregion

    #region Properties

    /// <summary>
    /// The last seen scale for each viewport id, shared by all viewports; entries are never
    /// removed.
    /// </summary>
    static Dictionary<Guid, double> _mapViewPortIdToCurrentWorldToScreenScale = new Dictionary<Guid, double>();
    public static bool Enabled
    {
      get
      {
        // Reads false until the setter has created the instance.
        return _instance != null && _instance.SmartGridEnabled();
      }
      set
      {
        if (null == _instance)
          _instance = new SmartGrid();

        _instance.SmartGridEnabled(value);
      }
    }
    #endregion

    #region Methods

    #region Private Methods

    static void SetupAutoGrid(ConstructionPlane constructionPlaneOriginal, double zoomScale, out ConstructionPlane constructionPlane)
    {
      constructionPlane = constructionPlaneOriginal;

      double divider = GetDividerByZoomScale(zoomScale);

      // The product is cast to int, so fractions are dropped; for example, count 20 and spacing
      // 1.0 at scale 100 (divider 50) give 1000 lines at 0.02.
      constructionPlane.GridLineCount =
        (int)(EvroTra.RhinoGoldSettings.Settings.SmartGridLineCount * divider);

      constructionPlane.GridSpacing =
        EvroTra.RhinoGoldSettings.Settings.SmartGridSpacing / divider;

      if (zoomScale > MAX_NANO_GRID_ZOOM_LEVEL)
      {
        constructionPlane.ThickLineFrequency =
          EvroTra.RhinoGoldSettings.Settings.SmartGridThickLineFrequency * 2;

        Rhino.ApplicationSettings.AppearanceSettings.GridThinLineColor =
          EvroTra.RhinoGoldSettings.Settings.SmartGridZoomLineColor;
      }
      else
      {
        constructionPlane.ThickLineFrequency =
          EvroTra.RhinoGoldSettings.Settings.SmartGridThickLineFrequency;

        Rhino.ApplicationSettings.AppearanceSettings.GridThinLineColor =
          EvroTra.RhinoGoldSettings.Settings.SmartGridRegularLineColor;
      }

      // Snap follows the new spacing, so picks land on the visible grid lines.
      constructionPlane.SnapSpacing = constructionPlane.GridSpacing;

    }
    #endregion

    #region Public Methods

    static double GetDividerByZoomScale(double zoomScale)
    {
      double divider = DEFAULT_ZOOM_DIVIDER;

      // The comparisons are strict, so a scale of exactly 80 gets divider 5 and exactly 10 gets 1.
      if (zoomScale > MAX_NANO_GRID_ZOOM_LEVEL)
        divider = MICRO_ZOOM_DIVIDER;
      else if (zoomScale > MAX_MICRO_GRID_ZOOM_LEVEL)
        divider = MESO_ZOOM_DIVIDER;
      return divider;
    }

    private bool SmartGridEnabled()
    {
      return _enabled;
    }

    private void SmartGridEnabled(bool enable)
    {
      // Setting the current value again returns early, so the handler is never subscribed twice.
      if (enable == _enabled)
        return;

      if (enable)
        DisplayPipeline.PostDrawObjects +=
          new EventHandler<DrawEventArgs>(DisplayPipeline_PostDrawObjects);
      else
      {
        DisplayPipeline.PostDrawObjects -=
          new EventHandler<DrawEventArgs>(DisplayPipeline_PostDrawObjects);

        // The zoom colour may still be active, so disabling restores the regular thin-line colour.
        Rhino.ApplicationSettings.AppearanceSettings.GridThinLineColor =
          EvroTra.RhinoGoldSettings.Settings.SmartGridRegularLineColor;
      }

      _enabled = enable;

      RhinoDoc.ActiveDoc.Views.Redraw();
    }

    static void DisplayPipeline_PostDrawObjects
      (object sender, DrawEventArgs e)
    {
      double zoomScale;
      if (!e.Viewport.GetWorldToScreenScale(Point3d.Origin, out zoomScale))
        return;

      // The first time a viewport is seen, its scale is recorded; the check below then returns, so
      // the grid changes only on a later zoom.
      if (!_mapViewPortIdToCurrentWorldToScreenScale.ContainsKey(e.Display.Viewport.Id))
        _mapViewPortIdToCurrentWorldToScreenScale.Add(e.Display.Viewport.Id, zoomScale);

      // A difference below double.Epsilon means an exactly equal scale, so unchanged views are
      // skipped.
      if (Math.Abs(_mapViewPortIdToCurrentWorldToScreenScale[e.Display.Viewport.Id] - zoomScale) <
        double.Epsilon)
        return;

      _mapViewPortIdToCurrentWorldToScreenScale[e.Display.Viewport.Id] = zoomScale;

      Rhino.DocObjects.ConstructionPlane activeConstructionPlane;
      SetupAutoGrid(e.Viewport.GetConstructionPlane(), zoomScale, out activeConstructionPlane);

      e.Viewport.SetConstructionPlane(activeConstructionPlane);
    }

    #endregion

    #endregion

    #region IDisposable Members

    public void Dispose()
    {
      // Disabling unhooks the draw handler and restores the regular grid colour.
      Enabled = false;
    }

    #endregion
  }
}
