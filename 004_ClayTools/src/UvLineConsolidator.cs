/*
 * Lets the user switch the U and V division lines of a set of division parameters by clicking near
 * them in a view. While a point is being picked, mouse moves mark which lines lie within about ten
 * screen pixels of the cursor ray. Dynamic drawing highlights hovered lines and active lines. Each
 * picked point flips the hovered directions in the active ones. GetDivisionParams blocks until
 * picking stops, and the changed list is read back through Lines.
 */
using ClayKernel;
using ClayKernel.Operations.Division;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using System.Collections.Generic;
using System.Drawing;
using Point = System.Drawing.Point;

namespace ClayTools
{
    internal class UvLineConsolidator
    {
        private readonly Color enableColor = Color.Yellow;
        private readonly Color overColor = Color.Red;
        private readonly Color disableColor = Color.White;
        private readonly GetPoint divisionPointGetter;
        private List<DivisionUvParameters> divisionUvParameters;
        /// <summary>
        /// Hover distance in world units, worked out again on each dynamic draw. It stays 0 until
        /// the first draw, so nothing counts as hovered before then.
        /// </summary>
        private double dis;

        internal UvLineConsolidator(List<DivisionUvParameters> divisionUvParameters)
        {
            // The list is kept by reference, and entries are replaced in place, so the caller's
            // list sees the changes.
            this.divisionUvParameters = divisionUvParameters;

            divisionPointGetter = new GetPoint();
            divisionPointGetter.SetCommandPrompt(LocalizationGlobal.Localization.Localize.sPick_division);
            divisionPointGetter.MouseMove += ChangeDirection;
            divisionPointGetter.DynamicDraw += DrawDivisionLines;
            divisionPointGetter.MouseDown += divisionPointGetter_MouseDown;
        }

        void divisionPointGetter_MouseDown(object sender, GetPointMouseEventArgs e)
        {
            
        }


        internal List<DivisionUvParameters> Lines
        {
            get { return this.divisionUvParameters; }
            set { this.divisionUvParameters = value; }
        }

        internal bool GetDivisionParams()
        {
            ClayooPlugIn.Session.Options.IsClayEnabled = false;
            // Each picked point starts another round. Enter or cancel ends the loop, and the
            // method returns true in every case.
            while (divisionPointGetter.Get() == GetResult.Point)
            {
                
                for(int i = 0; i < divisionUvParameters.Count; i++)
                {
                    DivisionUvParameters para = divisionUvParameters[i];
                    // XOR flips each direction the cursor is over. For example, an active U with
                    // hover U and V becomes V. The changed copy is written back into the list.
                    para.Direction = para.Direction ^ para.OverDirection;
                    divisionUvParameters[i] = para;
                }
            }
            ClayooPlugIn.Session.Options.IsClayEnabled = true;
            return true;
        }

        private void DrawDivisionLines(object sender, GetPointDrawEventArgs e)
        {
            divisionPointGetter.DynamicDrawColor = Color.Yellow;
            double scale;
            // The scale is pixels per world unit at the world origin, so 10 / scale is about ten
            // pixels in world units. A scale of 5 gives 2. A near-zero scale keeps the previous
            // value.
            if (e.Viewport.GetWorldToScreenScale(Plane.WorldXY.Origin, out scale))
            {
                if (scale > RhinoMath.SqrtEpsilon)
                {
                    dis = 10 / scale;
                }
            }
            foreach (DivisionUvParameters para in divisionUvParameters)
            {
                // Hovered lines are drawn yellow and take precedence over active ones in red.
                // Other lines are drawn white. Lines[0] is the U line and Lines[1] is the V line.
                if (para.OverDirection.HasFlag(DivisionUvParameters.DivisionDirection.U))
                {
                    e.Display.DrawLine(para.Lines[0], enableColor, 3);
                }
                else if (para.Direction.HasFlag(DivisionUvParameters.DivisionDirection.U))
                {
                    e.Display.DrawLine(para.Lines[0], overColor, 5);
                }
                else
                {
                    e.Display.DrawLine(para.Lines[0], disableColor);
                }

                if (para.OverDirection.HasFlag(DivisionUvParameters.DivisionDirection.V))
                {
                    e.Display.DrawLine(para.Lines[1], enableColor, 3);
                }
                else if (para.Direction.HasFlag(DivisionUvParameters.DivisionDirection.V))
                {
                    e.Display.DrawLine(para.Lines[1], overColor, 5);
                }
                else
                {
                    e.Display.DrawLine(para.Lines[1], disableColor);
                }
            }
        }

        private void ChangeDirection(object sender, GetPointMouseEventArgs e)
        {
            Point windowPoint = e.WindowPoint;
            Line frustumLine;
            // The ray through the cursor. Each line's shortest distance to this ray decides
            // whether the line is hovered.
            e.Viewport.GetFrustumLine(windowPoint.X, windowPoint.Y, out frustumLine);

            for (int i = 0; i < divisionUvParameters.Count; i++ )
            {
                DivisionUvParameters para = divisionUvParameters[i];

                bool horizontalOver = para.Lines[0].MinimumDistanceTo(frustumLine) < dis;
                bool verticalOver = para.Lines[1].MinimumDistanceTo(frustumLine) < dis;

                // The hover state is rebuilt from nothing on every move. Adding the U and V values
                // sets each one separately, so both lines of one entry can be hovered at once.
                para.OverDirection = DivisionUvParameters.DivisionDirection.Nothing;
                if (horizontalOver)
                {
                    para.OverDirection += (int)DivisionUvParameters.DivisionDirection.U;
                }
                if (verticalOver)
                {
                    para.OverDirection += (int)DivisionUvParameters.DivisionDirection.V;
                }
                divisionUvParameters[i] = para;
            }
        }
    }
}
