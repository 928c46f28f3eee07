/*
 * Turns stored mesh user data back into clay objects and builds their display meshes.
 * TryGetClayObject checks user strings on the mesh and picks one of two readers.
 * LoadFromDataContract reads a Clay from binary XML. LoadFromUserData gets a surface from
 * BinaryFormatter bytes, limited by SurfaceBinder, or straight from the mesh, then turns it into a
 * Clay through ToClay and BuildTopology. Each reader ends by wrapping the clay with a display
 * mesh. That mesh comes from the clay's own faces or from a ClaySubd at the user's smoothing
 * level, as the session's CreaseAngle option decides.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

using Rhino;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Display;

using ClayKernel;
using ClayKernel.Symmetry;

using System.Runtime.Serialization.Formatters.Binary;

using ClayTools;
using System.Runtime.Serialization;

using System.Xml;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ClayTools
{
  static class ClayConverter
  {
    /// <summary>
    /// Returns the same object, typed as SubdivisionMeshObject, when it is a SymmetricClayObject or
    /// a ClayMesh. Any other object gives null, including a SubdivisionMeshObject of another
    /// subtype, since the final "as" cast fails for it.
    /// </summary>
    public static SubdivisionMeshObject ToClayObject(RhinoObject rhinoObject)
    {
      if (!(rhinoObject is SubdivisionMeshObject)) return null;
      if (rhinoObject is SymmetricClayObject) return rhinoObject as SymmetricClayObject;
      return rhinoObject as ClayMesh;
    }

    /// <summary>
    /// The face map links each display mesh face to its clay face. When smoothing is enabled the
    /// mesh comes from a subdivision at smoothLevel, otherwise from the clay's own faces. The
    /// wrapper receives the inverse of that choice as its flag. A null symmetry gives a ClayMesh,
    /// and useSymmetry is then ignored.
    /// </summary>
    public static SubdivisionMeshObject CreateClayObject(Clay clay, EnabledState smoothing,
      Int32 smoothLevel, SymmetryInfo symmetry = null, bool useSymmetry = true)
    {
      int[] faceMap;
      Mesh mesh;
      // The subdivision is built even when smoothing is off, because both wrappers take it.
      var subd = new ClaySubd(ref clay);
      bool smooth = (smoothing == EnabledState.Enabled);
      if (smooth)
      {
        subd.SetSmoothingLevel(smoothLevel);
        mesh = subd.GetMesh().GetRhinoMesh(out faceMap);
      }
      else
      {
        mesh = clay.GetRhinoMesh(out faceMap);
      }
      if (symmetry == null)
        return new ClayMesh(clay, mesh, faceMap, smoothLevel, subd, !smooth);
      return new SymmetricClayObject(clay, mesh, faceMap, smoothLevel, subd, !smooth, symmetry, useSymmetry);
    }

    /// <summary>
    /// Copies through the copy constructor of the matching type and always switches Smoothing on.
    /// The copy gets its own duplicate of the attributes, so changing one object's attributes does
    /// not reach the other.
    /// </summary>
    internal static SubdivisionMeshObject DuplicateClayObject(SubdivisionMeshObject source)
    {
      SubdivisionMeshObject copy;
      if (source is SymmetricClayObject) copy = new SymmetricClayObject(source as SymmetricClayObject);
      else copy = new ClayMesh(source as ClayMesh);
      copy.Smoothing = true;
      copy.Attributes = source.Attributes.Duplicate();
      copy.MaterialId = source.Id;
      return copy;
    }

    /// <summary>
    /// When the marker user string matches, the surface comes from BinaryFormatter bytes converted
    /// to the base geometry type, or from the mesh itself when only the other key is present.
    /// Otherwise the bytes are read directly as a base geometry surface. The object returned has no
    /// symmetry.
    /// </summary>
    internal static SubdivisionMeshObject LoadFromUserData(Mesh mesh)
    {
      Clayoo.Kernel.Geometry.BaseGeometry.ClayooSurface surface = null;

      if (mesh.GetUserString(StringResolver.ReadString(251)) == StringResolver.ReadString(913))
      {
        if (mesh.UserDictionary.ContainsKey(StringResolver.ReadString(14872)))
        {
          byte[] bytes = (byte[])mesh.UserDictionary[StringResolver.ReadString(14872)];
          // The binder limits which types the bytes can instantiate; any type it does not list
          // makes Deserialize throw.
          BinaryFormatter formatter = new BinaryFormatter { Binder = new SurfaceBinder() };
          using (MemoryStream stream = new MemoryStream(bytes))
            surface = Clayoo.Kernel.ClayooSurface.ToBaseGeometry(formatter.Deserialize(stream) as Clayoo.Kernel.ClayooSurface);
        }
        else if (mesh.UserDictionary.ContainsKey(StringResolver.ReadString(14899)))
        {
          surface = new Clayoo.Kernel.Geometry.BaseGeometry.ClayooSurface(mesh);
        }
      }
      else
      {
        byte[] storedBytes = (byte[])mesh.UserDictionary[StringResolver.ReadString(14872)];
        BinaryFormatter storedFormatter = new BinaryFormatter { Binder = new SurfaceBinder() };
        using (MemoryStream storedStream = new MemoryStream(storedBytes))
          surface = storedFormatter.Deserialize(storedStream) as Clayoo.Kernel.Geometry.BaseGeometry.ClayooSurface;
      }

      var clay = ToClay(surface);
      if (ClayooPlugIn.Session.Options.CreaseAngle == default(EnabledState))
      {
        clay.GetRhinoMesh(out int[] plainMap);
      }
      else
      {
        var subd = new ClaySubd(ref clay);
        subd.SetSmoothingLevel(ClayooPlugIn.Session.UserSettings.SmoothLevel);
        subd.GetMesh().GetRhinoMesh(out int[] smoothMap);
      }

      // The session's crease setting serves as the smoothing switch here, together with the user's
      // smoothing level.
      return CreateClayObject(clay, ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel);
    }

    /// <summary>
    /// Copies vertex positions, converted to single precision, and each face's vertex index list,
    /// then lets BuildTopology derive the edges. The crease entries are then used directly as
    /// indices into the clay's per-edge crease flags.
    /// </summary>
    internal static Clay ToClay(Clayoo.Kernel.Geometry.BaseGeometry.ClayooSurface surface)
    {
      // Arrays are sized from the surface's counts. BuildTopology writes edges by index up to the
      // number of distinct edges it finds, so that number has to fit the surface's edge count.
      var clay = new Clay(surface.Faces.Count, surface.Vertices.Count, surface.Edges.Count);

      var points = new List<Point3f>();
      for (int index = 0; index < surface.Vertices.Count; index++)
      {
        var vertex = surface.Vertices[index];
        points.Add(PointConverter.ToPoint3f(vertex.MPoint));
      }

      var faces = new List<List<int>>();
      for (int faceIndex = 0; faceIndex < surface.Faces.Count; faceIndex++)
      {
        var face = surface.Faces[faceIndex];
        faces.Add(face.Vertices);
      }

      BuildTopology(ref clay, points, faces);

      foreach (var creaseEdge in surface.Edges.CreaseEdges)
      {
        clay.CreaseEdges[creaseEdge] = true;
      }

      return clay;
    }

    /// <summary>
    /// Each pair of consecutive vertices in a face, wrapping from last to first, is one edge. The
    /// pair is sorted low to high, so two faces sharing a side get one key. Example: face 0 =
    /// [0,1,2,3] creates edges 0-1, 1-2, 2-3 and 0-3 as edges 0 to 3. Face 1 = [1,4,5,2] ends with
    /// the pair 2→1, which becomes key (1,2). That key is already edge 1, so face 1 gains edge 1
    /// and edge 1 gains face 1.
    /// </summary>
    internal static void BuildTopology(ref Clay clay, List<Point3f> points, List<List<int>> faces)
    {
      bool hasNgons = false;
      bool hasTriangles = false;

      // Vertex indices in faces refer to positions in points.
      for (int v = 0; v < points.Count; v++) clay.Vertices[v] = new Vertex(points[v]);

      var edgeDirectory = new EdgeDirectory();
      
      int edgeCount = 0;
      for (int f = 0; f < faces.Count; f++)
      {
        clay.Faces[f] = new Face();

        var faceVertices = faces[f];
        if (faceVertices.Count == 3) hasTriangles = true;
        if (faceVertices.Count > 4) hasNgons = true;
        
        for (int n = 0; n < faceVertices.Count; n++)
        {
          int start = faceVertices[n];
          int end = faceVertices[(n + 1) % faceVertices.Count];

          if (start > end)
          {
            int swap = start;
            start = end;
            end = swap;
          }

          // A new edge is numbered in order of first appearance and linked to the face and to both
          // end vertices. A repeated edge only gains the face link, so vertices are never linked
          // to the same edge twice.
          if (!edgeDirectory.Directory.ContainsKey(new EdgeDirectory.EdgeKey(start, end)))
          {
            Edge edge = new Edge(start, end);
            edge.AddFaceIndex(f);
            clay.Faces[f].AddEdge(edgeCount);
            clay.Vertices[start].AddEdge(edgeCount);
            clay.Vertices[end].AddEdge(edgeCount);
            edgeDirectory.Directory.Add(new EdgeDirectory.EdgeKey(start, end), edgeCount);
            clay.Edges[edgeCount] = edge;
            edgeCount++;
          }
          else
          {
            var key = new EdgeDirectory.EdgeKey(start, end);
            clay.Faces[f].AddEdge(edgeDirectory.Directory[key]);
            clay.Edges[edgeDirectory.Directory[key]].AddFaceIndex(f);
          }
        }

        // The face keeps its vertices in the order given.
        clay.Faces[f].Vertices = faces[f].ToArray();
      }

      // Any face with more than four sides makes it NGons, which wins over triangles. Otherwise
      // any triangle makes it RhinoMesh, and only meshes without triangles or n-gons are AllQuads.
      if (hasNgons) clay.ClayType = ClayMeshType.NGons;
      else if (hasTriangles) clay.ClayType = ClayMeshType.RhinoMesh;
      else clay.ClayType = ClayMeshType.AllQuads;
    }

    /// <summary>
    /// Invalid meshes and meshes carrying neither marker give null. The data-contract marker is
    /// checked first, so it wins when both are present.
    /// </summary>
    internal static SubdivisionMeshObject TryGetClayObject(Mesh mesh)
    {
      SubdivisionMeshObject result = null;
      
      if (mesh.IsValid)
      {
        if (!string.IsNullOrEmpty(mesh.GetUserString(StringResolver.ReadString(14938))))
          result = LoadFromDataContract(mesh);
        else if (mesh.GetUserString(StringResolver.ReadString(251)) == StringResolver.ReadString(913) || mesh.GetUserString(StringResolver.ReadString(251)) == StringResolver.ReadString(14953))
          result = LoadFromUserData(mesh);
      }

      return result;
    }

    /// <summary>
    /// The default crease setting uses the clay's own faces. Any other value subdivides at the
    /// user's smoothing level, which needs the input to be a Clay, since the cast throws
    /// InvalidCastException for any other ClayBase.
    /// </summary>
    internal static Mesh ToRhinoMesh(ClayBase clay, out int[] faceMap)
    {
      Mesh mesh;

      if (ClayooPlugIn.Session.Options.CreaseAngle == default(EnabledState))
      {
        mesh = clay.GetRhinoMesh(out faceMap);
      }
      else
      {
        var baseClay = (Clay)clay;
        var subd = new ClaySubd(ref baseClay);
        subd.SetSmoothingLevel(ClayooPlugIn.Session.UserSettings.SmoothLevel);
        mesh = subd.GetMesh().GetRhinoMesh(out faceMap);
      }

      return mesh;
    }

    /// <summary>
    /// Reads the Clay from data-contract bytes and builds its display mesh through ToRhinoMesh.
    /// Symmetry is read only when the user string under the symmetry key equals the key's own name;
    /// the result is then a SymmetricClayObject, otherwise a ClayMesh. Both use the user's
    /// smoothing level.
    /// </summary>
    private static SubdivisionMeshObject LoadFromDataContract(Mesh mesh)
    {
      SubdivisionMeshObject result;
      byte[] bytes;
      bool hasClay = mesh.UserDictionary.TryGetBytes(StringResolver.ReadString(14960), out bytes);
      var clay = (Clay)Deserialize(bytes, typeof(Clay));
      int[] faceMap;
      var rhinoMesh = ToRhinoMesh(clay, out faceMap);
      if (mesh.GetUserString(StringResolver.ReadString(14995)) == StringResolver.ReadString(14995))
      {
        bool hasSymmetry = mesh.UserDictionary.TryGetBytes(StringResolver.ReadString(14995), out bytes);
        var symmetry = (SymmetryInfo)Deserialize(bytes, typeof(SymmetryInfo));
        result = new SymmetricClayObject(clay, rhinoMesh, faceMap, ClayooPlugIn.Session.UserSettings.SmoothLevel, symmetry);
      }
      else
      {
        result = new ClayMesh(clay, rhinoMesh, faceMap, ClayooPlugIn.Session.UserSettings.SmoothLevel);
      }

      return result;
    }

    /// <summary>
    /// Reads one object of the given type from binary XML. Maximum reader quotas keep large meshes
    /// from being rejected for size.
    /// </summary>
    private static object Deserialize(byte[] data, Type type)
    {
      object result;
      using (var stream = new MemoryStream(data))
      {
        stream.Position = 0;
        var serializer = new DataContractSerializer(type);
        using (var reader = XmlDictionaryReader.CreateBinaryReader(stream, XmlDictionaryReaderQuotas.Max))
        {
          result = serializer.ReadObject(reader);
        }
      }
      return result;
    }

    /// <summary>
    /// Admits only the types that a stored surface of either kernel is made of, so the stored
    /// bytes can build nothing else; any other type makes Deserialize throw. Names are compared
    /// without assembly versions, as the formatter's own binding ignores them.
    /// </summary>
    private sealed class SurfaceBinder : SerializationBinder
    {
      /// <summary>
      /// Covers the surface types of both kernel namespaces plus the generic collections, comparers
      /// and Rhino value types their fields hold. A type added to a stored surface has to be listed
      /// here, or loading it throws.
      /// </summary>
      private static readonly Type[] AllowedTypes =
      {
        typeof(Clayoo.Kernel.ClayooSurface), typeof(Clayoo.Kernel.Edges), typeof(Clayoo.Kernel.Edge),
        typeof(Clayoo.Kernel.edgeKey), typeof(Clayoo.Kernel.edgeKey.EqualityComparer), typeof(Clayoo.Kernel.Faces),
        typeof(Clayoo.Kernel.Face), typeof(Clayoo.Kernel.Vertexs), typeof(Clayoo.Kernel.Vertex),
        typeof(List<Clayoo.Kernel.Edge>), typeof(List<Clayoo.Kernel.Face>), typeof(List<Clayoo.Kernel.Vertex>),
        typeof(Dictionary<Clayoo.Kernel.edgeKey, int>), typeof(KeyValuePair<Clayoo.Kernel.edgeKey, int>),
        typeof(Clayoo.Kernel.Geometry.BaseGeometry.ClayooSurface), typeof(Clayoo.Kernel.Geometry.BaseGeometry.Edges),
        typeof(Clayoo.Kernel.Geometry.BaseGeometry.Edge), typeof(Clayoo.Kernel.Geometry.BaseGeometry.EdgeKey),
        typeof(Clayoo.Kernel.Geometry.BaseGeometry.EdgeKey.EqualityComparer), typeof(Clayoo.Kernel.Geometry.BaseGeometry.Faces),
        typeof(Clayoo.Kernel.Geometry.BaseGeometry.Face), typeof(Clayoo.Kernel.Geometry.BaseGeometry.Vertexs),
        typeof(Clayoo.Kernel.Geometry.BaseGeometry.Vertex), typeof(List<Clayoo.Kernel.Geometry.BaseGeometry.Edge>),
        typeof(List<Clayoo.Kernel.Geometry.BaseGeometry.Face>), typeof(List<Clayoo.Kernel.Geometry.BaseGeometry.Vertex>),
        typeof(Dictionary<Clayoo.Kernel.Geometry.BaseGeometry.EdgeKey, int>), typeof(KeyValuePair<Clayoo.Kernel.Geometry.BaseGeometry.EdgeKey, int>),
        EqualityComparer<Clayoo.Kernel.Geometry.BaseGeometry.EdgeKey>.Default.GetType(),
        typeof(List<int>), typeof(Dictionary<int, List<int>>), typeof(KeyValuePair<int, List<int>>),
        EqualityComparer<int>.Default.GetType(), typeof(Point3d), typeof(Vector3d), typeof(Color)
      };

      /// <summary>
      /// assemblyName is not used. The match is on the type name alone, with version parts removed
      /// from both sides, and the first listed type that matches is returned.
      /// </summary>
      public override Type BindToType(string assemblyName, string typeName)
      {
        foreach (var type in AllowedTypes)
        {
          if (WithoutVersions(type.FullName) == WithoutVersions(typeName)) return type;
        }
        throw new SerializationException(typeName);
      }

      private static string WithoutVersions(string typeName)
      {
        // Removes each Version, Culture and PublicKeyToken part up to the next comma or closing
        // bracket. Generic argument names nested in brackets keep their structure.
        return Regex.Replace(typeName, @", (Version|Culture|PublicKeyToken)=[^,\]]*", string.Empty);
      }
    }
  }
}
