// Stand-in for the CAD host SDK's Rhino.Input.RhinoGet: one-call prompts, answered on the host's standard input
// through the Rhino.Input.Custom getters.
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input.Custom;

namespace Rhino.Input
{
    public static class RhinoGet
    {
        public static bool InGet(RhinoDoc doc)
        {
            return GetBaseClass.InGet;
        }

        /// <summary>Asks for the line's start and end points.</summary>
        public static Result GetLine(out Line line)
        {
            line = Line.Unset;
            Point3d from, to;
            var rc = GetPoint("Start of line", false, out from);
            if (rc != Result.Success)
                return rc;
            rc = GetPoint("End of line", false, out to);
            if (rc != Result.Success)
                return rc;
            line = new Line(from, to);
            return Result.Success;
        }

        public static Result GetPoint(string prompt, bool acceptNothing, out Point3d point)
        {
            point = Point3d.Unset;
            using (var gp = new GetPoint())
            {
                gp.SetCommandPrompt(prompt);
                gp.AcceptNothing(acceptNothing);
                if (gp.Get() != GetResult.Point)
                    return gp.CommandResult();
                point = gp.Point();
                return Result.Success;
            }
        }

        /// <summary>
        /// A rectangle in the world XY plane (at the first point's height), picked as its centre and a corner (Center) or
        /// two opposite corners (the other modes); firstPoint, when valid, is taken as the first pick.
        /// </summary>
        public static Result GetRectangle(GetBoxMode mode, Point3d firstPoint, System.Collections.Generic.IEnumerable<Point3d> notUsedButRequired, out Point3d[] corners)
        {
            corners = null;
            var first = firstPoint;
            Result rc;
            if (!first.IsValid && (rc = GetPoint(string.Empty, false, out first)) != Result.Success) return rc;
            Point3d second;
            if ((rc = GetPoint(string.Empty, false, out second)) != Result.Success) return rc;
            double x0, x1, y0, y1;
            if (mode == GetBoxMode.Center)
            {
                double dx = System.Math.Abs(second.X - first.X), dy = System.Math.Abs(second.Y - first.Y);
                x0 = first.X - dx; x1 = first.X + dx; y0 = first.Y - dy; y1 = first.Y + dy;
            }
            else
            {
                x0 = System.Math.Min(first.X, second.X); x1 = System.Math.Max(first.X, second.X);
                y0 = System.Math.Min(first.Y, second.Y); y1 = System.Math.Max(first.Y, second.Y);
            }
            corners = new[] { new Point3d(x0, y0, first.Z), new Point3d(x1, y0, first.Z), new Point3d(x1, y1, first.Z), new Point3d(x0, y1, first.Z) };
            return Result.Success;
        }

        public static Result GetNumber(string prompt, bool acceptNothing, ref double outputNumber)
        {
            return GetNumber(prompt, acceptNothing, ref outputNumber, RhinoMath.UnsetValue, RhinoMath.UnsetValue);
        }

        /// <summary>Asks for a number within the limits (an unset limit is no limit); the value given is the default.</summary>
        public static Result GetNumber(string prompt, bool acceptNothing, ref double outputNumber, double lowerLimit, double upperLimit)
        {
            using (var gn = new GetNumber())
            {
                gn.SetCommandPrompt(prompt);
                gn.AcceptNothing(acceptNothing);
                if (RhinoMath.IsValidDouble(outputNumber))
                    gn.SetDefaultNumber(outputNumber);
                if (RhinoMath.IsValidDouble(lowerLimit))
                    gn.SetLowerLimit(lowerLimit, false);
                if (RhinoMath.IsValidDouble(upperLimit))
                    gn.SetUpperLimit(upperLimit, false);
                if (gn.Get() != GetResult.Number)
                    return gn.CommandResult();
                outputNumber = gn.Number();
                return Result.Success;
            }
        }

        /// <summary>Asks for a whole number within the limits; the value given is the default.</summary>
        public static Result GetInteger(string prompt, bool acceptNothing, ref int outputNumber, int lowerLimit, int upperLimit)
        {
            using (var gi = new GetInteger())
            {
                gi.SetCommandPrompt(prompt);
                gi.AcceptNothing(acceptNothing);
                gi.SetDefaultInteger(outputNumber);
                gi.SetLowerLimit(lowerLimit, false);
                gi.SetUpperLimit(upperLimit, false);
                if (gi.Get() != GetResult.Number)
                    return gi.CommandResult();
                outputNumber = gi.Number();
                return Result.Success;
            }
        }

        public static Result GetInteger(string prompt, bool acceptNothing, ref int outputNumber)
        {
            using (var gi = new GetInteger())
            {
                gi.SetCommandPrompt(prompt);
                gi.AcceptNothing(acceptNothing);
                gi.SetDefaultInteger(outputNumber);
                if (gi.Get() != GetResult.Number)
                    return gi.CommandResult();
                outputNumber = gi.Number();
                return Result.Success;
            }
        }

        public static Result GetString(string prompt, bool acceptNothing, ref string outputString)
        {
            using (var gs = new GetString())
            {
                gs.SetCommandPrompt(prompt);
                gs.AcceptNothing(acceptNothing);
                if (!string.IsNullOrEmpty(outputString))
                    gs.SetDefaultString(outputString);
                if (gs.Get() != GetResult.String)
                    return gs.CommandResult();
                outputString = gs.StringResult();
                return Result.Success;
            }
        }

        /// <summary>Asks for one of two answers (offPrompt is false, onPrompt true); the value given is the default.</summary>
        public static Result GetBool(string prompt, bool acceptNothing, string offPrompt, string onPrompt, ref bool boolValue)
        {
            using (var go = new GetOption())
            {
                go.SetCommandPrompt(prompt);
                go.AcceptNothing(acceptNothing);
                go.AddOption(offPrompt);
                int on = go.AddOption(onPrompt);
                if (go.Get() != GetResult.Option)
                    return go.CommandResult();
                boolValue = go.OptionIndex() == on;
                return Result.Success;
            }
        }

        public static Result GetOneObject(string prompt, bool acceptNothing, ObjectType filter, out ObjRef rhObject)
        {
            rhObject = null;
            using (var go = new GetObject())
            {
                go.SetCommandPrompt(prompt);
                go.AcceptNothing(acceptNothing);
                go.GeometryFilter = filter;
                if (go.Get() != GetResult.Object)
                    return go.CommandResult();
                rhObject = go.Object(0);
                return Result.Success;
            }
        }

        public static Result GetOneObject(string prompt, bool acceptNothing, GetObjectGeometryFilter filter, out ObjRef objref)
        {
            objref = null;
            using (var go = new GetObject())
            {
                go.SetCommandPrompt(prompt);
                go.AcceptNothing(acceptNothing);
                go.SetCustomGeometryFilter(filter);
                if (go.Get() != GetResult.Object)
                    return go.CommandResult();
                objref = go.Object(0);
                return Result.Success;
            }
        }

        public static Result GetMultipleObjects(string prompt, bool acceptNothing, GetObjectGeometryFilter filter, out ObjRef[] rhObjects)
        {
            rhObjects = null;
            using (var go = new GetObject())
            {
                go.SetCommandPrompt(prompt);
                go.AcceptNothing(acceptNothing);
                go.SetCustomGeometryFilter(filter);
                if (go.GetMultiple(1, 0) != GetResult.Object)
                    return go.CommandResult();
                rhObjects = go.Objects();
                return Result.Success;
            }
        }

        public static Result GetMultipleObjects(string prompt, bool acceptNothing, ObjectType filter, out ObjRef[] rhObjects)
        {
            rhObjects = null;
            using (var go = new GetObject())
            {
                go.SetCommandPrompt(prompt);
                go.AcceptNothing(acceptNothing);
                go.GeometryFilter = filter;
                if (go.GetMultiple(1, 0) != GetResult.Object)
                    return go.CommandResult();
                rhObjects = go.Objects();
                return Result.Success;
            }
        }
    }
}
