using System;
using System.Collections.Generic;
using System.Linq;

using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;

using EvroTra.Geometry;
using EvroTra.Presets;

namespace EvroTra.Objects
{
    /// <summary>
    /// A custom object holding a hollow shell built on a closed planar curve: a wall of ThicknessWall
    /// inside the curve, Height high, closed by a roof of ThicknessRoof.
    /// </summary>
    public class ShellCurveObject : CustomBrepObject, IRhinoGoldObject, ISave
    {
        const string SaveTypeKey = "RhinoGoldSaveType";
        const string SaveType = "RhinoGold::ShellCurveData";

        ShellCurveParameters _parameters;
        Brep _brep;

        public ShellCurveObject()
            : base()
        {
        }

        public ShellCurveObject(Guid curveId, NurbsCurve curve, ShellCurveParameters parameters)
            : this(curveId, curve, parameters, null)
        {
        }

        public ShellCurveObject(Guid curveId, NurbsCurve curve, ShellCurveParameters parameters, Brep brep)
            : base(brep)
        {
            CurveId = curveId;
            OriginalCurve = curve;
            _parameters = parameters;
            _brep = brep;
            if (brep == null) Compute();
        }

        /// <summary>Id of the curve the shell was built on.</summary>
        public Guid CurveId { get; private set; }

        public NurbsCurve OriginalCurve { get; private set; }

        /// <summary>Setting the parameters rebuilds the shell.</summary>
        public ShellCurveParameters Parameters
        {
            get { return _parameters; }
            set { _parameters = value; Compute(); }
        }

        /// <summary>The curve's plane, oriented so that its normal is the side the shell grows on.</summary>
        public Plane Plane
        {
            get
            {
                Plane plane;
                if (OriginalCurve == null || !OriginalCurve.TryGetPlane(out plane)) plane = Plane.WorldXY;
                if (_parameters != null && _parameters.Flip) plane.Flip();
                return plane;
            }
        }

        public Brep Brep
        {
            get { return _brep ?? Geometry as Brep; }
            private set { _brep = value; }
        }

        void Compute()
        {
            Brep = null;
            if (OriginalCurve == null || _parameters == null || !OriginalCurve.IsClosed) return;
            double tol = RhinoDoc.ActiveDoc != null ? RhinoDoc.ActiveDoc.ModelAbsoluteTolerance : 0.001;
            Plane plane = Plane;
            Vector3d up = plane.Normal * _parameters.Height;
            Curve outer = OriginalCurve.DuplicateCurve();

            // The wall is offset to the inside of the curve: try one side, keep the shorter result.
            Curve inner = null;
            foreach (double d in new[] { _parameters.ThicknessWall, -_parameters.ThicknessWall })
            {
                Curve[] offs = outer.Offset(plane, d, tol, _parameters.CornerStyle);
                if (offs == null || offs.Length == 0) continue;
                if (inner == null || offs[0].GetLength() < inner.GetLength()) inner = offs[0];
            }
            if (inner == null) return;

            Curve outerTop = outer.DuplicateCurve();
            outerTop.Transform(Transform.Translation(up));
            Curve innerRoof = inner.DuplicateCurve();
            innerRoof.Transform(Transform.Translation(plane.Normal * (_parameters.Height - _parameters.ThicknessRoof)));

            // The outer wall up to the top and the inner wall up to the roof; the bottom ring between them, the top and the roof close the solid.
            var parts = new List<Brep>();
            foreach (Surface wall in new[] { Surface.CreateExtrusion(outer, up), Surface.CreateExtrusion(inner, plane.Normal * (_parameters.Height - _parameters.ThicknessRoof)) })
                if (wall != null) parts.Add(wall.ToBrep());
            foreach (Brep[] flat in new[] { Brep.CreatePlanarBreps(new[] { outer, inner }), Brep.CreatePlanarBreps(outerTop, tol), Brep.CreatePlanarBreps(innerRoof, tol) })
                if (flat != null) parts.AddRange(flat);
            Brep[] joined = Brep.JoinBreps(parts, tol);
            Brep = joined != null && joined.Length > 0 ? joined[0] : null;
        }

        public void OnConduitDraw(DrawEventArgs e, DisplayMaterial material, bool drawWires)
        {
            if (Brep == null) return;
            e.Display.DrawBrepShaded(Brep, material);
            if (drawWires) e.Display.DrawBrepWires(Brep, System.Drawing.Color.Black);
        }

        public void Save()
        {
            GeometryBase geom = Geometry ?? Brep;
            if (geom == null || _parameters == null) return;
            geom.UserDictionary.Set(SaveTypeKey, SaveType);
            geom.UserDictionary.Set("CurveId", CurveId);
            if (OriginalCurve != null) Geometry.UserDictionary.Set("OriginalCurve", (GeometryBase)OriginalCurve);
            geom.UserDictionary.Set("Height", _parameters.Height);
            geom.UserDictionary.Set("ThicknessWall", _parameters.ThicknessWall);
            geom.UserDictionary.Set("ThicknessRoof", _parameters.ThicknessRoof);
            geom.UserDictionary.Set("CornerStyle", (int)_parameters.CornerStyle);
            geom.UserDictionary.Set("Flip", _parameters.Flip);
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            Brep brep = obj.Geometry as Brep;
            if (brep == null) return null;
            var dict = brep.UserDictionary;
            Guid id;
            object crv;
            double h, w, r;
            int corner;
            bool flip;
            if (!dict.TryGetGuid("CurveId", out id) || !dict.TryGetValue("OriginalCurve", out crv) || !(crv is Curve)) return null;
            if (!dict.TryGetDouble("Height", out h) || !dict.TryGetDouble("ThicknessWall", out w) || !dict.TryGetDouble("ThicknessRoof", out r)) return null;
            var par = new ShellCurveParameters(h, w, r);
            if (dict.TryGetInteger("CornerStyle", out corner)) par.CornerStyle = (CurveOffsetCornerStyle)corner;
            if (dict.TryGetBool("Flip", out flip)) par.Flip = flip;
            return new ShellCurveObject(id, ((Curve)crv).ToNurbsCurve(), par, brep.DuplicateBrep());
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Shell curves" : "Shell curve";
        }

        public RhinoGoldObjectTypes GetRGType()
        {
            return RhinoGoldObjectTypes.CurveShell;
        }

        public BasePreset ComputePreset()
        {
            return null;
        }
    }
}
