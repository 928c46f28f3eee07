/*
 * Cuts the selected subdivision clay objects with a plane and replaces each one in the document
 * with its cut result. The user either picks one of four plane options, which cut with no length
 * limit, or clicks two points. The view rays under those two clicks define a plane through the
 * drawn stroke and the viewing direction, and the stroke's length limits the cut. The firstPoint
 * field carries the first click to OnDynamicDraw, which previews the stroke while the second point
 * is picked. The base class check must succeed before any selection or input happens.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using Rhino;
using Rhino.Geometry;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry.Intersect;
using Rhino.Input;
using Rhino.Input.Custom;
using LocalizationGlobal.Localization;
using Rhino.Display;
using Triangulation;

namespace ClayTools
{
    /// <summary>
    /// Knife operation in queue command.
    /// </summary>
    [IxvanorCommandOptions(ClayType.Clay, Keys.K)]
    [System.Runtime.InteropServices.Guid("98e0d93c-61cc-4974-9766-f70ae36bcadf")]
    public class KnifeCommand : ClayEditToOffCommand
    {
        private static KnifeCommand instance;
        /// <summary>
        /// Set before the second GetPoint starts, so the dynamic-draw handler always has a start
        /// point.
        /// </summary>
        private Point3d firstPoint;

        public KnifeCommand()
        {
            instance = this;
        }

        public override string EnglishName
        {
            get { return Common._ClayKnife; }
        }
        public override string LocalName
        {
            get { return Localize._ClayKnife; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Any base result other than Success, including Nothing, is reported as Failure.
            if ( base.RunCommand( doc, mode ) != Result.Success )
            {
                return Result.Failure;
            }

            // If there are no subdivision mesh objects, the command ends with Nothing before any
            // prompt is shown.
            var cutObjects = ObjectSelector.GetObjects<SubdivisionMeshObject>(false);

            if (cutObjects.Count == 0)
            {
                return Result.Nothing;
            }

            var constructionPlaneGP = new GetPoint();
            constructionPlaneGP.SetCommandPrompt(Localize.sSelect_line_inital_point);
            // Pressing Enter at this prompt is allowed and is then handled like Cancel.
            constructionPlaneGP.AcceptNothing(true);

            int idxOptionSelectWithConstructionPlane = constructionPlaneGP.AddOption("Construction_plane");
            int idxOptionSelectXY = constructionPlaneGP.AddOption("XY-plane");
            int idxOptionSelectZY = constructionPlaneGP.AddOption("ZY-plane");
            int idxOptionSelectXZ = constructionPlaneGP.AddOption("XZ-plane");

            // Plane starts Unset, so any path that leaves it unassigned fails the IsValid check
            // below.
            var nonPointInput = false;
            var plane = Plane.Unset;
            double lineLength = 0d;

            var get_rc = constructionPlaneGP.Get();

            if (get_rc == GetResult.Cancel || get_rc == GetResult.Nothing)
            {
                nonPointInput = true;
            }
            else if ( get_rc == GetResult.Option)
            {
                // A chosen option fixes the plane at once, with no point picking: the active
                // view's construction plane, or world XY, YZ or ZX.
                int optionSelected = constructionPlaneGP.OptionIndex();

                if (optionSelected == idxOptionSelectWithConstructionPlane)
                {
                    plane = doc.Views.ActiveView.ActiveViewport.ConstructionPlane();
                }
                else if ( optionSelected == idxOptionSelectXY )
                {
                    plane = Plane.WorldXY;
                }
                else if (optionSelected == idxOptionSelectZY)
                {
                    plane = Plane.WorldYZ;
                }
                else if (optionSelected == idxOptionSelectXZ)
                {
                    plane = Plane.WorldZX;
                }
                else
                {
                    // An option index that matches none of the four plane options ends the command
                    // like a cancel.
                    nonPointInput = true;
                }

                // Option planes cut with no length limit, so the length is set to the largest
                // double.
                lineLength = Double.MaxValue;
            }
            else
            {
                // The cursor position when the first point is accepted is turned into a frustum
                // line through the active viewport. Its From end is the start of the first view
                // ray.
                System.Drawing.Point mousePosition = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ScreenToClient(System.Windows.Forms.Control.MousePosition);
                Line screenLine;
                RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.GetFrustumLine(mousePosition.X, mousePosition.Y, out screenLine);

                firstPoint = constructionPlaneGP.Point();

                var secondPointGP = new GetPoint();
                {
                    secondPointGP.SetCommandPrompt(Localize.sSelect_line_end_point);
                    secondPointGP.AcceptNothing(false);

                    // The handler is attached only to this GetPoint, so the preview line appears
                    // only while the second point is picked.
                    secondPointGP.DynamicDraw += this.OnDynamicDraw;

                    GetResult rcResult = secondPointGP.Get();

                    if (rcResult == GetResult.Cancel || rcResult == GetResult.Nothing)
                    {
                        nonPointInput = true;
                    }
                    else
                    {
                        mousePosition = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ScreenToClient(System.Windows.Forms.Control.MousePosition);
                        Line screenLine2;
                        RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.GetFrustumLine(mousePosition.X, mousePosition.Y, out screenLine2);

                        // For example, two clicks whose ray starts lie 5 units apart give
                        // lineLength 5. The plane has its origin at the first ray start and is
                        // spanned by the stroke direction and the second view ray, so it contains
                        // both the stroke and the viewing direction.
                        Line dirLine = new Line(screenLine.From, screenLine2.From);

                        lineLength = dirLine.Length;
                        // Clicks at the same screen spot give a zero-length stroke, which cannot
                        // span a plane; an invalid plane is turned into Nothing below.
                        plane = new Plane(screenLine.From, dirLine.Direction, screenLine2.Direction);
                    }
                }
            }

            if (nonPointInput || !plane.IsValid)
            {
                return Result.Nothing;
            }

            // Each object's kernel clay geometry is passed to the knife in selection order.
            var oldObjects = new List<ClayKernel.Clay>();

            for (int i = 0; i < cutObjects.Count; i++)
            {
                oldObjects.Add(cutObjects[i].ClayGeometry);
            }

            var newObjects = new ClayKernel.Operations.Division.Knife(plane, lineLength, oldObjects).DoKnife();

            // Results are matched to sources by index, so newObjects[i] is treated as the cut of
            // cutObjects[i]. Each new object takes the source's symmetry, a copy of its
            // attributes, and the session crease angle and smoothing level. It then replaces the
            // source under the same id.
            for (int i = 0; i < newObjects.Count; i++)
            {
                var newObj = ClayConverter.CreateClayObject(newObjects[i], ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, cutObjects[i].GetSymmetry(), true);

                newObj.Attributes = cutObjects[i].Attributes.Duplicate();

                var replace_rc = RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef( cutObjects[i].Id), newObj);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
            return Result.Success;
        }

        /// <summary>
        /// On each dynamic redraw during the second pick, draws a black line from the first click
        /// to the cursor.
        /// </summary>
        void OnDynamicDraw(object sender, GetPointDrawEventArgs e)
        {
            Line line = new Line(firstPoint, e.CurrentPoint);
            e.Display.DrawLine(line, System.Drawing.Color.Black);
        }
    }
}
