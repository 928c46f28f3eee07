/*
 * Holds two display materials sharing one environment texture. The transparent one is copied from
 * the opaque one after the texture is set, so it carries the texture too, at 0.6 transparency.
 */
using System.Runtime.Serialization.Formatters.Binary;

using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Runtime;
using Rhino.Input.Custom;
using Rhino.Commands;
using Rhino.Input;

namespace ClayTools
{
  class TexturedDisplayMaterials
  {
    internal DisplayMaterial OpaqueMaterial;
    internal DisplayMaterial TransparentMaterial;

    internal TexturedDisplayMaterials(Texture environment)
    {
      OpaqueMaterial = new DisplayMaterial();
      OpaqueMaterial.SetEnvironmentTexture(environment, true);
      TransparentMaterial = new DisplayMaterial(OpaqueMaterial) { Transparency = 0.6 };
    }
  }
}
