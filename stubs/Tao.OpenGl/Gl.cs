// Stand-in for Tao.OpenGl's Gl (the OpenGL binding): a plain device stand-in with no GL context. It hands out object names,
// remembers bindings, the current program, shader sources and uniforms, so callers read back what they set; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Text;

namespace Tao.OpenGl
{
    public static class Gl
    {
        public const int GL_LINES = 0x0001;
        public const int GL_TRIANGLES = 0x0004;
        public const int GL_TEXTURE_2D = 0x0DE1;
        public const int GL_UNSIGNED_BYTE = 0x1401;
        public const int GL_UNSIGNED_INT = 0x1405;
        public const int GL_FLOAT = 0x1406;
        public const int GL_RGB = 0x1907;
        public const int GL_BGRA = 0x80E1;
        public const int GL_MODELVIEW_MATRIX = 0x0BA6;
        public const int GL_PROJECTION_MATRIX = 0x0BA7;
        public const int GL_TEXTURE_BASE_LEVEL = 0x813C;
        public const int GL_TEXTURE_MAX_LEVEL = 0x813D;
        public const int GL_TEXTURE0 = 0x84C0;
        public const int GL_ARRAY_BUFFER = 0x8892;
        public const int GL_ELEMENT_ARRAY_BUFFER = 0x8893;
        public const int GL_ARRAY_BUFFER_BINDING = 0x8894;
        public const int GL_ELEMENT_ARRAY_BUFFER_BINDING = 0x8895;
        public const int GL_DYNAMIC_DRAW = 0x88E8;
        public const int GL_FRAGMENT_SHADER = 0x8B30;
        public const int GL_VERTEX_SHADER = 0x8B31;
        public const int GL_COMPILE_STATUS = 0x8B81;
        public const int GL_LINK_STATUS = 0x8B82;
        public const int GL_INFO_LOG_LENGTH = 0x8B84;
        public const int GL_CURRENT_PROGRAM = 0x8B8D;

        static int s_nextName = 1;
        static readonly Dictionary<int, int> s_bindings = new Dictionary<int, int>();
        static readonly Dictionary<int, string[]> s_shaderSources = new Dictionary<int, string[]>();
        static readonly HashSet<int> s_compiled = new HashSet<int>();
        static readonly Dictionary<int, List<int>> s_programShaders = new Dictionary<int, List<int>>();
        static readonly HashSet<int> s_linked = new HashSet<int>();
        static readonly Dictionary<string, int> s_uniforms = new Dictionary<string, int>();
        static int s_program;

        static void GenNames(int n, int[] names)
        {
            for (int i = 0; i < n && i < names.Length; i++)
                names[i] = s_nextName++;
        }

        public static void glGenBuffers(int n, int[] buffers) => GenNames(n, buffers);
        public static void glGenTextures(int n, int[] textures) => GenNames(n, textures);
        public static void glDeleteBuffers(int n, int[] buffers) { }
        public static void glBindBuffer(int target, int buffer) => s_bindings[target] = buffer;
        public static void glBindTexture(int target, int texture) => s_bindings[target] = texture;
        public static void glBufferData(int target, IntPtr size, object data, int usage) { }
        public static void glActiveTexture(int texture) { }
        public static void glTexParameteri(int target, int pname, int param) { }
        public static void glTexImage2D(int target, int level, int internalFormat, int width, int height, int border, int format, int type, object pixels) { }

        public static void glGetIntegerv(int pname, out int param)
        {
            if (pname == GL_CURRENT_PROGRAM)
                param = s_program;
            else if (pname == GL_ARRAY_BUFFER_BINDING || pname == GL_ELEMENT_ARRAY_BUFFER_BINDING)
                s_bindings.TryGetValue(pname - 2, out param);
            else
                param = 0;
        }

        /// <summary>No viewport: the matrices read as identity.</summary>
        public static void glGetFloatv(int pname, float[] values)
        {
            for (int i = 0; i < values.Length; i++)
                values[i] = i % 5 == 0 ? 1f : 0f;
        }

        public static int glCreateShader(int type)
        {
            int name = s_nextName++;
            s_shaderSources[name] = new string[0];
            return name;
        }

        public static void glShaderSource(int shader, int count, string[] lines, int[] lengths) => s_shaderSources[shader] = lines ?? new string[0];

        /// <summary>A shader with some source counts as compiled; one with none fails.</summary>
        public static void glCompileShader(int shader)
        {
            string[] source;
            if (s_shaderSources.TryGetValue(shader, out source) && string.Concat(source).Trim().Length > 0)
                s_compiled.Add(shader);
        }

        public static void glGetShaderiv(int shader, int pname, int[] values)
        {
            values[0] = pname == GL_COMPILE_STATUS ? (s_compiled.Contains(shader) ? 1 : 0) : 0;
        }

        public static void glGetShaderInfoLog(int shader, int maxLength, int[] length, StringBuilder log) { }
        public static void glDeleteShader(int shader) => s_shaderSources.Remove(shader);

        public static int glCreateProgram()
        {
            int name = s_nextName++;
            s_programShaders[name] = new List<int>();
            return name;
        }

        public static void glAttachShader(int program, int shader) => s_programShaders[program].Add(shader);
        public static void glDetachShader(int program, int shader) => s_programShaders[program].Remove(shader);

        /// <summary>A program links when it has shaders and all of them compiled.</summary>
        public static void glLinkProgram(int program)
        {
            var shaders = s_programShaders[program];
            if (shaders.Count > 0 && shaders.TrueForAll(s_compiled.Contains))
                s_linked.Add(program);
        }

        public static void glGetProgramiv(int program, int pname, int[] values)
        {
            values[0] = pname == GL_LINK_STATUS ? (s_linked.Contains(program) ? 1 : 0) : 0;
        }

        public static void glGetProgramInfoLog(int program, int maxLength, out int length, StringBuilder log) => length = 0;
        public static void glUseProgram(int program) => s_program = program;

        public static void glDeleteProgram(int program)
        {
            s_programShaders.Remove(program);
            s_linked.Remove(program);
        }

        public static int glGetUniformLocation(int program, string name)
        {
            if (!s_linked.Contains(program))
                return -1;
            int location;
            if (!s_uniforms.TryGetValue(program + ":" + name, out location))
                s_uniforms[program + ":" + name] = location = s_uniforms.Count;
            return location;
        }

        public static void glUniform1f(int location, float value) { }
        public static void glUniform1i(int location, int value) { }
        public static void glUniform4fv(int location, int count, float[] value) { }
        public static void glUniformMatrix3fv(int location, int count, bool transpose, float[] value) { }
        public static void glUniformMatrix4fv(int location, int count, bool transpose, float[] value) { }
        public static void glEnableVertexAttribArray(int index) { }
        public static void glDisableVertexAttribArray(int index) { }
        public static void glVertexAttribPointer(int index, int size, int type, bool normalized, int stride, IntPtr pointer) { }
        public static void glDrawElements(int mode, int count, int type, object indices) { }
        public static void glPushAttrib(int mask) { }
        public static void glPopAttrib() { }
        public static void glFlush() { }
        public static int glGetError() => 0;
    }
}
