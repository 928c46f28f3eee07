/*
 * Isolates the selected components of each clay object into a new clay, builds a preview object
 * from it, and works out a unit normal for every vertex by averaging the normals of its
 * neighbouring faces. A distance gumball sits at the centroid of the first isolated clay, pointing
 * along that clay's average face normal. Each change of the gumball distance moves every vertex
 * along its normal by the difference from the last distance and rebuilds the previews. Pipeline
 * handlers draw the previews and add them to the view bounds. GetOffsetDistance must run
 * afterwards: it runs a number prompt fed by the gumball, then unhooks every handler and turns
 * clay back on.
 */
using ClayKernel;
using ClayKernel.Operations.Isolate;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using System;
using System.Collections;
using System.Collections.Generic;

namespace ClayTools
{
    internal class MeshSplitter
    {
        private DistanceGumball clayOffsetConduit;
        /// <summary>
        /// Last distance already applied to the vertices. Offsets are applied as differences from
        /// this value, so it must always equal the total translation the previews currently carry.
        /// </summary>
        private double oldDistance = 0d;
        /// <summary>
        /// Isolated clays whose vertex positions are moved in place. Index i matches newClayObjs[i]
        /// and normals[i].
        /// </summary>
        private List<Clay> outClays = new List<Clay>();
        private List<SubdivisionMeshObject> newClayObjs;
        /// <summary>
        /// Per clay, one unit normal per vertex index, computed once in the constructor. Later
        /// offsets therefore keep moving along the starting directions.
        /// </summary>
        private List<List<Vector3f>> normals;
        private GetNumber numberGetter = new GetNumber();

        /// <summary>
        /// clayObjs must not be empty, because the gumball placement reads outClays[0]. Each
        /// object's selection bit array chooses which components are isolated.
        /// </summary>
        public MeshSplitter(List<SubdivisionMeshObject> clayObjs)
        {
            newClayObjs = new List<SubdivisionMeshObject>();
            outClays = new List<Clay>();
            normals = new List<List<Vector3f>>();

            foreach (SubdivisionMeshObject clayObj in clayObjs)
            {
                List<Vector3f> vector3fs = new List<Vector3f>();

                Tuple<List<int>, BitArray> componentTuple = clayObj.GetSelection();

                Isolate isolate = new Isolate(clayObj.ClayGeometry, componentTuple.Item2, IsolateMode.Inner);
                isolate.DoIsolate();
                outClays.Add(isolate.GetResult());

                // The preview keeps the source object's symmetry, and the source attributes are
                // copied onto it.
                SubdivisionMeshObject newClayObj = ClayConverter.CreateClayObject(outClays[outClays.Count - 1], ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, clayObj.GetSymmetry(), true);
                newClayObj.Attributes = clayObj.Attributes.Duplicate();
                newClayObjs.Add(newClayObj);

                // calculate normal for each vertex by averaging normal of adjacent faces
                uint tag = newClayObj.ClayGeometry.GetTag();

                foreach (Vertex v in newClayObj.ClayGeometry.Vertices)
                {
                    Vector3d vec = new Vector3d(0, 0, 0);
                    // Marks faces already summed. A face reached through two edges of the same
                    // vertex is then added only once.
                    BitArray check = new BitArray(newClayObj.ClayGeometry.Faces.Length);
                    for (int k = 0; k < v.CurrentEdges; k++)
                    {
                        int e = v.Edges[k];
                        for (int m = 0; m < newClayObj.ClayGeometry.Edges[e].FacesAdj; m++)
                        {
                            int f = newClayObj.ClayGeometry.Edges[e].Faces[m];
                            if (!check[f])
                            {
                                check[f] = true;
                                vec += newClayObj.ClayGeometry.GetFaceNormal(f, tag,false);
                                
                            }
                        }

                    }
                    // The summed normal is scaled down by its largest component only when a
                    // component exceeds 1, so its direction stays the same. For example, (2, 1, 0)
                    // becomes (1, 0.5, 0). The result is then scaled to unit length.
                    if (Math.Abs(vec.X) > 1.0 || Math.Abs(vec.Y) > 1.0 || Math.Abs(vec.Z) > 1.0)
                    {
                        double mx = Math.Abs(vec.X);
                        double my = Math.Abs(vec.Y);
                        double mz = Math.Abs(vec.Z);
                        if (mx >= my && mx >= mz)
                        {
                            vec /= mx;
                        }
                        else if (my >= mz)
                        {
                            vec /= my;
                        }
                        else
                        {
                            vec /= mz;
                        }
                    }
                    vec.Unitize();
                    // Normals are stored in vertex enumeration order, and OffsetForClayObj looks
                    // them up by that same index k.
                    vector3fs.Add(new Vector3f((float)vec.X, (float)vec.Y, (float)vec.Z));
                }
                normals.Add(vector3fs);
            }

            // The preview starts one unit out along the normals. The tracked distance, the gumball
            // distance and the first offset call all use 1 so that they agree.
            oldDistance = 1;
            // Clay and gumball interaction are switched off while the offset preview runs.
            // GetOffsetDistance switches clay back on.
            ClayooPlugIn.Session.Options.IsClayEnabled = false;
            GumballManager.GetInstance().SetEnabled(false);
            List<int> selectedFaceIndices = new List<int>();

            // Collects every face of the first isolated clay only. The gumball is therefore
            // centred and oriented on that piece, even when several objects are split.
            for(int i=0;i<outClays[0].Faces.Length;i++)
            {
                selectedFaceIndices.Add(i);
            }

            Point3d planeOrigin = SelectionGeometry.GetCentroid(outClays[0], selectedFaceIndices, SelectionMode.Face);
            Vector3d planeNormal = SelectionGeometry.GetAverageNormal(outClays[0], selectedFaceIndices, SelectionMode.Face);
            // If the averaged normal is not unit length within model tolerance, for example
            // because opposite faces cancel out, the gumball axis falls back to world X.
            if(!(Math.Abs( planeNormal.Length - 1.0) < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance))
            {
                planeNormal = new Vector3d(1, 0, 0);
            }
            oldDistance = 1;
            clayOffsetConduit = new DistanceGumball(planeOrigin,planeNormal);
            // Picking and dragging both go to the same handler, which turns the new absolute
            // distance into a move.
            clayOffsetConduit.PointPicked += clayOffsetConduit_PreviewDistanceChanged;
            clayOffsetConduit.DistanceChanged += clayOffsetConduit_PreviewDistanceChanged;
            clayOffsetConduit.Enabled = true;
            clayOffsetConduit.Distance = 1;
            // These pipeline events stay hooked until GetOffsetDistance removes them. Until then,
            // every redraw shows the previews.
            DisplayPipeline.PreDrawObjects += DocView_PreDrawObjects;
            DisplayPipeline.CalculateBoundingBox += DocView_CalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += DocView_CalculateBoundingBoxZoomExtents;
            OffsetForClayObj(oldDistance);
        }

        private void DocView_PreDrawObjects(object sender, DrawEventArgs e)
        {
            for (int i=0;i < newClayObjs.Count;i++)
            {
                if (newClayObjs != null)
                {
                    this.newClayObjs[i].DrawMesh(e, ClayooPlugIn.Session.Options.CreaseAngle);
                }
            }
        }

        /// <summary>
        /// Adds each preview's bounds so that zoom extents takes in geometry that is not yet in the
        /// document.
        /// </summary>
        private void DocView_CalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            for (int i=0 ;i < newClayObjs.Count;i++)
            {
                if (newClayObjs != null)
                {
                    e.IncludeBoundingBox(newClayObjs[i].MeshGeometry.GetBoundingBox(true));
                }
            }
        }

        /// <summary>
        /// Adds each preview's bounds to the view's bounding box, so the previews are not clipped
        /// during drawing.
        /// </summary>
        private void DocView_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            for (int i = 0; i < newClayObjs.Count; i++)
            {
                if (newClayObjs != null)
                {
                    e.IncludeBoundingBox(newClayObjs[i].MeshGeometry.GetBoundingBox(true));
                }
            }
        }


        /// <summary>
        /// Changes the gumball's absolute distance into a difference from the last applied one. For
        /// example, going from 1 to 2.5 moves every vertex 1.5 along its normal.
        /// </summary>
        private void clayOffsetConduit_PreviewDistanceChanged(object sender, EventArgs e)
        {
            double newDistance = clayOffsetConduit.Distance;
            double moveDistance = newDistance - oldDistance;
            oldDistance = newDistance;
            // Posts the new absolute distance so that the waiting number prompt can take it as its
            // default.
            GetBaseClass.PostCustomMessage(oldDistance);
            OffsetForClayObj(moveDistance);
            RhinoDoc.ActiveDoc.Views.Redraw();            
        }

        /// <summary>
        /// Moves every vertex of each isolated clay by d times its stored unit normal. The move is
        /// made in place, so repeated calls add up, and d may be negative to move back.
        /// </summary>
        private void OffsetForClayObj(double d)
        {

            for (int i = 0; i < outClays.Count; i++)
            {
                Clay clayData = outClays[i];

                for (int k = 0; k < clayData.Vertices.Length; k++)
                {
                    double dis = d;

                    clayData.Vertices[k].Location.Transform(Transform.Translation(normals[i][k] * (float)dis));
                    // After each vertex move the preview is rebuilt from the changed clay. The
                    // attributes of the object it replaces are saved first and put back onto the
                    // new one.
                    ObjectAttributes attributes = newClayObjs[i].Attributes.Duplicate();
                    newClayObjs[i] = ClayConverter.CreateClayObject(clayData, ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, newClayObjs[i].GetSymmetry(), true);
                    newClayObjs[i].Attributes = attributes;
                }
            }
        }

        /// <summary>
        /// Returns true when the distance is accepted with Enter or by typing the current value
        /// again, and false on cancel. resultClayObjs is set to the preview objects in both cases.
        /// </summary>
        public bool GetOffsetDistance(out List<SubdivisionMeshObject> resultClayObjs)
        {
            RhinoDoc.ActiveDoc.Views.Redraw();
            numberGetter.AcceptNothing(true);
            // Custom messages let the gumball's posted distances reach the prompt while Get is
            // waiting.
            numberGetter.AcceptCustomMessage(true);
            numberGetter.SetDefaultNumber(oldDistance);
            ClayooPlugIn.Session.Options.IsClayEnabled = false;


            GetResult getDistanceResult = GetResult.NoResult;
            bool getDistanceFlag = false;

            numberGetter.SetCommandPrompt(LocalizationGlobal.Localization.Localize.sSet_the_offset_distance);

            // Pressing Enter (Nothing) or typing the same value as the current distance ends
            // the loop and marks the result as accepted.
            while (getDistanceResult != GetResult.Nothing)
            {
                // Snapshot of the applied distance before this prompt round. It is used to find
                // the move and to spot a repeated value.
                double oldPreviewDistance = this.oldDistance;
                numberGetter.AcceptNothing(true);

                getDistanceResult = numberGetter.Get();

                if (getDistanceResult == GetResult.Cancel)
                {
                    // Cancel clears the isolated clays and leaves the loop with the flag still
                    // false.
                    outClays.Clear();
                    break;
                }
                else if (getDistanceResult == GetResult.Nothing)
                {
                    getDistanceFlag = true;
                }
                else if (getDistanceResult == GetResult.CustomMessage)
                {
                    // The gumball handler has already applied this distance, so here only the
                    // prompt's default is updated. The message is posted as a double.
                    object message = numberGetter.CustomMessage();
                    numberGetter.SetDefaultNumber((double)message);
                }
                else if (getDistanceResult == GetResult.Number)
                {
                    // A typed number is an absolute distance. For example, with the current value
                    // 1, typing 3 applies a move of 2 and puts the gumball at 3.
                    this.oldDistance = numberGetter.Number();
                    if (oldPreviewDistance == this.oldDistance)
                    {
                        getDistanceFlag = true;
                        break;
                    }
                    numberGetter.SetDefaultNumber(this.oldDistance);
                    double dis = this.oldDistance - oldPreviewDistance;
                    this.OffsetForClayObj(dis);
                    // oldDistance is updated before the gumball is moved. If the gumball reports
                    // this change, its handler works out a move of zero.
                    clayOffsetConduit.Distance = this.oldDistance;
                    RhinoDoc.ActiveDoc.Views.Redraw();
                }
            }
            
            // Every exit path from the loop comes here, so handlers are always unhooked and clay
            // is always turned back on.
            resultClayObjs = newClayObjs;
            clayOffsetConduit.Enabled = false;
            clayOffsetConduit.PointPicked -= clayOffsetConduit_PreviewDistanceChanged;
            clayOffsetConduit.DistanceChanged -= clayOffsetConduit_PreviewDistanceChanged;
            DisplayPipeline.PreDrawObjects -= DocView_PreDrawObjects;
            DisplayPipeline.CalculateBoundingBox -= DocView_CalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= DocView_CalculateBoundingBoxZoomExtents;
            ClayooPlugIn.Session.Options.IsClayEnabled = true;
            return getDistanceFlag;
        }
    }
}
