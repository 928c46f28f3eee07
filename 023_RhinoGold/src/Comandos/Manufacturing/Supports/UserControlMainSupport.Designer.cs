using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Rhino;
using Rhino.Geometry;
using EvroTra.Objects.Support;

namespace RhinoGold.Comandos.Manufacturing.Supports
{
    partial class UserControlMainSupport
    {
        private void OnSupportChanged(object sender, RhinoGold.Comandos.Manufacturing.Supports.SupportsUI.SupportEventArgs e)
        {
            A.c77861db1f909e32d49cb2fffc8e56bb5 source = sender as A.c77861db1f909e32d49cb2fffc8e56bb5;
            if (source == null)
            {
                return;
            }
            List<A.c77861db1f909e32d49cb2fffc8e56bb5> modified = new List<A.c77861db1f909e32d49cb2fffc8e56bb5>();
            switch (e.SupportType)
            {
                case SupportType.Conical:
                    foreach (A.c77861db1f909e32d49cb2fffc8e56bb5 support in ce228d1e19c1e9711610e8f2dcc91f96a)
                    {
                        A.c08de7c6c676c1a86751d1f48cab66002 conical = support as A.c08de7c6c676c1a86751d1f48cab66002;
                        if (conical == null)
                        {
                            continue;
                        }
                        if (e.HeigthIncrement.HasValue)
                        {
                            conical.ccfe43f47bf808ba282bec958405d3b92(e.HeigthIncrement.Value);
                        }
                        else if (e.RadiusXBottom.HasValue)
                        {
                            conical.cd33473dca887062c5b7f3da969f8bea6(e.RadiusXBottom.Value);
                        }
                        else if (e.RadiusXTop.HasValue)
                        {
                            conical.c9b33a1df59508fd34f6b765fd6410cc2(e.RadiusXTop.Value);
                        }
                        modified.Add(support);
                    }
                    break;
                case SupportType.Branch:
                    foreach (A.c77861db1f909e32d49cb2fffc8e56bb5 support in ce228d1e19c1e9711610e8f2dcc91f96a)
                    {
                        A.c8d5992a4406c1e6518d3f654e932ff82 branch = support as A.c8d5992a4406c1e6518d3f654e932ff82;
                        if (branch == null)
                        {
                            continue;
                        }
                        if (e.HeigthIncrement.HasValue)
                        {
                            branch.ccfe43f47bf808ba282bec958405d3b92(e.HeigthIncrement.Value);
                        }
                        else if (e.RadiusXBottom.HasValue)
                        {
                            branch.cd33473dca887062c5b7f3da969f8bea6(e.RadiusXBottom.Value);
                        }
                        else if (e.RadiusXMid.HasValue)
                        {
                            branch.c4aea9de7bc054996ec1befb8fd0f5a9c(e.RadiusXMid.Value);
                        }
                        else if (e.RadiusXTop.HasValue)
                        {
                            branch.c9b33a1df59508fd34f6b765fd6410cc2(e.RadiusXTop.Value);
                        }
                        else if (e.PositionTopIncrement.HasValue)
                        {
                            branch.cf30fc1bebce92f95bb51f2347bcda6e6(e.PositionTopIncrement.Value);
                        }
                        modified.Add(support);
                    }
                    break;
                case SupportType.Column:
                    foreach (A.c77861db1f909e32d49cb2fffc8e56bb5 support in ce228d1e19c1e9711610e8f2dcc91f96a)
                    {
                        A.c324d0a5ddcc60b6a747a83921f2f3089 column = support as A.c324d0a5ddcc60b6a747a83921f2f3089;
                        if (column == null)
                        {
                            continue;
                        }
                        if (e.RadiusXBottom.HasValue)
                        {
                            column.c9b33a1df59508fd34f6b765fd6410cc2(e.RadiusXBottom.Value);
                            column.cd33473dca887062c5b7f3da969f8bea6(e.RadiusXBottom.Value);
                        }
                        if (e.HeigthIncrement.HasValue && support != source)
                        {
                            column.ced144694a848eba4afc29563a01ab3ef(e.HeigthIncrement.Value);
                        }
                        modified.Add(support);
                    }
                    break;
                case SupportType.Standard:
                    foreach (A.c77861db1f909e32d49cb2fffc8e56bb5 support in ce228d1e19c1e9711610e8f2dcc91f96a)
                    {
                        A.ca74555b4e02eecd3e6f7dfb8d9c488ca standard = support as A.ca74555b4e02eecd3e6f7dfb8d9c488ca;
                        if (standard == null)
                        {
                            continue;
                        }
                        if (e.HeigthIncrement.HasValue)
                        {
                            standard.ccfe43f47bf808ba282bec958405d3b92(e.HeigthIncrement.Value);
                        }
                        else if (e.RadiusXBottom.HasValue)
                        {
                            standard.cd33473dca887062c5b7f3da969f8bea6(e.RadiusXBottom.Value);
                        }
                        else if (e.RadiusXTop.HasValue)
                        {
                            standard.c9b33a1df59508fd34f6b765fd6410cc2(e.RadiusXTop.Value);
                        }
                        else if (e.RadiusY.HasValue)
                        {
                            standard.c271e39b89931c5ad2f2630ef39796db6(e.RadiusY.Value);
                        }
                        else if (e.RadiusY2.HasValue)
                        {
                            standard.ccafe0cf5a6d16baf0d62e082df09a0a2(e.RadiusY2.Value);
                        }
                        modified.Add(support);
                    }
                    break;
            }
            ccaa050f58fab9b4ff5bc4cc42ba5049b = false;
            uint undoId = Rhino.RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.sSupport_Gumball_Modification);
            List<Rhino.DocObjects.RhinoObject> objects = modified.Where(support => support._A_63()).Select(support => support._A_57()).Cast<Rhino.DocObjects.RhinoObject>().ToList();
            List<Guid> list = modified.Where(support => support._A_63()).Select(support => support.c44a404e39ae01adb8b2869c0f531041e()).ToList();
            RhinoGold.RhinoGoldSystem.Content.CommandHelper.Replace = true;
            RhinoGold.RhinoGoldSystem.Content.CommandHelper.SetObjects(objects);
            RhinoGold.RhinoGoldSystem.Content.CommandHelper.SetIDs(list);
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(282926), A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(282957), false);
            RhinoGold.RhinoGoldSystem.Content.CommandHelper.Replace = false;
            caf202506ce70913c191b2c6d97f82c57 = false;
            bool flag = Rhino.RhinoDoc.ActiveDoc.EndUndoRecord(undoId);
            ccaa050f58fab9b4ff5bc4cc42ba5049b = true;
        }

        private void OnSupportUpdated(object sender, System.EventArgs e)
        {
            if (c70d4d9582cf80f5100c7d20ccf3bbbfc.Checked)
            {
                ca0fdb560b89eebb8429723822c369ad4();
            }
        }

        private Rhino.Geometry.Mesh ColorOverhangs(Rhino.Geometry.Mesh mesh)
        {
            if (mesh == null)
            {
                return null;
            }
            Rhino.Geometry.Mesh coloredMesh = mesh.DuplicateMesh();
            Vector3d vector3d = new Vector3d(0.0, 0.0, -1.0);
            if (!coloredMesh.Normals.Any<Vector3f>())
            {
                coloredMesh.Normals.ComputeNormals();
            }
            coloredMesh.VertexColors.Clear();
            foreach (Vector3f normal in coloredMesh.Normals)
            {
                coloredMesh.VertexColors.Add((RhinoMath.ToDegrees(Vector3d.VectorAngle((Vector3d)normal, vector3d)) <= 30.0) ? Color.Red : Color.Green);
            }
            return coloredMesh;
        }

        private void SetEditing(bool editing)
        {
            if (editing)
            {
                if (ce228d1e19c1e9711610e8f2dcc91f96a == null)
                {
                    return;
                }
                List<Rhino.DocObjects.RhinoObject> list = Rhino.RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList();
                if (!list.Any())
                {
                    list = Rhino.RhinoDoc.ActiveDoc.Objects.GetObjectList(typeof(SupportObject)).ToList();
                }
                if (!list.Any())
                {
                    return;
                }
                foreach (Rhino.DocObjects.RhinoObject rhinoObject in list)
                {
                    if (!(rhinoObject is SupportObject))
                    {
                        continue;
                    }
                    bool found = false;
                    foreach (A.c77861db1f909e32d49cb2fffc8e56bb5 support in ce228d1e19c1e9711610e8f2dcc91f96a)
                    {
                        if (rhinoObject.Id == support.c44a404e39ae01adb8b2869c0f531041e())
                        {
                            support.c0bd12f12166f0a2e356729c8e24d0295(true);
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        A.c77861db1f909e32d49cb2fffc8e56bb5 support = A.c77861db1f909e32d49cb2fffc8e56bb5.c93a1dd2d8737846f7b509761b2c5208e(rhinoObject as SupportObject);
                        if (support == null)
                        {
                            return;
                        }
                        support.c0bd12f12166f0a2e356729c8e24d0295(true);
                        support.c3b50e6a31344137d0b08649ba8682606 += OnSupportChanged;
                        support.c4fd39e3584bc48bbd690d36faa341862 += OnSupportUpdated;
                        ce228d1e19c1e9711610e8f2dcc91f96a.Add(support);
                    }
                }
            }
            else
            {
                if (ce228d1e19c1e9711610e8f2dcc91f96a == null)
                {
                    return;
                }
                List<Rhino.DocObjects.RhinoObject> supportObjects = Rhino.RhinoDoc.ActiveDoc.Objects.GetObjectList(typeof(SupportObject)).ToList();
                if (!supportObjects.Any())
                {
                    return;
                }
                foreach (Rhino.DocObjects.RhinoObject rhinoObject in supportObjects)
                {
                    if (!(rhinoObject is SupportObject))
                    {
                        continue;
                    }
                    foreach (A.c77861db1f909e32d49cb2fffc8e56bb5 support in ce228d1e19c1e9711610e8f2dcc91f96a)
                    {
                        if (rhinoObject.Id == support.c44a404e39ae01adb8b2869c0f531041e())
                        {
                            support.c0bd12f12166f0a2e356729c8e24d0295(false);
                            break;
                        }
                    }
                }
                ce228d1e19c1e9711610e8f2dcc91f96a.Clear();
            }
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private Rhino.Geometry.Brep CreateBasePlate(double height)
        {
            if (cabc1ff42ba0ebbcec02479b9d3f0c493 == null)
            {
                return null;
            }
            List<Rhino.Geometry.Polyline> polylines = new List<Rhino.Geometry.Polyline>();
            foreach (Rhino.DocObjects.RhinoObject rhinoObject in Rhino.RhinoDoc.ActiveDoc.Objects)
            {
                if (rhinoObject == null || rhinoObject.IsHidden)
                {
                    continue;
                }
                List<Rhino.Geometry.Mesh> meshes = new List<Rhino.Geometry.Mesh>();
                if (rhinoObject.Geometry is Rhino.Geometry.Mesh)
                {
                    meshes.Add((rhinoObject.Geometry as Rhino.Geometry.Mesh).DuplicateMesh());
                }
                else
                {
                    if (rhinoObject.MeshCount(MeshType.Analysis, MeshingParameters.Smooth) == 0)
                    {
                        rhinoObject.CreateMeshes(MeshType.Analysis, MeshingParameters.Smooth, false);
                    }
                    meshes.AddRange(rhinoObject.GetMeshes(MeshType.Analysis));
                }
                foreach (Rhino.Geometry.Mesh mesh in meshes)
                {
                    if (mesh == null)
                    {
                        continue;
                    }
                    Rhino.Geometry.Polyline[] outlines = mesh.GetOutlines(Rhino.Geometry.Plane.WorldXY);
                    if (outlines != null)
                    {
                        polylines.AddRange(outlines);
                    }
                }
            }
            List<Rhino.Geometry.Curve> curves = new List<Rhino.Geometry.Curve>();
            foreach (Rhino.Geometry.Polyline polyline in polylines)
            {
                if (polyline == null || !polyline.IsValid)
                {
                    continue;
                }
                Rhino.Geometry.NurbsCurve nurbsCurve = polyline.ToNurbsCurve();
                if (nurbsCurve != null && nurbsCurve.IsValid)
                {
                    curves.Add(nurbsCurve);
                }
            }
            for (int num = 0; num < curves.Count; num++)
            {
                Rhino.Geometry.Curve curve = curves[num];
                if (curve != null)
                {
                    Rhino.Geometry.Point3d point3d = curve.GetBoundingBox(false).Center;
                    curve.Transform(Rhino.Geometry.Transform.Scale(point3d, 1.1));
                    curves[num] = curve;
                }
            }
            Rhino.Geometry.Curve[] array = Rhino.Geometry.Curve.CreateBooleanUnion(curves);
            if (curves.Count == 1)
            {
                array = new Rhino.Geometry.Curve[1] { curves[0] };
            }
            if (array != null && array.Count() > 1)
            {
                List<Rhino.Geometry.Curve> list3 = array.ToList();
                Rhino.Geometry.Point3d point3d2 = cabc1ff42ba0ebbcec02479b9d3f0c493.GetBoundingBox(true).Center;
                point3d2 = new Rhino.Geometry.Point3d(point3d2.X, point3d2.Y, 0.0);
                for (int i = 1; i < array.Length; i++)
                {
                    Rhino.Geometry.Curve curve = array[i];
                    Rhino.Geometry.Point3d point3d3 = curve.GetBoundingBox(false).Center;
                    if (!point3d2.EpsilonEquals(point3d3, 0.1))
                    {
                        Rhino.Geometry.Line line = new Rhino.Geometry.Line(point3d2, point3d3);
                        line.Transform(Rhino.Geometry.Transform.Translation(new Rhino.Geometry.Point3d(0.0, 0.0, 0.0) - line.From));
                        Rhino.Geometry.Vector3d vector3d = new Rhino.Geometry.Vector3d(line.To);
                        Rhino.Geometry.Vector3d vector3d2 = Rhino.Geometry.Vector3d.CrossProduct(vector3d, Rhino.Geometry.Plane.WorldXY.Normal);
                        vector3d2.Unitize();
                        Rhino.Geometry.Plane plane = new Rhino.Geometry.Plane(point3d3, vector3d, vector3d2);
                        Rhino.Geometry.BoundingBox boundingBox = curve.GetBoundingBox(plane);
                        double num2 = (boundingBox.Max.Y - boundingBox.Min.Y) / 2.0 * 1.1;
                        Rhino.Geometry.Point3d p = plane.PointAt(boundingBox.Center.X, boundingBox.Center.Y, boundingBox.Center.Z);
                        Rhino.Geometry.Point3d point3d4 = plane.PointAt(boundingBox.Center.X, boundingBox.Center.Y, boundingBox.Center.Z);
                        Rhino.Geometry.Point3d p2 = new Rhino.Geometry.Point3d(point3d2);
                        Rhino.Geometry.Point3d point3d5 = new Rhino.Geometry.Point3d(point3d2);
                        p.Transform(Rhino.Geometry.Transform.Translation(vector3d2 * num2));
                        point3d4.Transform(Rhino.Geometry.Transform.Translation(vector3d2 * (0.0 - num2)));
                        p2.Transform(Rhino.Geometry.Transform.Translation(vector3d2 * num2));
                        point3d5.Transform(Rhino.Geometry.Transform.Translation(vector3d2 * (0.0 - num2)));
                        Rhino.Geometry.Point3d[] points = new Rhino.Geometry.Point3d[5] { p, point3d4, point3d5, p2, p };
                        list3.Add(new Rhino.Geometry.PolylineCurve(points));
                    }
                }
                Rhino.Geometry.Curve[] array2 = Rhino.Geometry.Curve.CreateBooleanUnion(list3);
                if (array2 != null && array2.Length == 1)
                {
                    array[0] = array2[0];
                }
            }
            if (array != null && array.Any())
            {
                Rhino.Geometry.Extrusion extrusion = Rhino.Geometry.Extrusion.Create(array[0], height, true);
                return (extrusion == null || !extrusion.IsValid) ? null : extrusion.ToBrep();
            }
            return null;
        }

        private void OnCalculateBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            if (cabc1ff42ba0ebbcec02479b9d3f0c493 != null)
            {
                e.IncludeBoundingBox(cabc1ff42ba0ebbcec02479b9d3f0c493.GetBoundingBox(false));
            }
            if (c48961a30a50635e5c143b65bbf4b5541 != null)
            {
                e.IncludeBoundingBox(c48961a30a50635e5c143b65bbf4b5541.GetBoundingBox(false));
            }
        }

        private void OnCalculateBoundingBoxZoomExtents(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            if (cabc1ff42ba0ebbcec02479b9d3f0c493 == null)
            {
                return;
            }
            e.IncludeBoundingBox(cabc1ff42ba0ebbcec02479b9d3f0c493.GetBoundingBox(false));
            if (c48961a30a50635e5c143b65bbf4b5541 != null)
            {
                e.IncludeBoundingBox(c48961a30a50635e5c143b65bbf4b5541.GetBoundingBox(false));
            }
        }

        private void OnPostDrawObjects(object sender, Rhino.Display.DrawEventArgs e)
        {
            if (c48961a30a50635e5c143b65bbf4b5541 != null)
            {
                e.Display.DrawBrepShaded(c48961a30a50635e5c143b65bbf4b5541, c23003d444d572fd91e1788ddacc9f7a8);
            }
            if (cabc1ff42ba0ebbcec02479b9d3f0c493 != null && c65b5b1a694641eaba57e917e38aafe19.Checked)
            {
                e.Display.DrawMeshFalseColors(cabc1ff42ba0ebbcec02479b9d3f0c493);
                e.Display.DrawMeshWires(cabc1ff42ba0ebbcec02479b9d3f0c493, c30eaf83834e2ab1368d5341cd25a6656, 1);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && c4ec4a38c0cb4692a2a2c3bc84fa01b38 != null)
            {
                c4ec4a38c0cb4692a2a2c3bc84fa01b38.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
