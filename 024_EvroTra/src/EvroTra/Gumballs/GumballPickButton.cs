using System;
using System.Drawing;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.UI;

namespace EvroTra.Gumballs
{
    /// <summary>
    /// A small picture button drawn at a point in the views: a click on it (within its width and height in pixels)
    /// raises OnClick; the second picture shows while the mouse is over it.
    /// </summary>
    public class GumballPickButton : MouseCallback
    {
        readonly Bitmap m_image;
        readonly Bitmap m_imageOver;
        readonly int m_width;
        readonly int m_height;
        bool m_enabled;
        bool m_mouseOver;

        public event EventHandler OnClick;

        public GumballPickButton(Point3d point, Bitmap image, Bitmap imageOver, int width, int height)
        {
            Point3D = point;
            m_image = image;
            m_imageOver = imageOver;
            m_width = width;
            m_height = height;
        }

        public Point3d Point3D { get; set; }

        public bool EnableGumball
        {
            get { return m_enabled; }
            set
            {
                if (m_enabled == value) return;
                m_enabled = value;
                Enabled = value;
                if (value) DisplayPipeline.DrawForeground += Draw;
                else DisplayPipeline.DrawForeground -= Draw;
            }
        }

        bool Hit(MouseCallbackEventArgs e)
        {
            var screen = e.View.ActiveViewport.WorldToClient(Point3D);
            return Math.Abs(screen.X - e.ViewportPoint.X) <= m_width / 2.0 && Math.Abs(screen.Y - e.ViewportPoint.Y) <= m_height / 2.0;
        }

        protected override void OnMouseMove(MouseCallbackEventArgs e)
        {
            bool over = Hit(e);
            if (over != m_mouseOver)
            {
                m_mouseOver = over;
                e.View.Redraw();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseDown(MouseCallbackEventArgs e)
        {
            if (Hit(e))
            {
                e.Cancel = true;
                OnClick?.Invoke(this, EventArgs.Empty);
            }
            base.OnMouseDown(e);
        }

        void Draw(object sender, DrawEventArgs e)
        {
            var image = m_mouseOver && m_imageOver != null ? m_imageOver : m_image;
            if (image != null) e.Display.DrawSprite(new DisplayBitmap(image), Point3D, m_width, false);
        }
    }
}
