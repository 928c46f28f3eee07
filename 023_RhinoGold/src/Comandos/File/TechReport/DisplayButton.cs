using System;
using System.Drawing;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.UI;

namespace RhinoGold.Comandos.File.TechReport
{
    /// <summary>
    /// A square button drawn over a view as a sprite (centre Location, side Size in pixels), with its normal, hover
    /// and pressed images. A mouse press and release over it raises Click.
    /// </summary>
    public class DisplayButton : IDisposable
    {
        private readonly DisplayBitmap _normal;
        private readonly DisplayBitmap _over;
        private readonly DisplayBitmap _focus;
        private readonly Point2d _location;
        private readonly float _size;
        private readonly EventHandler _click;
        private bool _isOver;
        private bool _isPressed;

        public DisplayButton(Bitmap normal, Bitmap over, Bitmap focus, Point2d location, float size, EventHandler click)
        {
            _normal = normal != null ? new DisplayBitmap(normal) : null;
            _over = over != null ? new DisplayBitmap(over) : null;
            _focus = focus != null ? new DisplayBitmap(focus) : null;
            _location = location;
            _size = size;
            _click = click;
        }

        private bool Contains(MouseCallbackEventArgs e)
        {
            return Math.Abs(e.ViewportPoint.X - _location.X) <= _size / 2 && Math.Abs(e.ViewportPoint.Y - _location.Y) <= _size / 2;
        }

        /// <summary>Presses the button when the mouse is over it; true when its look changed.</summary>
        public bool OnMouseDown(MouseCallbackEventArgs e)
        {
            if (!Contains(e))
                return false;
            _isPressed = true;
            e.Cancel = true;
            return true;
        }

        /// <summary>Follows the mouse for the hover look; true when its look changed.</summary>
        public bool OnMouseMove(MouseCallbackEventArgs e)
        {
            bool over = Contains(e);
            if (over == _isOver)
                return false;
            _isOver = over;
            return true;
        }

        /// <summary>Releases the button, clicking it when released over it; true when its look changed.</summary>
        public bool OnMouseUp(MouseCallbackEventArgs e)
        {
            if (!_isPressed)
                return false;
            _isPressed = false;
            if (Contains(e))
            {
                e.Cancel = true;
                _click?.Invoke(this, EventArgs.Empty);
            }
            return true;
        }

        public void Draw(DrawEventArgs e)
        {
            var bitmap = _isPressed ? _focus : _isOver ? _over : _normal;
            if (bitmap != null)
                e.Display.DrawSprite(bitmap, _location, _size);
        }

        public void Dispose()
        {
            _normal?.Dispose();
            _over?.Dispose();
            _focus?.Dispose();
        }
    }
}
