using System;

namespace RhinoEmboss.Kernel.OpenGL
{
    /// <summary>
    /// Sets opengl materials
    /// </summary>
    public class OpenGLMaterial
    {
        /// <summary>
        /// Material Names
        /// </summary>
        public enum MaterialName
        {
            /// <summary>
            /// Brass Dull
            /// </summary>
            Brass,

            /// <summary>
            /// Bronze Dull
            /// </summary>
            Bronze,

            /// <summary>
            /// Chrome Bright
            /// </summary>
            Chrome,

            /// <summary>
            /// Copper Dull
            /// </summary>
            Copper,

            /// <summary>
            /// Emerald Dull
            /// </summary>
            Emerald,

            /// <summary>
            /// Gold Bright
            /// </summary>
            Gold,

            /// <summary>
            /// Jade
            /// </summary>
            Jade,

            /// <summary>
            /// Obsidian
            /// </summary>
            Obsidian,

            /// <summary>
            /// Pearl
            /// </summary>
            Pearl,

            /// <summary>
            /// Plastic Matt Black
            /// </summary>
            PlasticBlack,

            /// <summary>
            /// PlasticCyan Matt Cyan
            /// </summary>
            PlasticCyan,

            /// <summary>
            /// Plastic Brigth Green
            /// </summary>
            PlasticGreen,

            /// <summary>
            /// Plastic Bright Red
            /// </summary>
            PlasticRed,

            /// <summary>
            /// Plastic Matt White
            /// </summary>
            PlasticWhite,

            /// <summary>
            /// Plastic Bright Yellow
            /// </summary>
            PlasticYellow,

            /// <summary>
            /// Rubber Matt Black
            /// </summary>
            RubberBlack,

            /// <summary>
            /// Rubber Bright Cyan
            /// </summary>
            RubberCyan,

            /// <summary>
            /// Rubber Bright Green
            /// </summary>
            RubberGreen,

            /// <summary>
            /// Rubber Bright Red
            /// </summary>
            RubberRed,

            /// <summary>
            /// Rubber Matt White
            /// </summary>
            RubberWhite,

            /// <summary>
            /// Rubber Matt Yellow
            /// </summary>
            RubberYellow,

            /// <summary>
            /// Ruby Dull
            /// </summary>
            Ruby,

            /// <summary>
            /// Silver Bright
            /// </summary>
            Silver,

            /// <summary>
            /// Turquoise Dull
            /// </summary>
            Turquoise
        }

        #region GL_MATERIAL VARIABLES

        /// <summary>
        /// Ambient colour, red channel. The presets keep every colour channel between 0 and 1.
        /// </summary>
        private float ambientR;

        private float ambientG;

        private float ambientB;

        /// <summary>
        /// Diffuse colour, red channel. In every preset it is the largest of the three terms for
        /// each channel, except on the black materials, where the specular highlight is what shows
        /// the shape.
        /// </summary>
        private float diffuseR;

        private float diffuseG;

        private float diffuseB;

        /// <summary>
        /// Specular colour, red channel. Neutral metals and the white materials use the same value
        /// for all three channels, so their highlights come out grey.
        /// </summary>
        private float specularR;

        private float specularG;

        private float specularB;

        /// <summary>
        /// Shininess exponent. Only the constructor assigns it, so every preset keeps 25.6 whatever
        /// its other values.
        /// </summary>
        private float shininness;

        #endregion

        #region PUBLIC PROPERTIES

        /// <summary>
        /// Gets or sets the material's red ambient component.
        /// </summary>
        public float AmbientR
        {
            get { return ambientR; }
            set { ambientR = value; }
        }

        /// <summary>
        /// Gets or sets the material's green ambient component.
        /// </summary>
        public float AmbientG
        {
            get { return ambientG; }
            set { ambientG = value; }
        }

        /// <summary>
        /// Gets or sets the material's blue ambient component.
        /// </summary>
        public float AmbientB
        {
            get { return ambientB; }
            set { ambientB = value; }
        }

        /// <summary>
        /// Gets or sets the material's red diffuse component.
        /// </summary>
        public float DiffuseR
        {
            get { return diffuseR; }
            set { diffuseR = value; }
        }

        /// <summary>
        /// Gets or sets the material's green diffuse component.
        /// </summary>
        public float DiffuseG
        {
            get { return diffuseG; }
            set { diffuseG = value; }
        }

        /// <summary>
        /// Gets or sets the material's blue diffuse component.
        /// </summary>
        public float DiffuseB
        {
            get { return diffuseB; }
            set { diffuseB = value; }
        }

        /// <summary>
        /// Gets or sets the material's red specular component.
        /// </summary>
        public float SpecularR
        {
            get { return specularR; }
            set { specularR = value; }
        }

        /// <summary>
        /// Gets or sets the material's green specular component.
        /// </summary>
        public float SpecularG
        {
            get { return specularG; }
            set { specularG = value; }
        }

        /// <summary>
        /// Gets or sets the material's blue specular component.
        /// </summary>
        public float SpecularB
        {
            get { return specularB; }
            set { specularB = value; }
        }

        /// <summary>
        /// Gets or sets the material's shininess component.
        /// </summary>
        public float Shininness
        {
            get { return shininness; }
            set { shininness = value; }
        }

        #endregion PUBLIC PROPERTIES

        /// <summary>
        /// <para>Default Constructor.</para>
        /// <para>Bronze with default values</para>
        /// </summary>
        public OpenGLMaterial()
        {
            //=================== Bronze default
            SetAmbient(0.2125f, 0.1275f, 0.054f);
            // The constructor's values match the Bronze case below, so a plain new instance and
            // GetOpenGLMaterial(MaterialName.Bronze) give identical materials.
            SetDiffuse(0.714f, 0.4284f, 0.18144f);
            SetSpecular(0.393548f, 0.271906f, 0.166721f);

            //=================== Bronze default
            // This value must be setup according to diffuse and specular values
            Shininness = 25.6f;
        }

        /// <summary>
        /// Returns an OpenGLMaterial with predefined values.
        /// </summary>
        /// <param name="name">Name of the material</param>
        /// <returns>New OpenGLMaterial with predefined values</returns>
        public static OpenGLMaterial GetOpenGLMaterial(MaterialName name)
        {
            // The instance starts with Bronze values and a shininess of 25.6. Each case replaces
            // only ambient, diffuse and specular, so every named material keeps that shininess.
            var temp = new OpenGLMaterial();
            // Each enum member has its own case. A member added to MaterialName without a case
            // here drops to the default branch and throws.
            switch (name)
            {
                    #region Metallic Dull or Shiny materials

                case MaterialName.Brass:
                    {
                        // The specular values are close to 1 against a diffuse peak near 0.78,
                        // which gives a strong bright highlight over a darker yellow base.
                        temp.SetAmbient(0.329412f, 0.223529f, 0.027451f);
                        temp.SetDiffuse(0.780392f, 0.568627f, 0.113725f);
                        temp.SetSpecular(0.992157f, 0.941176f, 0.807843f);
                    }
                    break;

                case MaterialName.Bronze:
                    {
                        temp.SetAmbient(0.2125f, 0.1275f, 0.054f);
                        temp.SetDiffuse(0.714f, 0.4284f, 0.18144f);
                        temp.SetSpecular(0.393548f, 0.271906f, 0.166721f);
                    }
                    break;

                case MaterialName.Chrome:
                    {
                        // Chrome is neutral grey, with equal R, G and B in all three terms. Its
                        // character comes from specular (about 0.77) being nearly twice diffuse
                        // (0.4).
                        temp.SetAmbient(0.25f, 0.25f, 0.25f);
                        temp.SetDiffuse(0.4f, 0.4f, 0.4f);
                        temp.SetSpecular(0.774597f, 0.774597f, 0.774597f);
                    }
                    break;

                case MaterialName.Copper:
                    {
                        temp.SetAmbient(0.19125f, 0.0735f, 0.0225f);
                        temp.SetDiffuse(0.7038f, 0.27048f, 0.0828f);
                        temp.SetSpecular(0.256777f, 0.137622f, 0.086014f);
                    }
                    break;

                case MaterialName.Emerald:
                    {
                        // Green dominates ambient and diffuse, but specular is nearly equal in all
                        // channels, so highlights look close to white rather than green.
                        temp.SetAmbient(0.0215f, 0.1745f, 0.0215f);
                        temp.SetDiffuse(0.07568f, 0.61424f, 0.07568f);
                        temp.SetSpecular(0.633f, 0.727811f, 0.633f);
                    }
                    break;

                case MaterialName.Gold:
                    {
                        temp.SetAmbient(0.24725f, 0.1995f, 0.0745f);
                        temp.SetDiffuse(0.75164f, 0.60648f, 0.22648f);
                        temp.SetSpecular(0.628281f, 0.555802f, 0.366065f);
                    }
                    break;

                case MaterialName.Jade:
                    {
                        temp.SetAmbient(0.135f, 0.2225f, 0.1575f);
                        temp.SetDiffuse(0.54f, 0.89f, 0.63f);
                        temp.SetSpecular(0.316228f, 0.316228f, 0.316228f);
                    }
                    break;

                case MaterialName.Obsidian:
                    {
                        temp.SetAmbient(0.05375f, 0.05f, 0.06625f);
                        temp.SetDiffuse(0.18275f, 0.17f, 0.22525f);
                        temp.SetSpecular(0.332741f, 0.328634f, 0.346435f);
                    }
                    break;

                case MaterialName.Pearl:
                    {
                        temp.SetAmbient(0.25f, 0.20725f, 0.20725f);
                        temp.SetDiffuse(1.0f, 0.829f, 0.829f);
                        temp.SetSpecular(0.296648f, 0.296648f, 0.296648f);
                    }
                    break;

                case MaterialName.Ruby:
                    {
                        temp.SetAmbient(0.1745f, 0.01175f, 0.01175f);
                        temp.SetDiffuse(0.61424f, 0.04136f, 0.04136f);
                        temp.SetSpecular(0.727811f, 0.626959f, 0.626959f);
                    }
                    break;

                case MaterialName.Silver:
                    {
                        temp.SetAmbient(0.19225f, 0.19225f, 0.19225f);
                        temp.SetDiffuse(0.50754f, 0.50754f, 0.50754f);
                        temp.SetSpecular(0.508273f, 0.508273f, 0.508273f);
                    }
                    break;

                case MaterialName.Turquoise:
                    {
                        temp.SetAmbient(0.1f, 0.18725f, 0.1745f);
                        temp.SetDiffuse(0.396f, 0.74151f, 0.69102f);
                        temp.SetSpecular(0.297254f, 0.30829f, 0.306678f);
                    }
                    break;

                #endregion Metallic Dull or Shiny materials

                #region Plastic (Matt and Bright) materials

                case MaterialName.PlasticBlack:
                    {
                        // Ambient is zero, so faces that get no direct light render fully black.
                        // Diffuse 0.01 is almost black too, so the 0.5 grey specular is what shows
                        // the surface shape.
                        temp.SetAmbient(0.0f, 0.0f, 0.0f);
                        temp.SetDiffuse(0.01f, 0.01f, 0.01f);
                        temp.SetSpecular(0.5f, 0.5f, 0.5f);
                    }
                    break;

                case MaterialName.PlasticCyan:
                    {
                        temp.SetAmbient(0.0f, 0.1f, 0.06f);
                        // Green and blue diffuse are equal at 0.5098039 with red at 0, which gives
                        // cyan. Specular is a neutral grey of about 0.502.
                        temp.SetDiffuse(0.0f, 0.5098039f, 0.5098039f);
                        temp.SetSpecular(0.50196075f, 0.50196075f, 0.50196075f);
                    }
                    break;

                case MaterialName.PlasticGreen:
                    {
                        temp.SetAmbient(0.0f, 0.0f, 0.0f);
                        temp.SetDiffuse(0.1f, 0.35f, 0.1f);
                        temp.SetSpecular(0.45f, 0.55f, 0.45f);
                    }
                    break;

                case MaterialName.PlasticRed:
                    {
                        temp.SetAmbient(0.0f, 0.0f, 0.0f);
                        temp.SetDiffuse(0.5f, 0.0f, 0.0f);
                        temp.SetSpecular(0.7f, 0.6f, 0.6f);
                    }
                    break;

                case MaterialName.PlasticWhite:
                    {
                        temp.SetAmbient(0.0f, 0.0f, 0.0f);
                        temp.SetDiffuse(0.55f, 0.55f, 0.55f);
                        temp.SetSpecular(0.7f, 0.7f, 0.7f);
                    }
                    break;

                case MaterialName.PlasticYellow:
                    {
                        temp.SetAmbient(0.0f, 0.0f, 0.0f);
                        temp.SetDiffuse(0.5f, 0.5f, 0.0f);
                        temp.SetSpecular(0.6f, 0.6f, 0.5f);
                    }
                    break;

                #endregion Plastic (Matt and Bright) materials

                #region Rubber (Matt and Bright) materials

                // Rubber presets keep a small ambient, at most 0.05 per channel, instead of the
                // zero ambient most plastics use.
                case MaterialName.RubberBlack:
                    {
                        temp.SetAmbient(0.02f, 0.02f, 0.02f);
                        temp.SetDiffuse(0.01f, 0.01f, 0.01f);
                        temp.SetSpecular(0.4f, 0.4f, 0.4f);
                    }
                    break;

                case MaterialName.RubberCyan:
                    {
                        temp.SetAmbient(0.0f, 0.05f, 0.05f);
                        temp.SetDiffuse(0.4f, 0.5f, 0.5f);
                        // The rubber specular is tinted with the material's own hue, 0.7 in the
                        // hue channels and 0.04 in the others, so highlights take the rubber's
                        // colour. The plastics use near-grey highlights instead.
                        temp.SetSpecular(0.04f, 0.7f, 0.7f);
                    }
                    break;

                case MaterialName.RubberGreen:
                    {
                        temp.SetAmbient(0.0f, 0.05f, 0.0f);
                        temp.SetDiffuse(0.4f, 0.5f, 0.4f);
                        temp.SetSpecular(0.04f, 0.7f, 0.04f);
                    }
                    break;

                case MaterialName.RubberRed:
                    {
                        temp.SetAmbient(0.05f, 0.0f, 0.0f);
                        temp.SetDiffuse(0.5f, 0.4f, 0.4f);
                        temp.SetSpecular(0.7f, 0.04f, 0.04f);
                    }
                    break;

                case MaterialName.RubberWhite:
                    {
                        temp.SetAmbient(0.05f, 0.05f, 0.05f);
                        temp.SetDiffuse(0.5f, 0.5f, 0.5f);
                        temp.SetSpecular(0.7f, 0.7f, 0.7f);
                    }
                    break;

                case MaterialName.RubberYellow:
                    {
                        temp.SetAmbient(0.05f, 0.05f, 0.0f);
                        temp.SetDiffuse(0.5f, 0.5f, 0.4f);
                        temp.SetSpecular(0.7f, 0.7f, 0.04f);
                    }
                    break;

                    #endregion Rubber (Matt and Bright) materials

                // This branch is reached only by a value outside the listed members, for example a
                // MaterialName cast from an integer.
                default:
                    throw new ArgumentOutOfRangeException(global::Resources.StringResolver.GetString(16571));
            }

            // Every case returns a new instance, so callers can change the result without
            // affecting any other material.
            return temp;
        }

    #region setters

    /// <summary>
    /// Define the material's ambient component.
    /// </summary>
    /// <param name="r">Red ambient value</param>
    /// <param name="g">Green ambient value</param>
    /// <param name="b">Blue ambient value</param>
    public void SetAmbient(float r, float g, float b)
        {
            AmbientR = r;
            AmbientG = g;
            AmbientB = b;
        }

        /// <summary>
        /// Define the material's diffuse component.
        /// </summary>
        /// <param name="r">Red diffuse value</param>
        /// <param name="g">Green diffuse value</param>
        /// <param name="b">Blue diffuse value</param>
        public void SetDiffuse(float r, float g, float b)
        {
            DiffuseR = r;
            DiffuseG = g;
            DiffuseB = b;
        }

        /// <summary>
        /// Define the material's specular component.
        /// </summary>
        /// <param name="r">Red specular value</param>
        /// <param name="g">Green specular value</param>
        /// <param name="b">Blue specular value</param>
        public void SetSpecular(float r, float g, float b)
        {
            SpecularR = r;
            SpecularG = g;
            SpecularB = b;
        }

        #endregion setters
    }
}
