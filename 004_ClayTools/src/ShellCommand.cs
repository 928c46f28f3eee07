/*
 * Runs an interactive shell operation on a clay subdivision object. It takes the first selected
 * object, turns its face or object selection into a face list, and builds a Shell from the clay
 * geometry and those faces. While the source object is hidden, the result is drawn as a preview
 * through display pipeline events. A distance gumball placed at the first selected face's center
 * along its normal and a command-line Distance option both write the shared shellDistance field,
 * and each new value is reapplied to the same Shell. Enter replaces the original object with the
 * shelled result, while Cancel shows the original again.
 */
using System;
using System.Collections.Generic;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;
using Rhino;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Collections;
using Rhino.Display;

using Triangulation;
using System.Collections;
using System.Runtime.InteropServices;
using ClayKernel;
using ClayKernel.Selection;
using ClayKernel.Operations;

namespace ClayTools
{
    [IxvanorCommandOptions(Triangulation.ClayType.Clay, System.Windows.Forms.Keys.None, System.Windows.Forms.Keys.None)]
    [Guid("a016ce11-fcae-492e-a44e-b255155fbecc")]
    public class ShellCommand : ClayEditToOffCommand
    {
        /// <summary>
        /// Created once per run; DoShell computes the first result, and later ApplyDistance calls
        /// recompute it on this same instance.
        /// </summary>
        Shell shellOperation;

        SubdivisionMeshObject clayObject;
        Clay clay;
        List<int> selectedFaces;

        DistanceGumball distanceGumball;
        GetOption getOption;

        /// <summary>
        /// Rebuilt after each distance change; the draw and bounding-box handlers use it whenever
        /// it is non-null.
        /// </summary>
        SubdivisionMeshObject previewObject;

        /// <summary>
        /// Kept as a field rather than a local, so the value left by one run is the starting
        /// distance of the next run on the same instance.
        /// </summary>
        private double shellDistance = 1;

        public ShellCommand() { }

        public override string EnglishName
        {
            get
            {
                return Localization.Common._ClayShell;
            }
        }

        public override string LocalName
        {
            get
            {
                return Localization.Localize._ClayShell;
            }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {

            // The base command must succeed first; any other result ends this command as
            // cancelled.
            if (base.RunCommand(doc, mode) != Result.Success)
            {
                return Result.Cancel;
            }


            // Face mode is kept; any mode other than Face or Object is switched to Object, so the
            // selection below is read in one of those two.
            if (ClayooPlugIn.Session.Options.CurrentSelectionMode != SelectionMode.Face)
            {
                if (ClayooPlugIn.Session.Options.CurrentSelectionMode != SelectionMode.Object)
                {
                    ClayooPlugIn.Session.Options.CurrentSelectionMode = SelectionMode.Object;
                }
            }

            List<SubdivisionMeshObject> selectedObjects = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();

            // With nothing preselected the user is asked to pick; a declined pick returns Nothing,
            // and a pick that still yields no clay object returns Cancel.
            if (selectedObjects.Count == 0)
            {
                if (!ObjectSelector.PickObjects(Localization.Localize.Select_faces, 0, 0))
                { return Result.Nothing; }

                selectedObjects = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();

                if (selectedObjects.Count == 0)
                {
                    return Result.Cancel;
                }

            }

            // Only the first selected object is shelled; any others are left as they are.
            clayObject = ClayConverter.ToClayObject(selectedObjects[0]);

            Tuple<List<int>, BitArray> tup = null;
            Tuple<List<int>, BitArray> selection = clayObject.GetSelection();

            // An object with no selected elements is not shelled.
            if (selection.Item1.Count == 0)
            {
                return Result.Cancel;
            }

            clay = clayObject.ClayGeometry;

            BitArray selectedfaceindices;

            // The current selection is converted to vertex indices and then back to a face list
            // with a matching bit array, so both Face and Object mode end as the face set the
            // Shell expects.
            List<int> selectedvertexindices = Selection.GetSelectedVertex(clay, ClayooPlugIn.Session.Options.CurrentSelectionMode, selection.Item1, out selectedfaceindices);
            selectedFaces = Selection.GetSelectedGeometry(clay, SelectionMode.Face, selectedvertexindices, out selectedfaceindices, false);
            tup = new Tuple<List<int>, BitArray>(selectedFaces, selectedfaceindices);
            doc.Objects.Hide(clayObject, true);

            shellOperation = new Shell(clay, tup);
            shellOperation.DoShell(shellDistance);

            // If the first shell attempt gives no result, the original is shown again and the
            // command ends with no gumball or preview.
            if (shellOperation.Result == null)
            {
                doc.Objects.Show(clayObject.Id, true);
                return Result.Nothing;
            }

            previewObject = ClayConverter.CreateClayObject(shellOperation.GetResult(), ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, selectedObjects[0].GetSymmetry(), true);
            previewObject.Attributes = selectedObjects[0].Attributes.Duplicate();

            // A fresh tag is taken before each query; the normal and center of the first selected
            // face anchor the gumball.
            uint tagt = clay.GetTag();
            Vector3f faceNormal = clay.GetFaceNormal(selectedFaces[0], tagt, false);

            tagt = clay.GetTag();
            var facecenterp77 = new Point3d(clay.GetFaceCenter(selectedFaces[0], tagt));

            CreateGumball(facecenterp77, faceNormal, shellDistance);

            doc.Views.Redraw();
            SetPreviewEnabled(true);

            getOption = new GetOption();
            getOption.AcceptNothing(true);
            getOption.SetCommandPrompt(Localization.Localize.sDefine_shell_distance);
            getOption.AcceptCustomMessage(true);

            // While the prompt runs, the global gumball and clay editing are switched off; both
            // exits of the loop below, Cancel and Enter, turn them back on.
            GumballManager.GetInstance().SetEnabled(false);
            ClayooPlugIn.Session.Options.IsClayEnabled = false;

            doc.Views.Redraw();
            while (true)
            {
                getOption.ClearCommandOptions();
                // The option is rebuilt on each pass so its initial value equals the current
                // distance; the 0.001 tolerance below then tells whether a new value was typed.
                OptionDouble primitiveDistance = new OptionDouble(shellDistance);
                getOption.AddOptionDouble(Localization.Localize.Distance, ref primitiveDistance);

                var res = getOption.Get();

                if (res == GetResult.Option)
                {
                    if (Math.Abs(primitiveDistance.CurrentValue - primitiveDistance.InitialValue) > 0.001)
                    {
                        shellDistance = primitiveDistance.CurrentValue;
                        distanceGumball.Distance = shellDistance;
                    }

                }
                else if (res == GetResult.Cancel)
                {
                    RhinoDoc.ActiveDoc.Objects.Show(clayObject.Id, true);
                    SetPreviewEnabled(false);
                    distanceGumball.Enabled = false;
                    distanceGumball.Enabled = false;
                    GumballManager.GetInstance().SetEnabled(true);
                    ClayooPlugIn.Session.Options.IsClayEnabled = true;
                    return Result.Nothing;
                }
                else if (res == GetResult.CustomMessage)
                {
                    // Gumball drags arrive here as the distance posted by OnDistanceChanged; the
                    // gumball already shows this value, so only the field and option are updated.
                    shellDistance = (double)getOption.CustomMessage();
                    primitiveDistance.CurrentValue = shellDistance;
                }
                else if (res == GetResult.Nothing)
                {
                    // Enter ends the loop; the gumball is switched off and the Shell keeps the
                    // last distance applied to it, which is what gets committed below.
                    if (shellDistance == 1)
                    {
                        shellDistance = primitiveDistance.CurrentValue;
                        distanceGumball.Distance = shellDistance;
                        distanceGumball.Enabled = false;
                        distanceGumball.Enabled = false;
                        break;
                    }
                    else
                    {
                        distanceGumball.Enabled = false;
                        distanceGumball.Enabled = false;
                        break;
                    }


                }


                // Reached after Option, CustomMessage and any other non-exit result. For example,
                // typing 2.5 sets shellDistance and the gumball to 2.5, reshells at 2.5 and
                // rebuilds the preview from it.
                shellOperation.ApplyDistance(shellDistance);

                previewObject = ClayConverter.CreateClayObject(shellOperation.GetResult(), ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, clayObject.GetSymmetry(), true);
                previewObject.Attributes = selectedObjects[0].Attributes.Duplicate();

                doc.Views.Redraw();

            }

            // The committed object is built from the Shell's last result with copied attributes,
            // and the original is unhidden before Replace swaps its geometry under the same id.
            var meshres = ClayConverter.CreateClayObject(shellOperation.GetResult(), ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, selectedObjects[0].GetSymmetry(), true);
            meshres.Attributes = selectedObjects[0].Attributes.Duplicate();

            doc.Objects.Show(selectedObjects[0].Id, true);

            doc.Objects.Replace(new ObjRef(selectedObjects[0].Id), meshres);

            SetPreviewEnabled(false);

            GumballManager.GetInstance().SetEnabled(true);

            ClayooPlugIn.Session.Options.IsClayEnabled = true;

            return Result.Success;
        }

        /// <summary>
        /// OnDistanceChanged is hooked before Distance is set, so every later drag posts a custom
        /// message to the prompt loop in RunCommand.
        /// </summary>
        void CreateGumball(Rhino.Geometry.Point3d center, Vector3f normal, double distance)
        {
            distanceGumball = new DistanceGumball(center, normal);
            distanceGumball.DistanceChanged += OnDistanceChanged;
            distanceGumball.Enabled = true;
            distanceGumball.Enabled = true;
            distanceGumball.Distance = distance;
        }

        /// <summary>
        /// Adds or removes all three display handlers together, so a call with false after one with
        /// true leaves none attached; the redraw makes the preview appear or vanish at once.
        /// </summary>
        void SetPreviewEnabled(bool enabled)
        {
            if (enabled)
            {

                DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
                DisplayPipeline.PostDrawObjects += OnPostDrawObjects;
                DisplayPipeline.CalculateBoundingBoxZoomExtents += OnCalculateBoundingBoxZoomExtents;
            }
            else
            {


                DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
                DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;
                DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnCalculateBoundingBoxZoomExtents;
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Draws the preview mesh on top of document objects with the session crease angle.
        /// </summary>
        void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
            if (previewObject != null)
            {
                previewObject.DrawMesh(e, ClayooPlugIn.Session.Options.CreaseAngle);
            }

        }

        /// <summary>
        /// Adds the preview's box so that zoom extents frames the shelled result and not only the
        /// hidden original.
        /// </summary>
        void OnCalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (previewObject != null)
            {
                e.IncludeBoundingBox(previewObject.MeshGeometry.GetBoundingBox(true));
            }
        }

        /// <summary>
        /// Adds the preview's box to the scene bounds so the viewport does not clip the preview.
        /// </summary>
        void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (previewObject != null)
            {
                e.IncludeBoundingBox(previewObject.MeshGeometry.GetBoundingBox(true));
            }
        }

        /// <summary>
        /// Posting the gumball distance makes the pending Get in RunCommand return CustomMessage
        /// carrying that value.
        /// </summary>
        void OnDistanceChanged(object sender, EventArgs e)
        {
            GetBaseClass.PostCustomMessage(distanceGumball.Distance);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
    }
}
