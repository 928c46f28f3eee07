using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
namespace ClayTools{internal static class ConeFactory{internal static Cone CreateCone(Plane plane,double height,double radius){return new Cone(new Plane(plane.Origin+plane.Normal*height,-plane.Normal),height,radius);}}}
