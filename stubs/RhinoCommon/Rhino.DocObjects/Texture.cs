// Stand-in for the CAD host SDK's Rhino.DocObjects.Texture: a material's texture. Callers so far only hand it from one
// material to another; members are added as callers need them.
namespace Rhino.DocObjects
{
    public class Texture
    {
        public string FileName { get; set; }
        public Rhino.Geometry.Transform UvwTransform { get; set; } = Rhino.Geometry.Transform.Identity;
        public TextureUvwWrapping WrapU { get; set; }
        public TextureUvwWrapping WrapV { get; set; }
        public TextureUvwWrapping WrapW { get; set; }
        public double BlendConstant { get; private set; } = 1.0;

        /// <summary>Sets how the texture blends with the material; the stand-in keeps the constant.</summary>
        public void SetAlphaBlendValues(double constant, double a0, double a1, double a2, double a3)
        {
            BlendConstant = constant;
        }
    
        public TextureCombineMode TextureCombineMode { get; set; }
}
}
