/*
 * Draws a model through a ShaderMeshRenderer that is created on the first Draw. Each draw sits
 * between a save and a restore of OpenGL state, so the surrounding drawing sees its program,
 * buffers and attributes unchanged.
 */
using ClayTools;
using Rhino.Display;
using Tao.OpenGl;

namespace ClayTools
{
    internal class ModelSnapshot
    {
        private readonly ModelContext owner;

        private ShaderMeshRenderer renderer;

        private int previousProgram;

        private int previousArrayBuffer;

        private int previousElementBuffer;

        private bool initialized;

        internal ModelSnapshot(ModelContext context)
        {
            owner = context;
        }

        /// <summary>
        /// Queries two 16-float matrices into modelView and projection and passes them, with the
        /// other arguments, to the renderer.
        /// </summary>
        internal void Draw(bool enabled, float[] primaryColor, float[] secondaryColor, float factor, int count, DrawEventArgs drawArgs)
        {
            SaveGlState();
            if (!initialized)
            {
                InitializeDrawer(drawArgs);
            }
            float[] modelView = new float[16];
            float[] projection = new float[16];
            Gl.glGetFloatv(2982, modelView);
            Gl.glGetFloatv(2983, projection);
            renderer.Draw(enabled, modelView, projection, primaryColor, secondaryColor, factor, count, drawArgs);
            RestoreGlState();
        }

        internal void Release()
        {
            renderer.Release();
        }

        internal void InitializeDrawer(DrawEventArgs drawArgs)
        {
            renderer = new ShaderMeshRenderer(owner, drawArgs);
            initialized = true;
        }

        /// <summary>
        /// Pushes every attribute group (mask -1 sets all bits) and records the active program and
        /// bound buffers; the error query clears any pending error, so errors seen afterwards come
        /// from the drawing.
        /// </summary>
        internal void SaveGlState()
        {
            Gl.glPushAttrib(-1);
            Gl.glGetIntegerv(35725, out previousProgram);
            Gl.glGetIntegerv(34964, out previousArrayBuffer);
            Gl.glGetIntegerv(34965, out previousElementBuffer);
            GlErrorReporter.GetGlErrorMessage();
        }

        /// <summary>
        /// Unbinds the array buffer and disables attribute arrays 0-3 before rebinding the saved
        /// program and buffers; glPopAttrib runs last to pair with the push in SaveGlState.
        /// </summary>
        internal void RestoreGlState()
        {
            Gl.glBindBuffer(34962, 0);
            Gl.glDisableVertexAttribArray(0);
            Gl.glDisableVertexAttribArray(1);
            Gl.glDisableVertexAttribArray(2);
            Gl.glDisableVertexAttribArray(3);
            GlErrorReporter.GetGlErrorMessage();
            Gl.glUseProgram(previousProgram);
            Gl.glBindBuffer(34962, previousArrayBuffer);
            Gl.glBindBuffer(34963, previousElementBuffer);
            Gl.glPopAttrib();
        }
    }
}
