using System;
using System.Collections.Generic;
using System.Collections;

using Rhino;
using Rhino.Commands;
using Rhino.Input;
using Rhino.Geometry;
using Rhino.Input.Custom;

using Triangulation;
using System.Runtime.InteropServices;

namespace ClayTools
{
    [System.Runtime.InteropServices.Guid("53a48a53-d091-4a9e-83b7-1d0ec11f8a2e")]
    [IxvanorCommandOptions(ClayType.Universal)]
    public class ClayPaintSelection : ClayEditToOffCommand
    {
        #region Constructor.
        /// <summary>
        /// Constructor.
        /// </summary>
        public ClayPaintSelection()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a reference in a static property.
            m_instance = this;
        }
        #endregion

        #region ClayCommand Members.
        public override string EnglishName
        {
            get
            { return LocalizationGlobal.Localization.Common.comClayPaintSelection; }
        }
        public override string LocalName
        {
            get
            { return LocalizationGlobal.Localization.Localize.comClayPaintSelection; }
        }
        #endregion

        #region Overridden Methods.
        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
        {
            Rhino.Commands.Result baseReturn = base.RunCommand(doc, mode);
            // Any non-success result from the base command is reported as Failure.
            if (baseReturn != Rhino.Commands.Result.Success)
            { return Rhino.Commands.Result.Failure; }

            if (!ClayooPlugIn.Session.Options.IsClayEnabled)
            {
                return Rhino.Commands.Result.Failure;
            }

            // The selection list survives between runs of this command and is only created when
            // missing, so it is emptied here to drop the previous run's picks.
            if (m_faceIdx == null)
            {
                m_faceIdx = new List<Tuple<List<int>, BitArray>>();
            }
            else
            {
                m_faceIdx.Clear();
            }
            m_clays = new List<SubdivisionMeshObject>(0);
            m_clays = ObjectSelector.GetObjects<SubdivisionMeshObject>(false);
            // Init pick context.
            m_pickContext = new PickContext();
            // Prompt to pick a point.
            m_getPoint = new GetPoint();
            // Turn off the gumball.
            GumballManager.GetInstance().SetEnabled(false);
            // Want to get mouse events
            m_getPoint.MouseMove += OnGetPointMouseMove;
            // No elevator mode is permitted.
            m_getPoint.PermitElevatorMode(0);
            // Prompts and gets a 3d point in model space.
            GetResult res = m_getPoint.Get(true);
            // Remove the mouse move event handler.
            m_getPoint.MouseMove -= OnGetPointMouseMove;
            // Turn on the gumball.
            GumballManager.GetInstance().SetEnabled(true);

            // Selections are written back only when there is one recorded entry per clay. Entry i
            // belongs to clay i because both lists are filled in the same order.
            if (m_clays.Count == m_faceIdx.Count)
            {
                for (int i = 0; i < m_clays.Count; i++)
                {
                    m_clays[i].SetSelection(m_faceIdx[i].Item1, m_faceIdx[i].Item2, false);
                }
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
            return Rhino.Commands.Result.Success;
        }
        #endregion

        /// <summary>
        /// GetPoint MouseMove callback.
        /// </summary>
        private void OnGetPointMouseMove(object sender, GetPointMouseEventArgs e)
        {
            // Picking happens only while the left button is held, so moving the mouse without
            // pressing leaves the selection unchanged.
            if (e.LeftButtonDown)
            {
                // init pickcontext
                m_pickContext.PickStyle = Rhino.Input.Custom.PickStyle.PointPick;
                m_pickContext.PickMode = Rhino.Input.Custom.PickMode.Wireframe;
                // This list is rebuilt on every drag event, so it holds exactly one entry per
                // clay, from the latest pick only.
                m_faceIdx = new List<Tuple<List<int>, BitArray>>();
                // get the pick line
                Line pickLine;
                e.Viewport.GetFrustumLine(e.WindowPoint.X, e.WindowPoint.Y, out pickLine);
                m_pickContext.PickLine = pickLine;
                m_pickContext.View = RhinoDoc.ActiveDoc.Views.ActiveView;
                // set the picxform
                Rhino.Geometry.Transform xform = e.Viewport.GetPickTransform(e.WindowPoint);
                m_pickContext.SetPickTransform(xform);

                //pick
                PrimitiveKind selOpt = PrimitiveKind.Sphere;
                // Holding Control picks with a cube instead of a sphere.
                if (e.ControlKeyDown)
                { selOpt = PrimitiveKind.Cube; }
                foreach (SubdivisionMeshObject mesh in m_clays)
                {
                    mesh.PickVertices(m_pickContext, selOpt);
                    // Entries are added in m_clays order, which the write-back in RunCommand
                    // relies on.
                    m_faceIdx.Add(mesh.GetSelection());
                }
                RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
            }

        }
        #region Private Members.

        private static ClayPaintSelection m_instance;

        private List<Tuple<List<int>, BitArray>> m_faceIdx;
        private Rhino.Input.Custom.PickContext m_pickContext;
        private List<SubdivisionMeshObject> m_clays;
        private Rhino.Input.Custom.GetPoint m_getPoint;
        #endregion

    }
}
