/*
 * Builds OpenGL shader programs, textures and buffers for the renderer. CreateProgram compiles a
 * vertex and a fragment shader from one base resource name plus a type suffix. It reads each
 * source through ReadShaderLines, links the program and then releases the shader objects. Any
 * compile, create or link failure returns -1, and compile and link failures also show the GL info
 * log in a message box. Resource names and suffixes are read through StringResolver when the class
 * is first used.
 */
#region ʹÓÃÃüÃû¿Õ¼ä

using System;
using System.Linq;
using System.Text;
using System.Reflection;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Resources;
using System.Windows.Forms;
using Tao.OpenGl;

#endregion

namespace ClayTools
{
    static class ShaderUtils 
    {
        /// <summary>
        /// Resolved once when the type is initialized and shared by all callers.
        /// </summary>
        internal static string VertexShaderFile = StringResolver.ReadString(15994);
        internal static string FragmentShaderFile = StringResolver.ReadString(16021);
        private static string fragmentSuffix = StringResolver.ReadString(16032);
        private static string vertexSuffix = StringResolver.ReadString(16039);

        /// <summary>
        /// Returns the GL link status, 0 on failure. CreateProgram treats anything other than 1 as
        /// failure.
        /// </summary>
        internal static int CheckProgramLink(int program)
        {
            int[] status = new int[1];
            Gl.glGetProgramiv(program, Gl.GL_LINK_STATUS, status);
            if (status[0] == 0)
            {
                int[] logLength = new int[1];
                Gl.glGetProgramiv(program, Gl.GL_INFO_LOG_LENGTH, logLength);
                int written;
                // The capacity is the log length reported by GL, which includes the terminating
                // null.
                StringBuilder log = new StringBuilder(logLength[0]);
                Gl.glGetProgramInfoLog(program, logLength[0], out written, log);
                MessageBox.Show(log.ToString());
            }
            return status[0];
        }

        /// <summary>
        /// Returns the compile status; any value other than 1 is a failure and shows the log.
        /// </summary>
        internal static int CheckShaderCompile(int shader)
        {
            int[] status = new int[1];
            Gl.glGetShaderiv(shader, Gl.GL_COMPILE_STATUS, status);
            if (status[0] != 1)
            {
                int[] logLength = new int[1];
                Gl.glGetShaderiv(shader, Gl.GL_INFO_LOG_LENGTH, logLength);
                StringBuilder log = new StringBuilder(logLength[0]);
                Gl.glGetShaderInfoLog(shader, logLength[0], (int[])null, log);
                MessageBox.Show(log.ToString());
            }
            return status[0];
        }

        /// <summary>
        /// The resource must be a byte array, or the cast throws; a missing resource yields null
        /// and an empty source. AppendLine adds "\r\n", so splitting on '\r' turns "a","b" into
        /// "a", "\nb", "\n". When GL concatenates the pieces, this gives "a\nb\n" with the newlines
        /// kept.
        /// </summary>
        internal static string[] ReadShaderLines(string resourceName)
        {
            StringBuilder text = new StringBuilder();
            Assembly assembly = Assembly.GetExecutingAssembly();
            ResourceManager resources = new ResourceManager(StringResolver.ReadString(9477), assembly);
            byte[] data = (byte[])resources.GetObject(resourceName);
            if (data != null)
            {
                using (MemoryStream stream = new MemoryStream(data))
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        while (!reader.EndOfStream)
                        {
                            text.AppendLine(reader.ReadLine());
                        }
                    }
                }
            }
            return text.ToString().Split('\r').ToArray<string>();
        }

        /// <summary>
        /// Copies the pixels out of the bitmap and uploads them as a single-level 2D texture. The
        /// texture is left bound to GL_TEXTURE_2D.
        /// </summary>
        internal static int LoadTexture(Bitmap bitmap)
        {
            Rectangle area = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
            // The lock converts to 32-bit ARGB, which is stored as BGRA bytes and uploaded as such.
            BitmapData bitmapData = bitmap.LockBits(area, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            IntPtr scan0 = bitmapData.Scan0;
            // The byte count covers padded rows: a 256x256 bitmap at 4 bytes per pixel has a
            // stride of 1024, giving 262144 bytes.
            int byteCount = Math.Abs(bitmapData.Stride) * bitmap.Height;
            byte[] pixels = new byte[byteCount];
            Marshal.Copy(scan0, pixels, 0, byteCount);
            bitmap.UnlockBits(bitmapData);
            int[] textures = new int[1];
            Gl.glGenTextures(1, textures);
            Gl.glBindTexture(Gl.GL_TEXTURE_2D, textures[0]);
            // Base and max level are both 0. The texture therefore counts as complete without
            // generated mipmaps.
            Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_BASE_LEVEL, 0);
            Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MAX_LEVEL, 0);
            // The internal format GL_RGB keeps the color channels of the BGRA data and drops
            // alpha.
            Gl.glTexImage2D(Gl.GL_TEXTURE_2D, 0, Gl.GL_RGB, bitmap.Width, bitmap.Height, 0, Gl.GL_BGRA, Gl.GL_UNSIGNED_BYTE, pixels);
            GlErrorReporter.GetGlErrorMessage();
            return textures[0];
        }

        internal static int CreateProgram(string name, out int vertexShader, out int fragmentShader)
        {
            vertexShader = CompileShader(name, Gl.GL_VERTEX_SHADER);
            fragmentShader = CompileShader(name, Gl.GL_FRAGMENT_SHADER);
            if (vertexShader == -1 || fragmentShader == -1)
            {
                return -1;
            }
            int program = Gl.glCreateProgram();
            if (program <= 0)
            {
                return -1;
            }
            Gl.glAttachShader(program, vertexShader);
            Gl.glAttachShader(program, fragmentShader);
            Gl.glLinkProgram(program);
            // A linked program keeps its compiled code, so the shaders are detached and deleted
            // right after linking, before the status check.
            Gl.glDetachShader(program, vertexShader);
            Gl.glDeleteShader(vertexShader);
            Gl.glDetachShader(program, fragmentShader);
            Gl.glDeleteShader(fragmentShader);
            if (CheckProgramLink(program) != 1)
            {
                return -1;
            }
            return program;
        }

        internal static void CreateBuffers(int count, out int[] buffers)
        {
            buffers = new int[count];
            Gl.glGenBuffers(count, buffers);
        }

        /// <summary>
        /// Every shader type other than GL_VERTEX_SHADER gets the fragment suffix.
        /// </summary>
        private static int CompileShader(string name, int shaderType)
        {
            string baseName = name;
            string suffix;
            switch (shaderType)
            {
                case Gl.GL_VERTEX_SHADER:
                    {
                        suffix = vertexSuffix;
                        break;
                    }
                default:
                    {
                        suffix = fragmentSuffix;
                        break;
                    }
            }
            name = baseName + suffix;
            int shader = Gl.glCreateShader(shaderType);
            string[] lines = ReadShaderLines(name);
            // With null lengths, GL reads each line as a whole null-terminated string.
            Gl.glShaderSource(shader, lines.Length, lines, (int[])null);
            Gl.glCompileShader(shader);
            if (CheckShaderCompile(shader) == 1)
            {
                return shader;
            }
            return -1;
        }
    }
}
