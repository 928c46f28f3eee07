/*
 * Converts a Brep into one Mesh. If no face is trimmed, each face's NURBS form is sampled on a
 * uCount by vCount grid of quads; otherwise Rhino's own Brep meshing is used. Afterward duplicate
 * vertices are merged and normals unified, and the result is the mesh's validity.
 */
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
namespace ClayTools{public static class BrepMesher{public static bool TryConvertToMesh(Brep brep,int uCount,int vCount,out Mesh mesh){mesh=new Mesh();if(brep==null){return false;}
// A single trimmed face sends the whole Brep to CreateFromBrep.
bool hasTrimmedFace=false;for(int i=0;i<brep.Faces.Count;i++){if(!brep.Faces[i].IsSurface){hasTrimmedFace=true;}}
// Each quad adds its own four corner vertices, so a 2 by 2 grid yields 16 vertices for 4 quads.
if(!hasTrimmedFace){for(int j=0;j<brep.Faces.Count;j++){Surface face=brep.Faces[j];if(face!=null){NurbsSurface nurbs=face.ToNurbsSurface();int uSteps=uCount;int vSteps=vCount;Interval uDomain=nurbs.Domain(0);Interval vDomain=nurbs.Domain(1);double uStep=1.0/uSteps;double vStep=1.0/vSteps;Mesh faceMesh=new Mesh();for(int u=0;u<uSteps;u++){for(int v=0;v<vSteps;v++){int a=faceMesh.Vertices.Add(nurbs.PointAt(uDomain.ParameterAt(u*uStep),vDomain.ParameterAt(v*vStep)));int b=faceMesh.Vertices.Add(nurbs.PointAt(uDomain.ParameterAt(u*uStep),vDomain.ParameterAt((v+1)*vStep)));int c=faceMesh.Vertices.Add(nurbs.PointAt(uDomain.ParameterAt((u+1)*uStep),vDomain.ParameterAt((v+1)*vStep)));int d=faceMesh.Vertices.Add(nurbs.PointAt(uDomain.ParameterAt((u+1)*uStep),vDomain.ParameterAt(v*vStep)));faceMesh.Faces.AddFace(a,b,c,d);}}
mesh.Append(faceMesh);}}}
else{Mesh[] meshes=Mesh.CreateFromBrep(brep);if(meshes==null){return false;}
foreach(Mesh part in meshes){mesh.Append(part);}}
// Merging identical vertices joins the repeated quad corners, including those along seams between
// faces.
mesh.Vertices.CombineIdentical(ignoreNormals:true,ignoreAdditional:true);mesh.FaceNormals.ComputeFaceNormals();mesh.UnifyNormals();return mesh.IsValid;}}}
