/*
 * Renders the sculpted mesh with OpenGL in two passes over the same vertex buffers. The
 * constructor creates two buffers, loads a texture and builds two shader programs. Draw first
 * binds positions to attribute 0 and normals to attribute 1, uploading them only on refresh or on
 * the first call. It then draws edge lines with the wire program when the viewport shows mesh
 * wires, and textured triangles with the shaded program when the display mode needs shading. Each
 * program switch re-reads the uniform locations, so uniforms are always set after UseProgram and
 * before drawing. Unbind restores the default GL state afterwards, and Release frees the programs
 * and buffers.
 */
#region ʹÓÃÃüÃû¿Õ¼ä

using Rhino.Display;
using System;
using System.Drawing.Imaging;
using System.Resources;
using System.Windows.Forms;
using Tao.OpenGl;

#endregion

namespace ClayTools
{
    class ShaderMeshRenderer
    {
        protected int MeshAttribCount;
        protected int PositionAttribIndex;
        protected int ColorAttribIndex;
        private const string ModelViewUniform = "uMV";
        private const string ProjectionUniform = "uPM";
        private const string NormalMatrixUniform = "uNorm";
        private const string MousePosUniform = "uMousePos";
        private const string MousePosSymUniform = "uMousePosSim";
        private const string RadiusUniform = "uRadius";
        private const string WidthUniform = "uwidth";
        private const string SymmetryUniform = "uSym";
        private const string ColorUniform = "uColor";
        /// <summary>
        /// Release deletes the shaded program only when this is true.
        /// </summary>
        private readonly bool ownsShadedProgram;
        private int wireProgram;
        private int shadedProgram;
        /// <summary>
        /// Two GL buffer names: index 0 holds positions and index 1 holds normals, matching vertex
        /// attribute slots 0 and 1.
        /// </summary>
        private int[] buffers;
        /// <summary>
        /// Set after the first upload, so later Draw calls without refresh reuse the GPU data and
        /// only re-point the attributes.
        /// </summary>
        private bool buffersFilled;
        private int bufferCount;
        /// <summary>
        /// These locations belong to whichever program UseProgram last made current; a uniform the
        /// program lacks gives -1.
        /// </summary>
        private int modelViewLocation;
        private int projectionLocation;
        private int normalMatrixLocation;
        private int mousePosLocation;
        private int mousePosSymLocation;
        private int radiusLocation;
        private int widthLocation;
        private int symmetryLocation;
        private int colorLocation;
        private ModelContext context;
        private bool reserved;
        /// <summary>
        /// Cached brush width: it is read from the sculpt tool on the first SetUniforms call, then
        /// widthPending stays false and the cached value is sent on every later call.
        /// </summary>
        private float brushWidth;
        private int textureLocation;
        private bool widthPending = true;
        private int textureId;
        /// <summary>
        /// RGBA colors for the color uniform: this one is used by the shaded pass, wireColor by the
        /// edge pass.
        /// </summary>
        private float[] shadedColor = { 0.5f, 0.5f, 0.5f, 0.5f };
        private float[] wireColor = { 0.8f, 0.4f, 0.3f, 0.3f };

        /// <summary>
        /// Creates GPU objects, so an OpenGL context must be current; a program that fails to build
        /// is stored as -1.
        /// </summary>
        internal ShaderMeshRenderer(ModelContext context, DrawEventArgs args)
        {
            this.context = context;
            this.buffersFilled = false;
            this.bufferCount = 2;
            ShaderUtils.CreateBuffers(bufferCount, out buffers);
            textureId = ShaderUtils.LoadTexture(AppResources.sculpting_shader_12);
            // CreateProgram appends the vertex and fragment suffixes to the given base name. So
            // each program gets its own pair of shader resources. The shaded program uses
            // VertexShaderFile's name and the wire program uses FragmentShaderFile's name.
            int vertexShader, fragmentShader; shadedProgram = ShaderUtils.CreateProgram(ShaderUtils.VertexShaderFile, out vertexShader, out fragmentShader);
            wireProgram = ShaderUtils.CreateProgram(ShaderUtils.FragmentShaderFile, out vertexShader, out fragmentShader);
        }

        /// <summary>
        /// modelView and projection are sent as 4x4 matrices (16 floats each), and mousePos and
        /// mousePosSym as 4-float vectors.
        /// </summary>
        internal void Draw(bool refresh, float[] modelView, float[] projection, float[] mousePos, float[] mousePosSym, float radius, int symmetry, DrawEventArgs args)
        {
            // Attribute setup is not tied to a program, so binding once serves both passes.
            this.BindBuffers(refresh);
            this.UseProgram(wireProgram);
            this.SetUniforms(modelView, projection, mousePos, mousePosSym, radius, symmetry, wireColor);
            if (args.Display.Viewport.DisplayMode.DisplayAttributes.MeshSpecificAttributes.ShowMeshWires)
            {
                // The indices come from a client-side array. Every two entries form one edge, so
                // Length is a vertex count: six entries draw three lines.
                int[] lineIndices = this.context.host.labels.GetEdgePairs();
                Gl.glDrawElements(Gl.GL_LINES, lineIndices.Length, Gl.GL_UNSIGNED_INT, lineIndices);
            }
            // Each pass is flushed and then checked for GL errors, so a failure can be traced to
            // the pass that caused it.
            Gl.glFlush();
            GlErrorReporter.GetGlErrorMessage();
            if (args.Display.Viewport.DisplayMode.ShadedPipelineRequired)
            {
                this.UseProgram(shadedProgram);
                this.SetUniforms(modelView, projection, mousePos, mousePosSym, radius, symmetry, shadedColor);
                BindTexture();
                // Three entries per triangle: 300 indices draw 100 triangles.
                int[] triangleIndices = this.context.host.curves.GetTriangleIndices();
                Gl.glDrawElements(Gl.GL_TRIANGLES, triangleIndices.Length, Gl.GL_UNSIGNED_INT, triangleIndices);
            }
            Gl.glFlush();
            GlErrorReporter.GetGlErrorMessage();
            // Runs whether or not either pass drew, leaving attributes disabled and no program
            // bound.
            Unbind();
        }

        /// <summary>
        /// Must be called while the same GL context is current; afterwards the handles are invalid.
        /// </summary>
        internal void Release()
        {
            Gl.glDeleteProgram(this.wireProgram);
            Gl.glDeleteBuffers(this.buffers.Length, this.buffers);
            if (!this.ownsShadedProgram)
            {
                return;
            }
            Gl.glDeleteProgram(this.shadedProgram);
        }

        /// <summary>
        /// Locations are fetched again on every switch because the two programs can assign
        /// different locations to the same uniform.
        /// </summary>
        private void UseProgram(int program)
        {
            Gl.glUseProgram(program);
            this.LoadUniformLocations(program);
        }

        /// <summary>
        /// The uniform names are resolved from StringResolver by numeric key.
        /// </summary>
        private void LoadUniformLocations(int program)
        {
            this.modelViewLocation = Gl.glGetUniformLocation(program, StringResolver.ReadString(15122));
            this.projectionLocation = Gl.glGetUniformLocation(program, StringResolver.ReadString(15129));
            this.normalMatrixLocation = Gl.glGetUniformLocation(program, StringResolver.ReadString(15883));
            this.mousePosLocation = Gl.glGetUniformLocation(program, StringResolver.ReadString(15894));
            this.mousePosSymLocation = Gl.glGetUniformLocation(program, StringResolver.ReadString(15913));
            this.radiusLocation = Gl.glGetUniformLocation(program, StringResolver.ReadString(15938));
            this.widthLocation = Gl.glGetUniformLocation(program, StringResolver.ReadString(15953));
            this.symmetryLocation = Gl.glGetUniformLocation(program, StringResolver.ReadString(15966));
            this.colorLocation = Gl.glGetUniformLocation(program, StringResolver.ReadString(15136));
            // The texture sampler location is only looked up for the shaded program; after the
            // wire program it keeps its earlier value.
            if (program == this.shadedProgram)
            {
                this.textureLocation = Gl.glGetUniformLocation(this.shadedProgram, StringResolver.ReadString(15975));
            }
        }

        private void SetUniforms(float[] modelView, float[] projection, float[] mousePos, float[] mousePosSym, float radius, int symmetry, float[] color)
        {
            Gl.glUniformMatrix4fv(this.modelViewLocation, 1, false, modelView);
            Gl.glUniformMatrix4fv(this.projectionLocation, 1, false, projection);
            // The normal matrix is sent only if the program declares it and TryInvertMatrix
            // succeeds. Otherwise the program keeps its previous value. The result is uploaded as
            // one 3x3 matrix.
            if (this.normalMatrixLocation != -1)
            {
                float[] normalMatrix;
                if (GlErrorReporter.TryInvertMatrix(modelView, out normalMatrix))
                {
                    Gl.glUniformMatrix3fv(this.normalMatrixLocation, 1, false, normalMatrix);
                }
            }
            if (this.widthPending)
            {
                brushWidth = ClayooPlugIn.Session.SculptTool.GetBrushSize();
                this.widthPending = false;
            }
            Gl.glUniform1f(widthLocation, brushWidth);
            // The radius is sent squared: a radius of 2 sends 4.
            Gl.glUniform1f(radiusLocation, radius * radius);
            Gl.glUniform4fv(mousePosLocation, 1, mousePos);
            Gl.glUniform4fv(mousePosSymLocation, 1, mousePosSym);
            Gl.glUniform1i(symmetryLocation, symmetry);
            Gl.glUniform4fv(colorLocation, 1, color);
        }

        /// <summary>
        /// glUniform1i affects the current program, so this must run after
        /// UseProgram(shadedProgram). The sampler and the bound texture both use unit 0.
        /// </summary>
        private void BindTexture()
        {
            Gl.glUniform1i(textureLocation, 0);
            Gl.glActiveTexture(Gl.GL_TEXTURE0);
            Gl.glBindTexture(Gl.GL_TEXTURE_2D, textureId);
            GlErrorReporter.GetGlErrorMessage();
        }

        /// <summary>
        /// Attributes 0 and 1 are enabled for every draw, because Unbind disables them after each
        /// one.
        /// </summary>
        private void BindBuffers(bool refresh)
        {
            for (int index = 0; index < this.buffers.Length; index++)
            {
                Gl.glEnableVertexAttribArray(index);
            }
            if (refresh || !this.buffersFilled)
            {
                Gl.glBindBuffer(Gl.GL_ARRAY_BUFFER, this.buffers[0]);
                float[] positions = this.context.host.surfaces.Positions;
                // Size is in bytes: 300 floats give 1200 bytes, which is 100 vertices of 3 tightly
                // packed floats (stride 0).
                Gl.glBufferData(Gl.GL_ARRAY_BUFFER, (IntPtr)(sizeof(float) * positions.Length), positions, Gl.GL_DYNAMIC_DRAW);
                Gl.glVertexAttribPointer(0, 3, Gl.GL_FLOAT, false, 0, IntPtr.Zero);
                float[] normals = this.context.host.surfaces.GetNormals();
                Gl.glBindBuffer(Gl.GL_ARRAY_BUFFER, this.buffers[1]);
                Gl.glBufferData(Gl.GL_ARRAY_BUFFER, (IntPtr)(sizeof(float) * normals.Length), normals, Gl.GL_DYNAMIC_DRAW);
                Gl.glVertexAttribPointer(1, 3, Gl.GL_FLOAT, false, 0, IntPtr.Zero);
                buffersFilled = true;
            }
            else
            {
                Gl.glBindBuffer(Gl.GL_ARRAY_BUFFER, this.buffers[0]);
                Gl.glVertexAttribPointer(0, 3, Gl.GL_FLOAT, false, 0, IntPtr.Zero);
                Gl.glBindBuffer(Gl.GL_ARRAY_BUFFER, this.buffers[1]);
                Gl.glVertexAttribPointer(1, 3, Gl.GL_FLOAT, false, 0, IntPtr.Zero);
            }
            GlErrorReporter.GetGlErrorMessage();
        }

        private void Unbind()
        {
            this.DisableAttributes();
            Gl.glBindBuffer(Gl.GL_ARRAY_BUFFER, 0);
            Gl.glUseProgram(0);
        }

        /// <summary>
        /// Disables the same slots that BindBuffers enabled; both buffers.Length and bufferCount
        /// are 2.
        /// </summary>
        private void DisableAttributes()
        {
            for (int index = 0; index < this.bufferCount; index++)
            {
                Gl.glDisableVertexAttribArray(index);
            }
        }
    }
}
