/*
 * Holds the panel's shared state: the document and settings fixed at construction, plus the
 * division handles, where activeHandles is the list disabled and cleared on every rebuild and on
 * close.
 */
using System.Collections.Generic;

using ClayKernel;
using Rhino.Geometry.Collections;

using Rhino.Collections;
using Rhino.Display;
using Rhino.Geometry;

namespace ClayTools
{
    public partial class CurveLoftPanel2 : ClayDialogPanel
    {
        private readonly Rhino.RhinoDoc doc;
        private readonly SweepSettings settings;

        private List<Point3d> slashPoints;

        private List<Polyline> snapPolylines;

        private List<DivisionHandle> divisionHandles;

        private readonly List<DivisionHandle> activeHandles = new List<DivisionHandle>();
    }
}
