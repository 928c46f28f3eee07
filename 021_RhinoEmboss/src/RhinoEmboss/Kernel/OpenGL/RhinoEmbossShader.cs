namespace RhinoEmboss.Kernel.OpenGL
{
    /// <summary>
    /// The viewport preview of the relief: keeps the height map and its placement for the OpenGL
    /// shader program. No shader program ships, so drawing a frame draws nothing.
    /// </summary>
    public class RhinoEmbossShader
    {
        float[] heightMap;
        uint[] blackList = new uint[0];
        uint bitmapX, bitmapY, sizeX, sizeY;
        float maxZ, scale, zLights;
        float translationX, translationY, translationZ;
        float embossX, embossY, embossZ;

        public void PreOpenGL() { }

        public void SetHeightMap(float[] heights) { heightMap = heights; }

        public void SetBlackList(uint[] list) { blackList = list ?? new uint[0]; }

        public void SetZlights(double z) { zLights = (float)z; }

        public void ChangeSize(uint bitmapWidth, uint bitmapHeight, uint width, uint height, float maximumZ, float factor)
        {
            bitmapX = bitmapWidth;
            bitmapY = bitmapHeight;
            sizeX = width;
            sizeY = height;
            maxZ = maximumZ;
            scale = factor;
        }

        public void SetTranslation(float x, float y, float z)
        {
            translationX = x;
            translationY = y;
            translationZ = z;
        }

        public void SetEmbossTranslation(float x, float y, float z)
        {
            embossX = x;
            embossY = y;
            embossZ = z;
        }

        public void UploadForFrameAndDraw() { }
    }
}
