/*
 * Creates pave nodes interactively on the user mesh of an AdvancedPave. CreatePaveNodes first asks
 * for a start point on the mesh, or for its area centroid through an option, then shows a
 * PaveRingPreview around that point and waits for Enter. The ring circle centers plus the start
 * point become new PaveNode objects sized by the first radius, and afterwards every node index is
 * passed to SearchNodeNewConection. m_pt carries the start point from GetPoint to GetOrientation,
 * so the two must run in that order.
 */
using Rhino;
using Rhino.Geometry;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Input;
using Rhino.Input.Custom;
using System.Collections.Generic;
using System;
using System.Linq;
using Rhino.Collections;
using EvroTra.Objects;
using EvroTra.Geometry.Pave;
using RhinoGold.Comandos.Gems.PaveAutomatic;

namespace Icons
{
    class PaveCommand
    {
        /// <summary>
        /// Captured once from snap.UserMesh at construction; GetOrientation uses this reference,
        /// while GetPoint reads snap.UserMesh each time.
        /// </summary>
        Mesh m_uMesh;
        Point3d m_pt;
        AdvancedPave m_PaveSnap;

        readonly string sGoToCenter = RGLocalization.Localize.comGotoCenter;

        public PaveCommand(AdvancedPave snap)
        {
            m_pt = Point3d.Unset;
            m_uMesh = snap.UserMesh;
            m_PaveSnap = snap;
        }

        public bool CreatePaveNodes()
        {
            if (GetPoint())
            {
                List<Point3d> pts_;
                if (GetOrientation(out pts_))
                {
                    foreach (var c in pts_)
                    {
                        m_PaveSnap.Nodes.Add(new PaveNode(m_PaveSnap.Radius[0], c));
                    }
                    // The loop covers every node in the pave, including nodes that existed before
                    // this call.
                    int i = 0;
                    while (i < m_PaveSnap.Nodes.Count)
                    {
                        m_PaveSnap.SearchNodeNewConection(i);
                        i++;
                    }
                    return true;
                }
            }
            return false;
        }
        private bool GetPoint()
        {
            GetPoint gp = new GetPoint();

            // Passing false keeps the picked point on the mesh.
            gp.Constrain(m_PaveSnap.UserMesh, false);
            gp.AddOption(sGoToCenter);
            gp.AcceptPoint(true);
            // release the mouse so that the point and the option can be picked
            RhinoApp.ReleaseMouseCapture();
            RhinoApp.SetFocusToMainWindow();

            Rhino.Input.GetResult res = gp.Get();
            if (res == GetResult.Option)
            {
                // The option places the start at the mesh's area centroid, pulled back onto the
                // mesh; if the area properties cannot be computed, GetPoint fails.
                var bbm = AreaMassProperties.Compute(m_PaveSnap.UserMesh);
                if (bbm != null)
                {
                    m_pt = m_PaveSnap.UserMesh.ClosestPoint(bbm.Centroid);
                    return true;
                }


            }
            else if (res == GetResult.Point)
            {
                m_pt = gp.Point();
                // A maximum distance of 0 puts no limit on the search, so the point is always
                // snapped to the mesh.
                var cpint = m_PaveSnap.UserMesh.ClosestMeshPoint(m_pt, 0);
                m_pt = cpint.Point;
                return true;
            }
            return false;
        }

        /// <summary>
        /// These attributes let the catch below also receive corrupted-state exceptions, so a
        /// native failure during the preview returns false.
        /// </summary>
        [System.Security.SecurityCritical]
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        bool GetOrientation(out List<Point3d> antiguos)
        {
            antiguos = new List<Point3d>();

            try
            {
                if (m_PaveSnap == null || m_PaveSnap.Radius.Count == 0)
                    return false;

                double base_radius = m_PaveSnap.Radius[0];
                // Ring spacing is center to center: radius 0.5 and gap 0.1 give 1.2, leaving 0.2
                // between the center circle and each neighbour circle.
                double base_gab = base_radius * 2 + m_PaveSnap.Gap * 2;
                var kf2d = new PaveRingPreview(m_uMesh, base_radius, base_gab, m_pt);

                var vGet = new GetString();
                vGet.SetCommandPrompt(RGLocalization.Localize.sSelect_Set_Orientation + RGLocalization.Localize.sPress_enter_when_done);
                vGet.AcceptNothing(true);

                RhinoDoc.ActiveDoc.Views.Redraw();


                // The prompt stays open while the user turns the ring with the gumball; typed text
                // is ignored and only Cancel aborts, so Enter or any other result keeps the
                // layout.
                var res = vGet.Get();
                // Dispose only detaches the preview handlers, so the computed circles are still
                // readable below.
                kf2d.Dispose();
                if (res == GetResult.Cancel)
                    return false;

                // Up to six ring centers plus the start point, giving at most seven nodes.
                antiguos = kf2d.GetCircleCenters();
                antiguos.Add(m_pt);
                return true;
            }
            catch
            {
                return false;
            }
        }

    }
}
