/*
 * Represents a blueprint as a Rhino custom mesh object: a six-quad box around a bounding box, with
 * faces shaded by up to four image textures (front, back, top, side). A new object takes its
 * parameters from a mesh's bounding box, and assigning Parameters rebuilds the box and reloads the
 * materials. An object made from a stored mesh instead reads image paths from that mesh's user
 * dictionary, rewrites any missing files from stored BMP bytes, and then loads the materials.
 * WriteUserStrings stores those paths and bytes for a later restore. Drawing compares each face
 * normal with the camera direction and shades the visible textured faces before the base draw.
 */
using Rhino;
using Rhino.Geometry;
using Rhino.Display;
using Rhino.Render;
using System;
using System.Drawing;
using System.IO;
using System.Linq;

using RG = Rhino.Geometry;

namespace ClayTools
{
    class BlueprintMeshObject : Rhino.DocObjects.Custom.CustomMeshObject
    {
        #region private members

        /// <summary>
        /// Threshold in radians (90°) used by OnDraw: a face passes when the angle between the view
        /// direction and its chosen normal vector is strictly below this value.
        /// </summary>
        const double HalfPi = Math.PI / 2;
        /// <summary>
        /// Holds the bounding box and the four image file paths, which BuildBoxMesh, LoadMaterials,
        /// OnDraw and the user-dictionary methods all read. It has no initializer, so it stays null
        /// until a constructor assigns it, and RestoreImagesFromUserDictionary depends on that.
        /// </summary>
        Clayoo.Kernel.SubD.Parameters.BluePrintParameters parameters;
        /// <summary>
        /// Holds either the box built by BuildBoxMesh or, for an object made from a stored mesh,
        /// that mesh itself; GetMesh returns it. It is separate from MeshGeometry, which is the
        /// mesh handed to the base constructor and the one OnDraw shades.
        /// </summary>
        Mesh mesh;
        int runNumber;
        /// <summary>
        /// The three display materials start plain. LoadMaterials replaces one only when its image
        /// path is set, so a slot without a path keeps the plain material.
        /// </summary>
        DisplayMaterial frontMaterial = new DisplayMaterial();
        DisplayMaterial topMaterial = new DisplayMaterial();
        DisplayMaterial sideMaterial = new DisplayMaterial();

        #endregion

        /// <summary>
        /// Constructor for derived blueprint 3d exhibit
        /// </summary>
        public BlueprintMeshObject() : base(new Mesh())
        {
            // Starts with empty parameters and an empty but non-null mesh, so GetMesh returns that
            // empty mesh until Parameters is assigned; no box is built here.
            this.parameters = new Clayoo.Kernel.SubD.Parameters.BluePrintParameters();
            this.frontMaterial = new DisplayMaterial();
            this.topMaterial = new DisplayMaterial();
            this.sideMaterial = new DisplayMaterial();
            this.mesh = new Mesh();
        }

        /// <summary>
        /// Constructor for derived blueprint 3d exhibit; overload
        /// </summary>
        public BlueprintMeshObject(Mesh meshGeometry, bool createFromMesh = false) : base(meshGeometry)
        {
            this.frontMaterial = new DisplayMaterial();
            this.topMaterial = new DisplayMaterial();
            this.sideMaterial = new DisplayMaterial();

            // There are two paths. False derives a new box from the given mesh's bounding box.
            // True treats the given mesh as a stored blueprint and keeps it as the geometry.
            if (!createFromMesh)
            {
                // Assigned through the property rather than the field, so the setter's
                // UpdateBoundingBox, BuildBoxMesh and LoadMaterials all run here, and this.mesh
                // becomes the freshly built box.
                this.Parameters = new Clayoo.Kernel.SubD.Parameters.BluePrintParameters()
                {
                    BoundingBox = meshGeometry.GetBoundingBox(true)
                };
                        
            }
            else
            {
                // Must run before LoadMaterials, because it fills in the image paths that method
                // reads. It only does its work while the parameters field is null, which holds
                // here because this branch has not assigned it.
                RestoreImagesFromUserDictionary(meshGeometry);
                
                // Normals are computed on the caller's mesh object itself, which this object then
                // keeps by reference as its mesh.
                meshGeometry.Normals.ComputeNormals();

                this.mesh = meshGeometry;

                this.LoadMaterials();
            }
        }

        /// <summary>
        /// blueprint bounding box properties
        /// </summary>
        public Clayoo.Kernel.SubD.Parameters.BluePrintParameters Parameters
        {
            get
            {
                return this.parameters;
            }
            set
            {
                // Order matters. UpdateBoundingBox runs first because BuildBoxMesh reads
                // Parameters.BoundingBox, and LoadMaterials runs last so the materials match the
                // new image paths. A null value fails at UpdateBoundingBox.
                this.parameters = value;
                this.parameters.UpdateBoundingBox();
                BuildBoxMesh();
                this.LoadMaterials();
            }
        }

        /// <summary>
        /// Get/Set RunNumber
        /// </summary>
        public int RunNumber
        {
            get { return this.runNumber; }
            set { this.runNumber = value; }
        }

        /// <summary>
        /// compute mesh geometry
        /// </summary>
        /// <returns></returns>
        public bool BuildBoxMesh()
        {
            // Build a 3D mesh box with a separate quad for each side.

            // Get the box that encloses the blueprint
            var bbox = this.Parameters.BoundingBox;

            // bounding box
            Point3d pt0 = new Point3d(bbox.Min);
            // Named corners: pt0 is Min; pt1 to pt3 share Min.Y, at (Min.X, Max.Z), (Max.X, Max.Z)
            // and (Max.X, Min.Z); pt4 to pt7 repeat pt0 to pt3 at Max.Y.
            Point3d pt1 = new Point3d(bbox.Min.X, bbox.Min.Y, bbox.Max.Z);
            Point3d pt2 = new Point3d(bbox.Max.X, bbox.Min.Y, bbox.Max.Z);
            Point3d pt3 = new Point3d(bbox.Max.X, bbox.Min.Y, bbox.Min.Z);
            Point3d pt4 = new Point3d(bbox.Min.X, bbox.Max.Y, bbox.Min.Z);
            Point3d pt5 = new Point3d(bbox.Min.X, bbox.Max.Y, bbox.Max.Z);
            Point3d pt6 = new Point3d(bbox.Max.X, bbox.Max.Y, bbox.Max.Z);
            Point3d pt7 = new Point3d(bbox.Max.X, bbox.Max.Y, bbox.Min.Z);

            // Create a 3D mesh box
            var meshbox = new Mesh();

            // All 8 corners
            int i = meshbox.Vertices.Add(pt3);   // 0
            // Each face adds its own four vertices instead of sharing the eight corners, giving 24
            // vertices in all. ComputeNormals therefore averages nothing across faces, and every
            // face keeps a flat normal and its own texture coordinates.
            int j = meshbox.Vertices.Add(pt2);   // 1
            int k = meshbox.Vertices.Add(pt1);   // 2
            int l = meshbox.Vertices.Add(pt0);   // 3

            // Face indices follow AddFace order: before the rotation below, face 0 lies on Min.Y,
            // 1 on Max.X, 2 on Max.Y, 3 on Min.X, 4 on Min.Z and 5 on Max.Z. OnDraw selects faces
            // by these indices.
            meshbox.Faces.AddFace(i, j, k, l);  // front 

            int m = meshbox.Vertices.Add(pt3);
            int n = meshbox.Vertices.Add(pt2);
            int o = meshbox.Vertices.Add(pt6);
            int p = meshbox.Vertices.Add(pt7);

            meshbox.Faces.AddFace(m, n, o, p); // right

            int q = meshbox.Vertices.Add(pt7);
            int r = meshbox.Vertices.Add(pt6);
            int s = meshbox.Vertices.Add(pt5);
            int v = meshbox.Vertices.Add(pt4);

            meshbox.Faces.AddFace(q, r, s, v);  // back

            int w = meshbox.Vertices.Add(pt0);
            int x = meshbox.Vertices.Add(pt1);
            int y = meshbox.Vertices.Add(pt5);
            int z = meshbox.Vertices.Add(pt4);

            meshbox.Faces.AddFace(w, x, y, z);  // left

            int aa = meshbox.Vertices.Add(pt3);
            int ab = meshbox.Vertices.Add(pt7);
            int ac = meshbox.Vertices.Add(pt4);
            int ad = meshbox.Vertices.Add(pt0);
            meshbox.Faces.AddFace(aa, ab, ac, ad);  // top

            int ae = meshbox.Vertices.Add(pt2);
            int af = meshbox.Vertices.Add(pt6);
            int ag = meshbox.Vertices.Add(pt5);
            int ah = meshbox.Vertices.Add(pt1);
            meshbox.Faces.AddFace(ae, af, ag, ah);  // bottom

            // Compute normals, the preview shading engine will need them.
            meshbox.Normals.ComputeNormals();

            // Delete all texture coordinates.  In the next step we're going to
            // use box mapping to set the texture coordinates, but first we need
            // to delete the existing bogus values.
            meshbox.TextureCoordinates.Clear();

            // Now add correct texture mapping coordinates
            meshbox.TextureCoordinates.SetTextureCoordinates(
                  TextureMapping.CreateBoxMapping(
                    Plane.WorldXY,
                    new Interval(this.parameters.BoundingBox.Min.X,
                                  this.parameters.BoundingBox.Max.X),
                    new Interval(this.parameters.BoundingBox.Min.Y,
                                  this.parameters.BoundingBox.Max.Y),
                    new Interval(this.parameters.BoundingBox.Min.Z,
                                  this.parameters.BoundingBox.Max.Z),
                    true));

            // rotate 90 degrees about the Z axis
            meshbox.Transform(Transform.Rotation(RhinoMath.ToRadians(90), Vector3d.ZAxis, Point3d.Origin));
            
            // center of the rotated box
            Point3d bbox2nd = meshbox.GetBoundingBox(false).Center;

            // keep the box resting on Z = 0
            bbox2nd.Z = 0.0;

            // Texture coordinates were set by box mapping over the unrotated bounding box, and
            // they stay with their vertices through the rotation and this shift. Because the
            // center's Z was zeroed, the shift moves only in X and Y. Example: X 0..10, Y 0..4, Z
            // 0..6 rotates to X -4..0, Y 0..10; the center (-2, 5, 3) becomes (-2, 5, 0), so the
            // box moves by (2, -5, 0) to X -2..2, Y -5..5, Z 0..6.
            meshbox.Translate(new Point3d() - bbox2nd);
            
            // We're done, keep the new 3D mesh box.  
            this.mesh = meshbox;
            // Always reports true. The result is stored only in this.mesh; MeshGeometry, which
            // OnDraw shades, is not replaced here.
            return true;
        }

        /// <summary>
        /// short description
        /// </summary>
        /// <param name="plural"></param>
        /// <returns></returns>
        public override string ShortDescription(bool plural)
        {
            // The plural and singular descriptions are read from the string resources by id.
            if (plural)
                return StringResolver.ReadString(13399);
            return StringResolver.ReadString(13432);
        }

        /// <summary>
        /// On duplicate
        /// </summary>
        /// <param name="source"></param>
        protected override void OnDuplicate(Rhino.DocObjects.RhinoObject source)
        {
            // The cast throws InvalidCastException if source is not a BlueprintMeshObject.
            // Assigning through the property rebuilds the box and reloads the materials before the
            // base duplication runs.
            this.Parameters = ((BlueprintMeshObject)source).Parameters;
            base.OnDuplicate(source);
        }

        /// <summary>
        /// override onDraw
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDraw(DrawEventArgs e)
        {
            // Face normals are computed on the first draw that finds none. The index lookups below
            // need at least six faces, laid out in BuildBoxMesh's order.
            if (this.MeshGeometry.FaceNormals.Count == 0)
            {
                this.MeshGeometry.FaceNormals.ComputeFaceNormals();
            }

            // vector of the view
            Vector3d cameraDirection = e.Viewport.CameraDirection;

            // face normals
            Vector3d right = (Vector3d)MeshGeometry.FaceNormals[3];
            // The names here map to face indices as follows: back 0, left 1, front 2, right 3, top
            // 4, bottom 5.
            Vector3d left = (Vector3d)MeshGeometry.FaceNormals[1];
            Vector3d top = (Vector3d)MeshGeometry.FaceNormals[4];
            Vector3d bottom = (Vector3d)MeshGeometry.FaceNormals[5];
            Vector3d back = (Vector3d)MeshGeometry.FaceNormals[0];
            Vector3d front = (Vector3d)MeshGeometry.FaceNormals[2];

            // Angle between the view direction and each face normal
            double viewDotRight = Vector3d.VectorAngle(cameraDirection, right);
            // VectorAngle returns radians in 0..π. Left, top and front are tested against the
            // negated normal, so they pass when their normal points toward the camera. Right,
            // bottom and back use the normal as is, so they pass when it points away. Example:
            // looking straight down, the direction is (0, 0, -1); a top normal of (0, 0, 1)
            // negates to (0, 0, -1), giving angle 0, so the top face is shown.
            double viewDotLeft = Vector3d.VectorAngle(cameraDirection, -left);
            double viewDotTop = Vector3d.VectorAngle(cameraDirection, -top);
            double viewDotBottom = Vector3d.VectorAngle(cameraDirection, bottom);
            double viewDotBack = Vector3d.VectorAngle(cameraDirection, back);
            double viewDotFront = Vector3d.VectorAngle(cameraDirection, -front);

            // visibility flags
            bool showRight = false;
            bool showLeft = false;
            bool showTop = false;
            bool showBottom = false;
            bool showBack = false;
            bool showFront = false;

            // compute faces visibility
            if (viewDotRight < HalfPi)
                showRight = true;
            // The comparisons are strict, so a face seen exactly edge-on, at π/2, stays hidden.
            if (viewDotLeft < HalfPi)
                showLeft = true;
            if (viewDotTop < HalfPi)
                showTop = true;
            if (viewDotBottom < HalfPi)
                showBottom = true;
            if (viewDotBack < HalfPi)
                showBack = true;
            if (viewDotFront < HalfPi)
                showFront = true;

            // draw the textured faces
            if (!String.IsNullOrEmpty(this.parameters.ImageFileSide))
            {
                // The side image drives faces 0 and 2 with sideMaterial. Each face is drawn only
                // when its path is set and its visibility flag is on.
                if (showBack)
                    e.Display.DrawMeshShaded(this.MeshGeometry, sideMaterial, new int[] { 0 });

                if (showFront)
                    e.Display.DrawMeshShaded(this.MeshGeometry, sideMaterial, new int[] { 2 });
            }

            // Faces 4 and 5 share topMaterial, which carries ImageFileTop on both sides.
            if (!String.IsNullOrEmpty(this.parameters.ImageFileTop))
            {
                if (showTop)
                    e.Display.DrawMeshShaded(this.MeshGeometry, topMaterial, new int[] { 4 });

                if (showBottom)
                    e.Display.DrawMeshShaded(this.MeshGeometry, topMaterial, new int[] { 5 });
            }

            // Face 1 uses frontMaterial, whose front side holds ImageFileFront.
            if (!String.IsNullOrEmpty(this.parameters.ImageFileFront))
            {
                if (showLeft)
                    e.Display.DrawMeshShaded(this.MeshGeometry, frontMaterial, new int[] { 1 });
            }

            // Face 3 also uses frontMaterial, whose back side holds ImageFileBack. LoadMaterials
            // creates that material only when ImageFileFront is set; otherwise the plain material
            // from construction is used.
            if (!String.IsNullOrEmpty(this.parameters.ImageFileBack))
            {
                if (showRight)
                    e.Display.DrawMeshShaded(this.MeshGeometry, frontMaterial, new int[] { 3 });

            }

            // The base draw runs after the textured faces, so the object's regular display is
            // still produced.
            base.OnDraw(e);
        }

        /// <summary>
        /// return mesh
        /// </summary>
        /// <returns></returns>
        public Mesh GetMesh()
        {
            // The box is built here only when the field is null, and BuildBoxMesh needs Parameters
            // to be set for that to work.
            if (this.mesh == null)
                this.BuildBoxMesh();

            return this.mesh;
        }
        /// <summary>
        /// Write the user string and store the images in the geometry's user dictionary.
        /// </summary>
        public void WriteUserStrings()
        {
            // The user string is written first as a tag on the geometry, then the image paths and
            // bytes; the return value of SetUserString is discarded.
            var _ = this.Geometry.SetUserString(StringResolver.ReadString(882), StringResolver.ReadString(913));
            this.SaveImagesToUserDictionary();
        }
        
        /// <summary>
        /// Convert bytes array to bitmap
        /// </summary>
        /// <param name="bitmapBytes"></param>
        /// <returns></returns>
        private static Bitmap BytesToBitmap(byte[] bitmapBytes)
        {
            // FromStream throws ArgumentException for bytes that are not a readable image. The
            // cast to Bitmap throws InvalidCastException if the decoded image is not a bitmap.
            MemoryStream stream = new MemoryStream(bitmapBytes);

            Bitmap image = (Bitmap)Bitmap.FromStream(stream);
            // The bitmap is written to a separate stream, so the stream it was decoded from stays
            // as it is.
            image.Save(new MemoryStream(), System.Drawing.Imaging.ImageFormat.Bmp);
            return image;
        }

        /// <summary>
        /// Convert bitmap to bytes array
        /// </summary>
        /// <param name="inImg"></param>
        /// <returns></returns>
        private static byte[] BitmapToBytes(Bitmap inImg)
        {
            // Returns null for a null bitmap; otherwise returns the whole image encoded as BMP.
            byte[] imgBytes = null;

            // convert to bytes
            MemoryStream ms = new MemoryStream();

            // convert Image to byte[]
            if (inImg != null)
            {
                inImg.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                imgBytes = ms.ToArray();
            }

            return imgBytes;
        }

        /// <summary>
        /// Import a bitmap to display material
        /// </summary>
        private void LoadMaterials()
        {
            // A material is replaced with a new two-sided one only when its image path is set. The
            // second argument of SetBitmapTexture picks the front side (true) or the back side
            // (false).
            if (!String.IsNullOrEmpty(this.parameters.ImageFileFront))
            {
                this.frontMaterial = new DisplayMaterial() { IsTwoSided = true };
                frontMaterial.SetBitmapTexture(parameters.ImageFileFront, true);
                // The front material takes two images, ImageFileFront on its front side and
                // ImageFileBack on its back side, and OnDraw relies on this for face 3.
                frontMaterial.SetBitmapTexture(parameters.ImageFileBack, false);
            }

            if (!String.IsNullOrEmpty(this.parameters.ImageFileTop))
            {
                // The top and side materials show the same image on both sides, so a face looks
                // the same from either direction.
                this.topMaterial = new DisplayMaterial() { IsTwoSided = true };
                topMaterial.SetBitmapTexture(parameters.ImageFileTop, true);
                topMaterial.SetBitmapTexture(parameters.ImageFileTop, false);
            }

            if (!String.IsNullOrEmpty(this.parameters.ImageFileSide))
            {
                this.sideMaterial = new DisplayMaterial() { IsTwoSided = true };
                sideMaterial.SetBitmapTexture(parameters.ImageFileSide, true);
                sideMaterial.SetBitmapTexture(parameters.ImageFileSide, false);
            }
        }

        /// <summary>
        /// Stores the image paths and bitmaps in the geometry's user dictionary
        /// </summary>
        private void SaveImagesToUserDictionary()
        {
            // front
            if (System.IO.File.Exists(this.parameters.ImageFileFront))
            {
                // Only slots whose file exists are stored. File.Exists is false for a null or
                // empty path, so unset slots add nothing. Each slot writes a path key and a bitmap
                // key, and these resource ids must match the ones RestoreImagesFromUserDictionary
                // reads.
                Bitmap image = new Bitmap(this.parameters.ImageFileFront);

                // absolute path name
                bool frontPathSet =
                    this.Geometry.UserDictionary.Set(
                    StringResolver.ReadString(13463),
                    parameters.ImageFileFront);
                
                // bitmap
                bool frontBitmapSet =
                    this.Geometry.UserDictionary.Set(
                    StringResolver.ReadString(13484),
                    BitmapToBytes(image));
            }

            // back
            if (System.IO.File.Exists(this.parameters.ImageFileBack))
            {
                // The image is loaded from its file and re-encoded as BMP, so the stored bytes are
                // BMP whatever the file's own format.
                Bitmap image = new Bitmap(this.parameters.ImageFileBack);

                // absolute path name
                bool back = this.Geometry.UserDictionary.Set(
                    StringResolver.ReadString(13507),
                    parameters.ImageFileBack);

                // bitmap
                bool back2 = this.Geometry.UserDictionary.Set(
                    StringResolver.ReadString(13526),
                    BitmapToBytes(image));
            }

            // top
            if (System.IO.File.Exists(this.parameters.ImageFileTop))
            {
                Bitmap image = new Bitmap(this.parameters.ImageFileTop);

                // absolute path name
                this.Geometry.UserDictionary.Set(
                    StringResolver.ReadString(13547),
                    parameters.ImageFileTop);

                // bitmap
                this.Geometry.UserDictionary.Set(
                    StringResolver.ReadString(13564),
                    BitmapToBytes(image));
            }

            // side
            if (System.IO.File.Exists(this.parameters.ImageFileSide))
            {
                Bitmap image = new Bitmap(this.parameters.ImageFileSide);

                // absolute path name
                bool sidePathSet = this.Geometry.UserDictionary.Set(
                    StringResolver.ReadString(13583),
                    parameters.ImageFileSide);

                // bitmap
                bool sideBitmapSet = this.Geometry.UserDictionary.Set(
                    StringResolver.ReadString(13602),
                    BitmapToBytes(image));
            }
        }
        
        /// <summary>
        /// Read the image paths from the mesh user dictionary and, where an
        /// image file is missing, restore it from the stored bitmap bytes
        /// into the temp folder
        /// </summary>
        /// <param name="sourceMesh"></param>
        private void RestoreImagesFromUserDictionary(Mesh sourceMesh)
        {
            // Runs only while parameters is still null, as in the createFromMesh constructor;
            // otherwise the call does nothing.
            if (this.parameters == null)
            {
                // The bounding box is taken from the source mesh, so the restored object keeps
                // that mesh's extent.
                this.parameters = new Clayoo.Kernel.SubD.Parameters.BluePrintParameters()
                {
                    BoundingBox = sourceMesh.GetBoundingBox(true)
                };

                object isValue;
                // One GUID names every file written during this restore, and each slot appends its
                // own resource string to it.
                Guid guid = Guid.NewGuid();

                // front
                if (sourceMesh.UserDictionary.TryGetValue(
                    StringResolver.ReadString(13463),
                    out isValue)
                    && isValue != null)
                {
                    // A stored path is used as is when its file still exists. A value that is not
                    // a string becomes null here, and File.Exists treats that as missing.
                    this.parameters.ImageFileFront = (isValue as string);

                    if (!System.IO.File.Exists(this.parameters.ImageFileFront))
                    {
                        // Only when the file is gone are the stored BMP bytes decoded and written
                        // under the session temp folder, with the path repointed there. Without
                        // stored bytes, the path keeps pointing at the missing file. The cast
                        // throws if the stored value is not a byte array.
                        if (sourceMesh.UserDictionary.TryGetValue(
                            StringResolver.ReadString(13484),
                            out isValue)
                            && isValue != null)
                        {
                            Bitmap image = BytesToBitmap((byte[])isValue);
                            this.parameters.ImageFileFront =
                                Path.Combine(
                                ClayooPlugIn.Session.TempFolder, guid.ToString() + StringResolver.ReadString(13623)); // image file type
                            image.Save(this.parameters.ImageFileFront);
                        }
                    }
                }

                // back
                if (sourceMesh.UserDictionary.TryGetValue(
                    StringResolver.ReadString(13507),
                    out isValue)
                    && isValue != null)
                {
                    // The back, top and side slots repeat the front's steps, each with its own
                    // pair of keys and file suffix.
                    this.parameters.ImageFileBack = (isValue as string);

                    if (!System.IO.File.Exists(this.parameters.ImageFileBack))
                    {
                        if (sourceMesh.UserDictionary.TryGetValue(
                                StringResolver.ReadString(13526),
                                out isValue)
                            && isValue != null)
                        {
                            Bitmap image = BytesToBitmap((byte[])isValue);
                            this.parameters.ImageFileBack =
                                Path.Combine(ClayooPlugIn.Session.TempFolder, guid.ToString() + StringResolver.ReadString(13634));
                            image.Save(this.parameters.ImageFileBack);
                        }
                    }
                }

                // top
                if (sourceMesh.UserDictionary.TryGetValue(
                    StringResolver.ReadString(13547),
                    out isValue)
                    && isValue != null)
                {
                    this.parameters.ImageFileTop = (isValue as string);

                    if (!System.IO.File.Exists(this.parameters.ImageFileTop))
                    {
                        if (sourceMesh.UserDictionary.TryGetValue(
                                StringResolver.ReadString(13564),
                                out isValue)
                            && isValue != null)
                        {
                            Bitmap image = BytesToBitmap((byte[])isValue);
                            this.parameters.ImageFileTop =
                                Path.Combine(ClayooPlugIn.Session.TempFolder, guid.ToString() + StringResolver.ReadString(13643));
                            image.Save(this.parameters.ImageFileTop);
                        }
                    }
                }

                // side
                if (sourceMesh.UserDictionary.TryGetValue(
                    StringResolver.ReadString(13583),
                    out isValue)
                    && isValue != null)
                {
                    this.parameters.ImageFileSide = (isValue as string);

                    if (!System.IO.File.Exists(this.parameters.ImageFileSide))
                    {
                        if (sourceMesh.UserDictionary.TryGetValue(
                                StringResolver.ReadString(13602),
                                out isValue)
                            && isValue != null)
                        {
                            Bitmap image = BytesToBitmap((byte[])isValue);
                            this.parameters.ImageFileSide =
                                Path.Combine(ClayooPlugIn.Session.TempFolder, guid.ToString() + StringResolver.ReadString(13650));
                            image.Save(this.parameters.ImageFileSide);
                        }
                    }
                }                
            }
        }
    }

}
