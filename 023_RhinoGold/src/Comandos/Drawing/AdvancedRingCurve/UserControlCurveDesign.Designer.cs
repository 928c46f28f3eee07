namespace RhinoGold.Comandos.Drawing.AdvancedRingCurve
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Design;

    using EvroTra;
    using EvroTra.Geometry.AdvancedRingCurve;
    using Rhino;
    using Rhino.Geometry;
    using Rhino.DocObjects;

    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using EvroTra.Presets;

    using Point = System.Drawing.Point;
    using Line = Rhino.Geometry.Line;

    public sealed class UserControlCurveDesign : UserControl
    {
        #region const

        #endregion
        #region Properties



        // <summary>
        // Se puede ajustar los puntos de control a la cuadricula
        // </summary>
        [Description("Set the grid Snap level (1 snap to grid, 2 divide a square in 4 squares, 3 dives a square in 9...). Default is 0 (No Snap)"
        )]
        public int SnapLevel
        {
            get; 
            set;
        }

        public double Radius
        {
            get { return m_Radius; }
            private set { m_Radius = value; }
        }

        public int LastCurveIndex
        {
            get { return m_LastCurveIndex; }
            set { m_LastCurveIndex = value; }
        }

        public List<PointF> Points
        {
            get
            {
                if (m_Curve == null) return null;
                return m_Curve.Points;
            }
        }
        
        public List<List<int>> Curves
        {
            get
            {
                if (m_Curve == null) return null;
                return m_Curve.Curves;
            }
        }

        #endregion

        #region Events

        public event EventHandler OnChange;

        public event EventHandler OnFinish;
        #endregion
        #region ctor


        #region Private Members

        /// <summary>
        /// Pen to paint the curve
        /// </summary>
        private readonly Pen m_MainCurve;

        /// <summary>
        /// Pen to paint the grid
        /// </summary>
        private readonly Pen m_GridCurve;

        /// <summary>
        /// Pen to paint the grid coors
        /// </summary>
        private readonly Pen m_GridCoors;

        /// <summary>
        /// Pen to palint the horizontal coor
        /// </summary>
        private readonly Pen m_CoorHorizontal;

        /// <summary>
        /// Pen to paint the vertical coor
        /// </summary>
        private readonly Pen m_CoorVertical;

        /// <summary>
        /// Brush for normal controls points
        /// </summary>
        private readonly SolidBrush m_ControlPointBrush = new SolidBrush(Color.Tomato);

        /// <summary>
        /// Brush for the current selected point
        /// </summary>
        private readonly SolidBrush m_CurrentControlPointBrush = new SolidBrush(Color.Yellow);

        /// <summary>
        /// Brush for the main point
        /// </summary>
        private readonly SolidBrush m_MainControlPointBrush = new SolidBrush(Color.Blue);

        /// <summary>
        /// get or set the radious of the ring
        /// </summary>
        private double m_Radius;

        /// <summary>
        /// Index of the last curve
        /// </summary>
        private int m_LastCurveIndex;

        /// <summary>
        /// Curve to create the ring
        /// </summary>
        private readonly AdvancedRingCurve m_Curve;

        /// <summary>
        /// Size of the grid
        /// </summary>
        private readonly float m_GridSize;

        /// <summary>
        /// Calculated space from grid
        /// </summary>
        private double m_Grid;

        /// <summary>
        /// Calculated number of divisions
        /// </summary>
        private double m_GridDivisions;

        /// <summary>
        /// Index to the point on top of the mouse
        /// </summary>
        private int m_CurrentPointDesigning = -1;

        /// <summary>
        /// Index of the curve wich the mouse is right now
        /// </summary>
        private int m_CurrentCurveDesigning;

        /// <summary>
        /// Index of the point selected
        /// </summary>
        private int m_SelectedPointDesigning;

        /// <summary>
        /// True when the mouse is moving
        /// </summary>
        private bool m_IsMoving;

        /// <summary>
        /// Designer components
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion



        #region ctor
        public UserControlCurveDesign()
        {
            InitializeComponent();
            if (!this.DesignMode)
            {
                if (RhinoGoldSettings.Settings != null)
                {
                    try
                    {
                        // Retrieve the ground color from Rhino´s Settings
                        var groundColor = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.GetConstructionPlane();
                        m_MainCurve = new Pen(Color.Red, 1f);
                        m_GridCurve = new Pen(groundColor.ThinLineColor, 1f);
                        m_CoorHorizontal = new Pen(groundColor.ThickLineColor, 2);
                        m_GridCoors = new Pen(groundColor.GridXColor, 2);
                        m_CoorVertical = new Pen(groundColor.GridYColor, 2);

                        m_GridSize = Convert.ToSingle(Math.Max(Width, Height)) * 0.1f;
                       
                        UpdateGrowValues();
                        // Create the curve
                        m_Curve = new AdvancedRingCurve();
                        LastCurveIndex = 1;
                        m_Curve.AddCurve(new[]
                        {
                            new PointF(AdvancedRingCurve.MARGIN_LIMIT_POSITION_NEG, 0),
                            new PointF(AdvancedRingCurve.SECOND_STARTING_POINT_X, 0),
                            new PointF(0, 0)
                        });
                        m_SelectedPointDesigning = m_Curve.LastPointIndex;
                        m_CurrentCurveDesigning = 0;
                       
                    }
                    catch (Exception ex)
                    {
                        DialogResult erresultado = MessageBox.Show(ex.ToString());
                    }
                }
            }
        }
        #endregion
        
        #endregion

        #region Public Methods
        public List<Curve> GetDesignedCurves()
        {
            List<Curve> toRet = new List<Curve>();
            for (int i = 0; i < m_Curve.Curves.Count; i++)
            {
                List<PointF> pointsToGetCurve = m_Curve.GetPointsOfCurve(i);
                List<Point3d> ptsInches = new List<Point3d>();
                foreach (PointF p in pointsToGetCurve)
                {
                    ptsInches.Add(new Point3d(p.X, -p.Y, 0));
                }
                if (ptsInches.Count >= 2)
                {
                    if (ptsInches.Count == 2)
                        toRet.Add(new Line(ptsInches[0], ptsInches[1]).ToNurbsCurve());
                    else
                        toRet.Add(Rhino.Geometry.Curve.CreateInterpolatedCurve(ptsInches.ToList(), 3));
                }
            }

            return toRet;
        }

        public void CreateFromExternalParameters(AdvancedRingCurvePreset parameters)
        {
            m_Curve.Points = new List<PointF>(parameters.Points);
            m_Curve.Curves = new List<List<int>>(parameters.Curves);
            Modified();
        }

        public void SetRadius(double radius)
        {
            Radius = radius;
            UpdateGrowValues();
            this.Refresh();
        }


		#endregion

        #region Private Methods

        /// <summary>
        /// Returns the squared distance from the first point to the second one
        /// </summary>
        private static float DistanceToPoint(PointF pt1, PointF pt2)
        {
            return Convert.ToSingle(Math.Pow(pt2.X - pt1.X, 2) +
                Math.Pow(pt2.Y - pt1.Y, 2));
        }

        private void UpdateGrowValues()
        {
            if (!this.DesignMode && RhinoGoldSettings.Settings != null)
            {
                var groundColor = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.GetConstructionPlane();
                m_GridDivisions = Radius * 2 / groundColor.GridSpacing;
                m_Grid = Width / m_GridDivisions;
            }
            else
            {
                DialogResult erresultado = MessageBox.Show(System.Environment.StackTrace.Substring(0, System.Environment.StackTrace.Length / 2));
                m_GridDivisions = 10;
                m_Grid = 30;
            }
        }

        private PointF GetPointToGrid(MouseEventArgs e, int snapLevel = 0)
        {
            PointF daPoint = new PointF(e.Location.X - Width / 2,
                            e.Location.Y - Height / 2);
            if (snapLevel > 0)
            {
                var minDistancePer = float.MaxValue;
                var toRetPoint = daPoint;
                double start = 0;
                while (start > Width / -2d)
                {
                    start -= m_Grid;
                }
                double snapEspacing = m_Grid * RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.GetConstructionPlane().SnapSpacing / Convert.ToDouble(snapLevel);
                for (double x = start; x < Width; x += snapEspacing)
                {
                    for (double y = start; y < Height; y += snapEspacing)
                    {
                        var currPoint = new PointF(Convert.ToSingle(x), Convert.ToSingle(y));
                        var distanceFromHitToGrid = DistanceToPoint(currPoint, daPoint);
                        if (distanceFromHitToGrid < minDistancePer)
                        {
                            minDistancePer = distanceFromHitToGrid;
                            toRetPoint = currPoint;
                        }
                    }
                }
                daPoint = toRetPoint;
            }

            return daPoint;
        }

        private void DesignRightBorder(PointF pt)
        {
            int closePoint = m_Curve.GetPointIndex(pt);
            if (closePoint != -1)
            {
                m_SelectedPointDesigning = closePoint;
                m_CurrentCurveDesigning = m_Curve.GetCurveIndex(closePoint);
            }
        }

        private void RemovePointIfDesign(PointF pt, int closePoint)
        {
            DesignRightBorder(pt);

            if (m_Curve.Points.Count > 2)
            {
                if (closePoint > 1)
                {
                    {
                        m_Curve.RemovePoint(m_CurrentCurveDesigning, m_SelectedPointDesigning);
                        m_CurrentCurveDesigning = m_Curve.LastCurveIndex;
                        m_SelectedPointDesigning = m_Curve.LastPointIndex - 1;
                    }
                }
            }
            
        }

        private void Modified()
        {
            Refresh();
            if (OnChange != null)
                OnChange(this, null);
        }

        /// <summary>
        /// On paint event to draw in the UserControl
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (m_Curve != null)
            {
                PaintPoints(e.Graphics);
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

                e.Graphics.TranslateTransform(Width / 2f, Height / 2f);

                for (int i = 0; i < m_Curve.Curves.Count; i++)
                {
                    var currCurveInd = m_Curve.Curves[i];
                    var currCurvePoints = new List<PointF>();
                    foreach (var control in currCurveInd)
                    {
                        if (control >= m_Curve.Points.Count)
                        {
                            continue;
                        }
                        
                        //Point
                        var currPoint = m_Curve.Points[control];
                        currCurvePoints.Add(currPoint);
                        var pointsToPaint = GetRectangleOfPoint(currPoint);
                        ////Point Painting
                        if (m_CurrentPointDesigning == control)
                        {
                            e.Graphics.FillPolygon(m_CurrentControlPointBrush, pointsToPaint);
                        }
                        else if (m_SelectedPointDesigning == control)
                        {
                            e.Graphics.FillPolygon(m_MainControlPointBrush, pointsToPaint);
                        }
                        else
                        {
                            e.Graphics.FillPolygon(m_ControlPointBrush, pointsToPaint);                        
                        }
                    }
                    if (currCurvePoints.Count > 1)
                    {
                        e.Graphics.DrawCurve(m_MainCurve, currCurvePoints.ToArray());
                    }
                }

            }

            base.OnPaint(e);
        }

        private static PointF[] GetRectangleOfPoint(PointF currPoint)
        {
            var leftTop =
                            new PointF(currPoint.X - AdvancedRingCurve.CONTROL_POINT_SIZE / 2f, currPoint.Y - AdvancedRingCurve.CONTROL_POINT_SIZE / 2f);
            var rightTop =
                            new PointF(currPoint.X + AdvancedRingCurve.CONTROL_POINT_SIZE / 2f, currPoint.Y - AdvancedRingCurve.CONTROL_POINT_SIZE / 2f);
            var rightButtom =
                            new PointF(currPoint.X + AdvancedRingCurve.CONTROL_POINT_SIZE / 2f, currPoint.Y + AdvancedRingCurve.CONTROL_POINT_SIZE / 2f);
            var leftButtom =
                            new PointF(currPoint.X - AdvancedRingCurve.CONTROL_POINT_SIZE / 2f, currPoint.Y + AdvancedRingCurve.CONTROL_POINT_SIZE / 2f);
            return new[] { leftTop, rightTop, rightButtom, leftButtom };
        }

        private void PaintPoints(Graphics grap)
        {
            var mitad = Width / 2;

            #region Vertical

            grap.DrawLine(m_GridCurve, new Point(0, 0), new Point(0, Height));
            for (double x = mitad; x < Width; x += m_Grid)
            {
                grap.DrawLine(m_GridCurve,
                            new PointF(Convert.ToSingle(x), 0),
                            new PointF(Convert.ToSingle(x), Height));
            }
            for (double x = mitad; x > 0; x -= m_Grid)
            {
                grap.DrawLine(m_GridCurve,
                            new PointF(Convert.ToSingle(x), 0),
                            new PointF(Convert.ToSingle(x), Height));
            }
            grap.DrawLine(m_GridCurve,
                        new Point(Width - 1, 0),
                        new Point(Width - 1, Height));

            #endregion

            #region Horitontal

            grap.DrawLine(m_GridCurve,
                        new Point(0, 0),
                        new Point(Width, 0));
            for (double y = mitad; y < Width; y += m_Grid)
            {
                grap.DrawLine(m_GridCurve,
                            new PointF(0, Convert.ToSingle(y)),
                            new PointF(Width, Convert.ToSingle(y)));
            }
            for (double y = mitad; y > 0; y -= m_Grid)
            {
                grap.DrawLine(m_GridCurve,
                            new PointF(0, Convert.ToSingle(y)),
                            new PointF(Width, Convert.ToSingle(y)));
            }
            grap.DrawLine(m_GridCurve,
                        new Point(0, Height - 1),
                        new Point(Width, Height - 1));

            #endregion

            //Main Vertical
            grap.DrawLine(m_CoorVertical,
                        new PointF(mitad, mitad),
                        new PointF(mitad, 0));
            //Main Horizontal
            grap.DrawLine(m_GridCoors,
                        new PointF(mitad, mitad),
                        new PointF(Width, mitad));
            //Main Vertical top
            grap.DrawLine(m_CoorHorizontal,
                        new PointF(mitad, mitad),
                        new PointF(mitad, Height));
            //Main Horizontal left
            grap.DrawLine(m_CoorHorizontal,
                        new PointF(mitad, mitad),
                        new PointF(0, mitad));
        }

        private bool IsOver(PointF mouseLocation, out int curveIndex, out int pointIndex, out int pointAfterIndex)
        {
            
            var mouseRichLocation = new Point3d(mouseLocation.X, mouseLocation.Y, 0);
            pointIndex = -1;
            pointAfterIndex = -1;
            curveIndex = -1;

            for (int i = 0; i < Curves.Count; i++)
            {
                var curr = Curves[i];
                if (curr != null &&
                    curr.Count >= 2)
                {
                    for (int j = 0; j < curr.Count - 1; j++)
                    {
                        if (curr[j] < Points.Count &&
                            curr[j + 1] < Points.Count)
                        {
                            #region Sequencial Points
                            var strPoint = Points[curr[j]];
                            var endPoint = Points[curr[j + 1]];
                            var strPointRich = new Point3d(strPoint.X, strPoint.Y, 0);
                            var endPointRich = new Point3d(endPoint.X, endPoint.Y, 0);
                            var line = new Line(strPointRich, endPointRich);

                            var closestP = line.ClosestPoint(mouseRichLocation, true);
                            if (closestP != strPointRich)
                            {
                                if (closestP != endPointRich)
                                {
                                    if (closestP.DistanceTo(mouseRichLocation) <= m_GridSize)
                                    {
                                        curveIndex = i;
                                        pointIndex = j;
                                        pointAfterIndex = j + 1;
                                        return true;
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                }
            }
            return false;
        }

        #endregion

        #region Protected Methods (on Events)

        /// <summary>
        /// On mouse move event
        /// </summary>
        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (m_Curve == null) return;
            if (!m_IsMoving) return;

            var toDesign = GetPointToGrid(e, SnapLevel);
            //Current point
            if (e.Button == MouseButtons.None)
            {
                m_CurrentPointDesigning = m_Curve.GetPointIndex(toDesign);
                Refresh();
            }//Update new design
            else if (e.Button == MouseButtons.Left)
            {

                if (m_SelectedPointDesigning == -1)
                {
                    m_SelectedPointDesigning = m_Curve.GetPointIndex(toDesign);
                }
                if (m_SelectedPointDesigning == -1) return;
                if (m_SelectedPointDesigning == 0)
                {
                    m_Curve.UpdateFirstPoint(toDesign);
                }
                else if (m_Curve.RightBorderPointIndex == m_SelectedPointDesigning)
                {
                    m_Curve.UpdateLastPoint(toDesign);
                }
                else
                {
                    var indes = m_Curve.UpdatePoint(m_SelectedPointDesigning, toDesign);
                }
                Modified();
            }
        }

       
        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            
            if (m_Curve == null) return;
            m_IsMoving = false;
            // Get the hit
            var toDesign = GetPointToGrid(e, SnapLevel);
            var ePointIndx = m_Curve.GetPointIndex(toDesign);
            //Desde grid
            //No hay puntos. Se puede crear uno?
            if (ePointIndx == -1)
            {
                if (e.Button == MouseButtons.Left)
                {
                    //No se está seleccionando un punto.
                    if (m_SelectedPointDesigning < 0)
                    {
                        var current = m_Curve.RightBorderPointIndex == -1
                            ? AdvancedRingCurve.MARGIN_LIMIT_POSITION_NEG * -1
                            : toDesign.Y;
                        var toAdd = new[] { new PointF(current, 0), toDesign };
                        if (m_Curve.RightBorderPointIndex == -1)
                        {
                            LastCurveIndex = m_Curve.GetCurveIndex(m_Curve.RightBorderPointIndex);
                            if (LastCurveIndex == -1)
                            {
                                LastCurveIndex = 1;
                            }
                            
                        }
                        m_Curve.AddCurve(toAdd);
                        m_CurrentCurveDesigning = m_Curve.LastCurveIndex;
                        m_SelectedPointDesigning = m_Curve.Curves[1][1];
                        
                        if (m_Curve.RightBorderPointIndex == -1)
                        {
                            m_Curve.RightBorderPointIndex = m_Curve.Curves[1][0];
                        }
                    }
                    else
                    {
                        int curveIndex, pointIndex, pointAfterIndex;
                        if (IsOver(toDesign, out curveIndex, out pointIndex, out pointAfterIndex))
                        {
                            var refCurve = m_Curve.Curves[curveIndex];
                            m_Curve.Points.Add(toDesign);
                            var indx = m_Curve.Points.Count - 1;
                            refCurve.Insert(pointAfterIndex, indx);
                        }
                        else
                        {
                            //Creates a new curve using the last one?
                            if (m_CurrentCurveDesigning > -1 &&
                                m_SelectedPointDesigning != m_Curve.Curves[m_CurrentCurveDesigning][m_Curve.Curves[m_CurrentCurveDesigning].Count - 1])
                            {
                                var toAddLastC = new[] { m_Curve.Points[m_SelectedPointDesigning], toDesign };
                                var ind = m_Curve.AddCurve(toAddLastC);
                                m_CurrentCurveDesigning = m_Curve.LastCurveIndex;
                                m_SelectedPointDesigning = m_Curve.LastPointIndex;
                            }
                            else
                            {
                                //Create a new point in the current curve
                                m_SelectedPointDesigning = m_Curve.AddPoint(toDesign);
                                var indE = m_Curve.AddPointToCurve(m_CurrentCurveDesigning, m_SelectedPointDesigning);
                                m_SelectedPointDesigning = m_Curve.LastPointIndex;
                                m_CurrentCurveDesigning = m_Curve.LastCurveIndex;
                            }
                        }
                    }
                }
                Modified();
            }
            //Remove
            else if (e.Button == MouseButtons.Right)
            {
                if (m_Curve.IsTheLastPoint(toDesign))
                {
                    m_Curve.RightBorderPointIndex = -1;
                    LastCurveIndex = 1;
                }
                RemovePointIfDesign(toDesign, ePointIndx);
                m_SelectedPointDesigning = -1;
                m_CurrentCurveDesigning = -1;
                Modified();
            }

            //Let's save it when finished is you want?
            if (OnFinish != null)
            {
                OnFinish(this, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Miembros de Windows Form Designer

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserControl_GraphPainter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.DoubleBuffered = true;
            this.Name = "UserControl_GraphPainter";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            this.ResumeLayout(false);
        }

        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            if (m_Curve == null) return;
            var toDesign = GetPointToGrid(e, SnapLevel);
            var ePointIndx = m_Curve.GetPointIndex(toDesign);
            if (ePointIndx != -1)
            {
                //Clicking the selected point again unselects it
                if (m_SelectedPointDesigning == ePointIndx)
                {
                    m_SelectedPointDesigning = -1;
                    m_CurrentCurveDesigning = -1;
                }
                else
                {
                    m_SelectedPointDesigning = ePointIndx;
                    m_CurrentCurveDesigning = m_Curve.GetCurveIndex(ePointIndx);
                    Modified();
                }
            }
            m_IsMoving = true;
            this.Refresh();
        }

        #endregion

    }
}
