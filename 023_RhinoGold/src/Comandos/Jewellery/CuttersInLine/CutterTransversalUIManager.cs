/*
 * Builds one transverse cutter per gem and gives each a width handle and a height handle (1D
 * gumballs) in the viewport. Update makes each cutter's settings from the gem's sizes and places
 * it on a plane taken from the gem's plane. It then creates the two gumballs for each cutter. The
 * Set methods and the gumball drag handlers change the settings, recompute each cutter curve and
 * rebuild the combined Brep in Geometry. A drag also raises OnChanged. Nothing is drawn until
 * Enable(true) sets m_visible, and the host must forward PostDraw and IncludeBoundingBox calls for
 * the cutters to be drawn and framed.
 */
using EvroTra.Geometry;
using EvroTra.Objects;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using EvroTra.Gumballs;

namespace RhinoGold.Comandos.Jewellery.CuttersInLine
{
    /// <summary>
    /// Raised by gumball drags. It carries which value changed, whether Shift copied that value to
    /// every cutter, and the settings of the cutter that was dragged.
    /// </summary>
    public class CutterTransversalUIManagerEventArgs : EventArgs
    {
        public enum ChangedParam
        {
            Width,
            Height,
            Rotation,
            MoveZ
        }

        private ChangedParam m_ChangedParam;
        /// <summary>
        /// True only when Shift was held during the drag, so the new value was also written to
        /// every other cutter.
        /// </summary>
        private bool m_All;
        /// <summary>
        /// The same object as the entry in m_cutters, so a subscriber sees the recomputed curve,
        /// not a snapshot.
        /// </summary>
        private CutterInLineTransversalParameters m_parameters;

        public CutterTransversalUIManagerEventArgs()
        {
        }

        public ChangedParam ChangedParamPart
        {
            get { return m_ChangedParam; }
            set { m_ChangedParam = value; }
        }

        public Boolean All
        {
            get { return m_All; }
            set { m_All = value; }
        }

        public CutterInLineTransversalParameters Parameters
        {
            get { return m_parameters; }
            set { m_parameters = value; }
        }
    }

    public class CutterTransversalUIManager : IDisposable
    {
        private DisplayMaterial m_gm;
        /// <summary>
        /// Index i in m_cutters, m_heightGumball and m_widthGumball is the same cutter. The drag
        /// handlers rely on this when they map a gumball back to its cutter with IndexOf.
        /// </summary>
        private List<CutterInLineTransversalParameters> m_cutters;
        private List<Gumball1D> m_heightGumball;
        private List<Gumball1D> m_widthGumball;


        private bool m_closedCurve;
        /// <summary>
        /// Gates PostDraw only. It starts false and only Enable changes it.
        /// </summary>
        private bool m_visible;

        private EventHandler<CutterTransversalUIManagerEventArgs> e_onChanged;

        /// <summary>
        /// Update runs before m_gm exists. This works because Update only builds settings, gumballs
        /// and Geometry and never draws.
        /// </summary>
        public CutterTransversalUIManager(IEnumerable<IGem> gems, Curve profile, bool close)
        {
            m_closedCurve = close;
            this.Update(gems, profile, m_closedCurve);            
            m_gm = new DisplayMaterial(Color.Purple) {IsTwoSided = true};
        }

        /// <summary>
        /// Each accessor reads the current delegate, builds the combined or reduced delegate and
        /// stores it with CompareExchange only if the field still holds the value it read.
        /// Otherwise it retries with the newer value, so a concurrent add or remove is not lost.
        /// </summary>
        public event EventHandler<CutterTransversalUIManagerEventArgs> OnChanged
        {
            add
            {
                EventHandler<CutterTransversalUIManagerEventArgs> onChangedHandler = e_onChanged;
                EventHandler<CutterTransversalUIManagerEventArgs> tempOnChangedHandler;
                do
                {
                    tempOnChangedHandler = onChangedHandler;
                    EventHandler<CutterTransversalUIManagerEventArgs> newOnChangedHandler = (EventHandler<CutterTransversalUIManagerEventArgs>)
                                                     Delegate.Combine(tempOnChangedHandler, value);
                    onChangedHandler = System.Threading.Interlocked.CompareExchange(ref e_onChanged, newOnChangedHandler, tempOnChangedHandler);
                } while (onChangedHandler != tempOnChangedHandler);
            }
            remove
            {
                EventHandler<CutterTransversalUIManagerEventArgs> onChangedHandler = e_onChanged;
                EventHandler<CutterTransversalUIManagerEventArgs> tempOnChangedHandler;
                do
                {
                    tempOnChangedHandler = onChangedHandler;
                    EventHandler<CutterTransversalUIManagerEventArgs> newOnChangedHandler = (EventHandler<CutterTransversalUIManagerEventArgs>)
                                                     Delegate.Remove(tempOnChangedHandler, value);
                    onChangedHandler = System.Threading.Interlocked.CompareExchange(ref e_onChanged, newOnChangedHandler, tempOnChangedHandler);
                } while (onChangedHandler != tempOnChangedHandler);
            }
        }

        public Brep Geometry { get; private set; }

        /// <summary>
        /// Turns every width and height gumball on or off and also toggles whether PostDraw draws
        /// anything.
        /// </summary>
        public void Enable(bool val)
        {
            if (m_widthGumball != null)
            {
                foreach (Gumball1D g in m_widthGumball)
                {
                    g.Enabled = val;
                }
            }
            if (m_heightGumball != null)
            {
                foreach (Gumball1D g in m_heightGumball)
                {
                    g.Enabled = val;
                }
            }
            m_visible = val;
        }

        public void Dispose()
        {
            // The gumballs are disabled before they are disposed.
            Enable(false);
            if (m_heightGumball != null)
            {
                foreach (Gumball1D g in m_heightGumball)
                {
                    g.Dispose();
                }
            }
            if (m_widthGumball != null)
            {
                foreach (Gumball1D g in m_widthGumball)
                {
                    g.Dispose();
                }
            }
        }

        /// <summary>
        /// Rebuilds everything from the gems. The old gumballs are disposed first so that stale
        /// handles stop reacting. The lists are then refilled in gem order so the indices stay in
        /// step.
        /// </summary>
        public void Update(IEnumerable<IGem> gems, Curve profile, bool closed)
        {
            if (m_heightGumball != null)
            {
                foreach (Gumball1D g in m_heightGumball)
                {
                    g.Dispose();
                }
                m_heightGumball.Clear();
            }
            if (m_widthGumball != null)
            {
                foreach (Gumball1D g in m_widthGumball)
                {
                    g.Dispose();
                }
                m_widthGumball.Clear();
            }
            m_cutters = new List<CutterInLineTransversalParameters>();
            foreach (IGem gem in gems)
            {
                CutterInLineTransversalParameters parameters = new
                    CutterInLineTransversalParameters(profile, gem.GetX(), gem.GetZ(), 0, 0, gem.GetY());

                Plane gemPlane = gem.GetPlane();

                // The cutter plane's X axis is the gem's Y axis and its Y axis is the gem's Z
                // axis, so its normal is the gem's X axis. For a gem on world XY, the cutter
                // plane's X is world Y, its Y is world Z and its normal is world X.
                Plane cutterPlane = new Plane(gemPlane.Origin, gemPlane.YAxis, gemPlane.ZAxis);
                // For example, a girdle of 0.2 and a pavilion of 1.0 give 0.1 + 1.0 = 1.1. The
                // plane moves 1.1 against the gem plane's normal.
                var moveZ = gem.GetGirdleZ() / 2 + gem.GetPavillionZ();
                cutterPlane.Translate(-gemPlane.Normal * moveZ);

                parameters.Plane = cutterPlane;
                parameters.ReComputeCurve();
                m_cutters.Add(parameters);
            }
            m_widthGumball = new List<Gumball1D>();
            m_heightGumball = new List<Gumball1D>();
            foreach (CutterInLineTransversalParameters parameters in m_cutters)
            {
                 // The width handle sits at the cutter origin and moves along the cutter X axis.
                 // Its starting Distance equals the cutter width.
                 Gumball1D gw = new Gumball1D(new Plane(parameters.Plane.Origin, parameters.Plane.XAxis),
                                           Gumball1D.Gumball1DMode.MoveAlongPlaneNormal)
                {
                    Distance = parameters.Width,
                    ColorMode = Gumball1D.GumballColorMode.Plane,
                    Enabled = true
                };
                gw.OnChange += gw_OnChange;
                m_widthGumball.Add(gw);

                 // The height handle moves along the cutter Y axis, which is the gem's Z
                 // direction. It starts at the cutter height.
                 Gumball1D hw = new Gumball1D(new Plane(parameters.Plane.Origin, parameters.Plane.YAxis),
                                           Gumball1D.Gumball1DMode.MoveAlongNormal)
                {
                    Distance = parameters.Height,
                    Enabled = true
                };
                hw.OnChange += hw_OnChange;
                m_heightGumball.Add(hw);
            }

            // The closed flag is stored before the build so that later Set calls reuse it.
            m_closedCurve = closed;
            Geometry = CutterInLineTransversal.CreateGeometry(m_cutters, m_closedCurve);
        }

        /// <summary>
        /// Every cutter gets the same profile curve object and is recomputed before the single
        /// rebuild of Geometry.
        /// </summary>
        public void SetProfileCurve(Curve profileCurve)
        {
            foreach (CutterInLineTransversalParameters p in m_cutters)
            {
                p.ProfileCurve = profileCurve;
                p.ReComputeCurve();
            }
            Geometry = CutterInLineTransversal.CreateGeometry(m_cutters, m_closedCurve);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// The gumball Distance values are set as well, so the handles match the typed width and a
        /// later drag starts from it.
        /// </summary>
        public void SetWidth(double width)
        {
            foreach (CutterInLineTransversalParameters p in m_cutters)
            {
                p.Width = width;
                p.ReComputeCurve();
            }
            foreach (Gumball1D g in m_widthGumball)
            {
                g.Distance = width;
            }
            Geometry = CutterInLineTransversal.CreateGeometry(m_cutters, m_closedCurve);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        public void SetHeight(double height)
        {
            foreach (CutterInLineTransversalParameters p in m_cutters)
            {
                p.Height = height;
                p.ReComputeCurve();
            }
            foreach (Gumball1D g in m_heightGumball)
            {
                g.Distance = height;
            }

            Geometry = CutterInLineTransversal.CreateGeometry(m_cutters, m_closedCurve);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// There are no gumballs for MoveZ or rotation, so SetMoveZ and SetRotation only update the
        /// cutters and the geometry.
        /// </summary>
        public void SetMoveZ(double z)
        {
            foreach (CutterInLineTransversalParameters p in m_cutters)
            {
                p.MoveZ = z;
                p.ReComputeCurve();
            }
            Geometry = CutterInLineTransversal.CreateGeometry(m_cutters, m_closedCurve);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        public void SetRotation(double rotation)
        {
            foreach (CutterInLineTransversalParameters p in m_cutters)
            {
                p.Rotation = rotation;
                p.ReComputeCurve();
            }
            Geometry = CutterInLineTransversal.CreateGeometry(m_cutters, m_closedCurve);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Only the joined geometry depends on this flag, so the cutter curves are not recomputed.
        /// </summary>
        public void SetClosedCurve(bool val)
        {
            m_closedCurve = val;
            Geometry = CutterInLineTransversal.CreateGeometry(m_cutters, m_closedCurve);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// PostDraw uses this material for all three material slots.
        /// </summary>
        public void SetMaterial(DisplayMaterial display)
        {
            m_gm = display;
        }

        #region Events
        

        /// <summary>
        /// Writes the dragged handle's height into the matching cutter. With only Shift held, it
        /// copies that height to every other handle and cutter. It then rebuilds Geometry, notifies
        /// subscribers and redraws.
        /// </summary>
        void hw_OnChange(object sender, EventArgs e)
        {
            Gumball1D hw = sender as Gumball1D;
            if (hw == null)
            {
                return;
            }
            CutterTransversalUIManagerEventArgs args = new CutterTransversalUIManagerEventArgs();
            int ind = m_heightGumball.IndexOf(hw);
            m_cutters[ind].Height = hw.Distance;
            m_cutters[ind].ReComputeCurve();
            if (m_heightGumball != null)
            {
                // This is an exact comparison, so Shift combined with Ctrl or Alt does not apply
                // the change to all cutters.
                if (Control.ModifierKeys == Keys.Shift)
                {
                    args.All = true;
                    for (int i = 0; i < m_heightGumball.Count; i++)
                    {
                        Gumball1D gum = m_heightGumball[i];
                        CutterInLineTransversalParameters c = m_cutters[i];
                        if (hw != gum)
                        {
                            gum.Distance = hw.Distance;
                            c.Height = hw.Distance;

                            c.ReComputeCurve();
                        }
                    }
                }
            }
            // Geometry is rebuilt before the event is raised, so handlers read the updated Brep.
            Geometry = CutterInLineTransversal.CreateGeometry(m_cutters, m_closedCurve);
            args.ChangedParamPart = CutterTransversalUIManagerEventArgs.ChangedParam.Height;
            args.Parameters = m_cutters[ind];

            if (e_onChanged != null)
            {
                e_onChanged(this, args);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Works like hw_OnChange for width. Shift copies the dragged handle's width to every other
        /// cutter and handle.
        /// </summary>
        void gw_OnChange(object sender, EventArgs e)
        {
            Gumball1D gw = sender as Gumball1D;
            if (gw == null)
            {
                return;
            }
            CutterTransversalUIManagerEventArgs args = new CutterTransversalUIManagerEventArgs();
            int ind = m_widthGumball.IndexOf(gw);
            m_cutters[ind].Width = gw.Distance;
            m_cutters[ind].ReComputeCurve();
            if (m_widthGumball != null)
            {
                if (Control.ModifierKeys == Keys.Shift)
                {
                    args.All = true;
                    for (int i = 0; i < m_widthGumball.Count; i++)
                    {
                        Gumball1D gum = m_widthGumball[i];
                        CutterInLineTransversalParameters c = m_cutters[i];
                        if (gw != gum)
                        {
                            gum.Distance = gw.Distance;
                            c.Width = gw.Distance;
                            c.ReComputeCurve();
                        }
                    }

                }
            }
            Geometry = CutterInLineTransversal.CreateGeometry(m_cutters, m_closedCurve);
            args.ChangedParamPart = CutterTransversalUIManagerEventArgs.ChangedParam.Width;
            args.Parameters = m_cutters[ind];

            if (e_onChanged != null)
            {
                e_onChanged(this, args);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion

        #region Draw

        /// <summary>
        /// Draws the joined Brep with black edges and m_gm, then each cutter's final curve in red
        /// at thickness 3.
        /// </summary>
        public void PostDraw(DrawEventArgs e)
        {
            if (!m_visible)
            {
                return;
            }

            if (Geometry != null)
            {
                Draw.GeometryBase.DrawGeometry(Geometry, e,
                                                                Color.Black, m_gm,
                                                                m_gm, m_gm);
            }

            if (m_cutters != null)
            {
                Draw.GeometryBase.DrawGeometry(m_cutters.Select(c =>c.FinalCurve), e, Color.Red, 3);
            }
        }

        /// <summary>
        /// This runs whatever the value of m_visible is, so the bounding box includes Geometry even
        /// while drawing is disabled.
        /// </summary>
        public void IncludeBoundingBox(CalculateBoundingBoxEventArgs e)
        {
            Draw.GeometryBase.IncludeBoundingBox(Geometry, e);
        }

        #endregion
    }
}
