// Stand-in for RhinoCommon's Rhino.Display.DisplayMaterial: the colours a viewport shades an object with.
using System.Drawing;
using Rhino.DocObjects;

namespace Rhino.Display
{
    public class DisplayMaterial
    {
        public DisplayMaterial() { }

        public DisplayMaterial(Material material)
        {
            if (material == null) return;
            Diffuse = material.DiffuseColor;
            Transparency = material.Transparency;
            Shine = material.Shine;
        }

        public DisplayMaterial(Color diffuse) { Diffuse = diffuse; }

        public DisplayMaterial(Color diffuse, Color specular, Color ambient, Color emission, double shine, double transparency)
        {
            Diffuse = diffuse; Specular = specular; Ambient = ambient; Emission = emission; Shine = shine; Transparency = transparency;
        }

        public DisplayMaterial(DisplayMaterial other)
        {
            Diffuse = other.Diffuse; Transparency = other.Transparency; Shine = other.Shine; Specular = other.Specular;
            Ambient = other.Ambient; Emission = other.Emission; BackDiffuse = other.BackDiffuse; BackAmbient = other.BackAmbient;
            BackTransparency = other.BackTransparency; IsTwoSided = other.IsTwoSided;
        }
        public DisplayMaterial(Color diffuse, double transparency) { Diffuse = diffuse; Transparency = transparency; }

        public Color Diffuse { get; set; } = Color.White;
        public double Transparency { get; set; }
        public double Shine { get; set; }
        public Color Specular { get; set; } = Color.White;
        /// <summary>The shine and highlight colour of the back faces.</summary>
        public double BackShine { get; set; }
        public Color BackSpecular { get; set; } = Color.White;
        public Color Ambient { get; set; } = Color.Black;
        public Color Emission { get; set; } = Color.Black;
        public Color BackDiffuse { get; set; } = Color.White;
        public Color BackAmbient { get; set; } = Color.Black;
        public double BackTransparency { get; set; }
        public bool IsTwoSided { get; set; }
    
        Rhino.DocObjects.Texture m_bitmapTexture;
        Rhino.DocObjects.Texture m_environmentTexture;

        /// <summary>Shades with the image file (front or back face); false when the file is missing.</summary>
        public bool SetBitmapTexture(string filename, bool front)
        {
            if (string.IsNullOrEmpty(filename) || !System.IO.File.Exists(filename))
                return false;
            m_bitmapTexture = new Rhino.DocObjects.Texture { FileName = filename };
            return true;
        }

        public bool SetEnvironmentTexture(Rhino.DocObjects.Texture texture, bool front)
        {
            m_environmentTexture = texture;
            return texture != null;
        }
        public System.Drawing.Color BackEmission { get; set; } = System.Drawing.Color.Black;

        public void Dispose() { }
}
}
