/*
 * Data holder for a caption; defaults are white Arial at size 16, fully opaque, placed at 0.5 of
 * the width and 0.8 of the height.
 */
#region using

using System.Drawing;

#endregion

namespace RhinoGold.Comandos.General.Tutorial
{
    public class TextInfo
    {
        public bool Bold;
        public Color Color = Color.White;
        public string FontName = "Arial";
        public bool Italic;
        public PointF LocaltionNormalized = new PointF(.5f, .8f);
        public double Opacity = 1;
        public float Size = 16;
        public string Text;
    }
}
