/*
 * Draws a clay mesh's edges as GL lines through a shader, in up to three passes: interior edges in
 * the caller's colour, then crease and boundary edges in colours taken from user settings. The
 * index arrays and their counts are filled from outside through the internal fields, while vertex
 * positions are copied from Mesh into one GL buffer. Draw saves the current program and buffer
 * bindings, sets up the shader, uploads the camera, projection and model matrices, draws, and then
 * restores what it saved. The program, buffer and uniform locations are created on the first Draw
 * and reused afterwards.
 */
using System;
using Tao.OpenGl;
using Rhino.Display;
using Rhino.Geometry;

namespace ClayTools
{
    class EdgeRenderer : IDisposable
    {
        /// <summary>
        /// Shared with the owner that passes it in; its Vertices are read each time the position
        /// buffer is refilled.
        /// </summary>
        internal ClayKernel.ClayBase Mesh;
        const string vert_transformMatrixName = "uMV";
        const string vert_projectMatrixName = "uPM";
        const string frag_colorName = "uColor";
        const string vert_modelTransformMatrixName = "uMT";

        /// <summary>
        /// Uniform locations are looked up once in set_UniformMatrix and reused on every later
        /// Draw.
        /// </summary>
        int uniCameraMatrix;
        int uniProjectionMatrix;
        int uniColors;
        int uniModelTransformMatrix;

        /// <summary>
        /// Number of vertex attributes and of GL buffers: one, for positions at attribute 0.
        /// </summary>
        const int m_len = 1; // Position

        bool setMatrixLocation = false;

        int[] cb_vertexLoc;

        /// <summary>
        /// Vertex index pairs, two per edge, set by the owner; only the first Count entries of each
        /// array are drawn.
        /// </summary>
        internal int[] InteriorIndices;
        internal int[] BoundaryIndices;
        internal int[] CreaseIndices;

        internal int InteriorIndexCount;
        internal int BoundaryIndexCount;
        internal int CreaseIndexCount;

        int shaderProgram;
        int vertexShader;
        int fragmentShader;

        /// <summary>
        /// GL state saved by SetProgramEnv and put back by RestoreProgramEnv, so other drawing
        /// finds these bindings unchanged.
        /// </summary>
        int currentElementProgram;
        int currentArrayBuffer;
        int currentElementArrayBuffer;

        /// <summary>
        /// False until vertex positions have been uploaded once; after that the upload is repeated
        /// only on request.
        /// </summary>
        bool bRefreshVerts = false;
        float[] projectMatrix;
        float[] transformMatrix;
        float[] modelTransformMatrix;

        // Border and Crease
        internal float[] CreaseColor;
        internal float[] BoundaryColor;
        internal float[] ScratchColor;

        #region IDisposable の実装
        /// <summary>
        /// デストラクタ
        /// </summary>
        ~EdgeRenderer()
        {
        }

        public void Dispose()
        {
        }
        #endregion

        internal EdgeRenderer(ref ClayKernel.ClayBase cb)
        {
            Mesh = cb;

            // A value of -1 marks that no program exists yet, which makes the first Draw create
            // the buffers and the program.
            shaderProgram = -1;

            projectMatrix = new float[16];
            transformMatrix = new float[16];
            modelTransformMatrix = new float[16];

            ScratchColor = new float[4];

            // Set solid color
            CreaseColor = SetColors(ClayooPlugIn.Session.UserSettings.ColorCrease);
            BoundaryColor = SetColors(ClayooPlugIn.Session.UserSettings.ColorBoundary);
        }

        /// <summary>
        /// Returns without drawing when the pipeline is not OpenGL. The program must be in use
        /// before uForMatrix, because glUniform calls apply to the current program; likewise SetVAO
        /// must bind the buffer and set the pointer before the attribute is enabled and drawn from.
        /// </summary>
        internal void Draw(bool ShowAllEdges, DisplayPipeline display, System.Drawing.Color EdgeColor, bool CustomTransform)
        {
            // Check if the display mode is OpenGL,
            // if it's not - return

            if (!display.IsOpenGL)
                return;

            // Check if the shaders program is unset - only on the 1st run,
            // if so let's create it
            if (shaderProgram == -1)
            {
                ShaderUtils.CreateBuffers(m_len, out cb_vertexLoc);
                shaderProgram = ShaderUtils.CreateProgram(ShaderUtils.VertexShaderFile, out vertexShader, out fragmentShader);
            }

            SetProgramEnv();

            // Use the display's model transform only for a custom transform
            modelTransformMatrix = CustomTransform ? display.ModelTransform.ToFloatArray(false) : Transform.Identity.ToFloatArray(false);

            // Set transformations
            Gl.glGetFloatv(Gl.GL_PROJECTION_MATRIX, projectMatrix);
            // Projection and modelview are read back from the fixed-function GL state so the
            // shader draws with the current view.
            Gl.glGetFloatv(Gl.GL_MODELVIEW_MATRIX, transformMatrix);

            CreateProgram();

            uForMatrix();

            SetVAO(ShowAllEdges);

            EnableVertexArrays();

            // 明るめの色に変換
            float[] edgecolor;
            // Color channels here are normalized to 0 to 1, like the crease and
            // boundary colours.
            if (!display.ModelTransformIsIdentity)
            {
                // With a non-identity model transform each channel is raised by 0.25, so R=128
                // gives 128/255+0.25 ≈ 0.75.
                edgecolor = new float[]{
                    EdgeColor.R / 255.0f + 0.25f,
                    EdgeColor.G / 255.0f + 0.25f,
                    EdgeColor.B / 255.0f + 0.25f,
                    EdgeColor.A / 255.0f + 0.25f, };
            }
            else
            {
                edgecolor = new float[]{
                    EdgeColor.R / 255.0f,
                    EdgeColor.G / 255.0f,
                    EdgeColor.B / 255.0f,
                    EdgeColor.A / 255.0f, };
            }

            Gl.glUniform4fv(uniColors, 1, edgecolor);

            // Inner Edges
            Gl.glDrawElements(Gl.GL_LINES, InteriorIndexCount, Gl.GL_UNSIGNED_INT, InteriorIndices);

            // Boundary, Crease Edges
            if (CreaseIndexCount > 0)
            {
                // One colour uniform serves all three passes, so it is reset before each group is
                // drawn.
                Gl.glUniform4fv(uniColors, 1, CreaseColor);
                Gl.glDrawElements(Gl.GL_LINES, CreaseIndexCount, Gl.GL_UNSIGNED_INT, CreaseIndices);
            }

            if (BoundaryIndexCount > 0)
            {
                Gl.glUniform4fv(uniColors, 1, BoundaryColor);
                Gl.glDrawElements(Gl.GL_LINES, BoundaryIndexCount, Gl.GL_UNSIGNED_INT, BoundaryIndices);
            }

            // Restore the previous program state
            RestoreProgramEnv();
        }

        /// <summary>
        /// Reads the program and the array and element buffer bindings that are in use before this
        /// renderer changes them.
        /// </summary>
        void SetProgramEnv()
        {
            Gl.glGetIntegerv(Gl.GL_CURRENT_PROGRAM, out currentElementProgram);
            Gl.glGetIntegerv(Gl.GL_ARRAY_BUFFER_BINDING, out currentArrayBuffer);
            Gl.glGetIntegerv(Gl.GL_ELEMENT_ARRAY_BUFFER_BINDING, out currentElementArrayBuffer);
            GlErrorReporter.GetGlErrorMessage();
        }

        /// <summary>
        /// Binds array buffer 0 and disables attribute 0 first, then rebinds the saved program and
        /// buffers.
        /// </summary>
        void RestoreProgramEnv()
        {
            // Restore non shader program related stuff
            Gl.glBindBuffer(Gl.GL_ARRAY_BUFFER, 0);

            // Disable the vertex array
            DisableVertexArrays();

            // Restore the program
            GlErrorReporter.GetGlErrorMessage();
            Gl.glUseProgram(currentElementProgram);

            Gl.glBindBuffer(Gl.GL_ARRAY_BUFFER, currentArrayBuffer);
            Gl.glBindBuffer(Gl.GL_ELEMENT_ARRAY_BUFFER, currentElementArrayBuffer);
        }
		
        void set_UniformMatrix()
        {
            uniCameraMatrix = Gl.glGetUniformLocation(shaderProgram, vert_transformMatrixName);
            uniProjectionMatrix = Gl.glGetUniformLocation(shaderProgram, vert_projectMatrixName);
            uniColors = Gl.glGetUniformLocation(shaderProgram, frag_colorName);
            uniModelTransformMatrix = Gl.glGetUniformLocation(shaderProgram, vert_modelTransformMatrixName);
            setMatrixLocation = true;
        }
		
        /// <summary>
        /// Makes shaderProgram current and, on the first call only, caches its uniform locations.
        /// </summary>
        private void CreateProgram()
        {
            // Use our program
            Gl.glUseProgram(shaderProgram);

            // Set values if needed
            if (setMatrixLocation == false)
            {
                set_UniformMatrix();
            }
        }

        /// <summary>
        /// Maps 0 to 255 byte channels to 0 to 1 floats in RGBA order, so 255 becomes 1.0 and 51
        /// becomes 0.2.
        /// </summary>
        private float[] SetColors(System.Drawing.Color InnerColor)
        {
            float[] normalizedColors = new float[4];
            normalizedColors[0] = InnerColor.R / 255.0f;
            normalizedColors[1] = InnerColor.G / 255.0f;
            normalizedColors[2] = InnerColor.B / 255.0f;
            normalizedColors[3] = InnerColor.A / 255.0f;
            return normalizedColors;
        }

        /// <summary>
        /// Matrices are passed without transposing, in the column order that glGetFloatv returns
        /// and ToFloatArray(false) produces.
        /// </summary>
        void uForMatrix()
        {
            Gl.glUniformMatrix4fv(uniCameraMatrix, 1, false, transformMatrix);
            Gl.glUniformMatrix4fv(uniProjectionMatrix, 1, false, projectMatrix);
            // ModelTransform
            Gl.glUniformMatrix4fv(uniModelTransformMatrix, 1, false, modelTransformMatrix);
        }

        /// <summary>
        /// Rebuilds the position buffer when refresh is set or nothing has been uploaded yet;
        /// otherwise it only rebinds the existing buffer and attribute pointer. Positions are
        /// packed as x, y, z per vertex, so 4 vertices give 12 floats and a 48-byte buffer.
        /// </summary>
        void SetVAO(bool refresh)
        {
            // 頂点データをbindingしてからVAOとリンクしてあげる。
            if (refresh || bRefreshVerts == false)
            {
                bRefreshVerts = true;

                float[] ve = new float[Mesh.Vertices.Length * 3];

                int i = 0;
                while (i < Mesh.Vertices.Length)
                {
                    int j = i * 3;

                    ve[j + 0] = Mesh.Vertices[i].Location.X;
                    ve[j + 1] = Mesh.Vertices[i].Location.Y;
                    ve[j + 2] = Mesh.Vertices[i].Location.Z;
                    
                    i++;
                }
                
                Gl.glBindBuffer(Gl.GL_ARRAY_BUFFER, cb_vertexLoc[0]);
                
                Gl.glBufferData(Gl.GL_ARRAY_BUFFER, (IntPtr)(sizeof(float) * ve.Length),
                                ve, Gl.GL_DYNAMIC_DRAW);

                // Attribute 0 reads three tightly packed floats per vertex from offset 0 of the
                // bound buffer.
                Gl.glVertexAttribPointer(0, 3, Gl.GL_FLOAT, false, 0, IntPtr.Zero);
            }
            else
            {
                Gl.glBindBuffer(Gl.GL_ARRAY_BUFFER, cb_vertexLoc[0]);

                Gl.glVertexAttribPointer(0, 3, Gl.GL_FLOAT, false, 0, IntPtr.Zero);
            }
        }

        void EnableVertexArrays()
        {
            for (int i = 0; i < m_len; i++)
            {
                Gl.glEnableVertexAttribArray(i);
            }
        }

        void DisableVertexArrays()
        {
            for (int i = 0; i < m_len; i++)
            {
                Gl.glDisableVertexAttribArray(i);
            }
        }
    }
}
