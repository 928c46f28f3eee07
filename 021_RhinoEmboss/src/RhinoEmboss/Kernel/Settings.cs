/*
 * Keeps the last-used embossing options in static fields, and each setter writes its value as text
 * through Register.SaveOnCu. LoadValues reads every key back and parses it into the fields. Until
 * LoadValues is called, the getters return type defaults: 0, false, or the enum member whose value
 * is 0. Enum values are stored as integers and cast back without checking that the number names a
 * defined member.
 */
using RhinoEmboss.Kernel.Tools;

namespace RhinoEmboss.Kernel
{
    public static class Settings
    {
        #region Constants
        /// <summary>
        /// Storage keys; after renaming one, LoadValues no longer finds values saved under the old
        /// key.
        /// </summary>
        private const string ki_SETTINGS_SHOWBBOX = "Project-ShowBoundingBox";
        private const string ki_SETTINGS_THICKNESS = "Project-MeshThickness";
        private const string ki_SETTINGS_ZDISTANCE = "Project-ZDistance";
        private const string ki_SETTINGS_LASTX = "Project-LastX";
        private const string ki_SETTINGS_LASTY = "Project-LastY";
        private const string ki_SETTINGS_NURBS = "Project-GenerateNURBS";
        private const string ki_SETTINGS_VISUALASSISTANT = "VisualAssistant";
        private const string ki_SETTINGS_FACTORRESOLUTION = "Project-LastFactorResolution";
        private const string ki_SETTINGS_PROJECTPOSITION = "Project-LastProjectPosition";
        private const string ki_SETTINGS_CAPPTYPE = "Project-LastCapType";
        private const string ki_SETTINGS_MATERIALNAME = "Project-LastMaterialName";
        private const string ki_SETTINGS_DELETEBASE = "Project-LastDeleteBase";
        
        #endregion Constants

        #region Private Members
        /// <summary>
        /// Backing fields hold the in-memory copy, and the getters never read storage.
        /// </summary>
        private static double mi_MeshTickness;
        private static double mi_ZDistance;
        private static double mi_LastX;
        private static double mi_LastY;
        private static int mi_LastFactorResolution;
        private static ProjectPosition mi_LastProjectPosition;
        private static ProjectCapType mi_LastCapType;
        private static OpenGL.OpenGLMaterial.MaterialName mi_LastMaterialName;
        private static bool mb_DeleteBase;
        private static bool mb_ShowBoundingBox;
        private static bool mb_NURBS;
        private static bool mb_VisualAssistant;
        #endregion Private Members

        #region Properties
        public static bool ShowBoundingBox
        {
            get { return mb_ShowBoundingBox; }
            set
            {
                mb_ShowBoundingBox = value;
                // Each setter updates the field first, then persists it, and every property below
                // follows the same pattern.
                WriteToCU(ki_SETTINGS_SHOWBBOX, value);
            }
        }

        public static double LastMeshThickness
        {
            get { return mi_MeshTickness; }
            set
            {
                mi_MeshTickness = value;
                WriteToCU(ki_SETTINGS_THICKNESS, value);
            }
        }

        public static double LastZDistance
        {
            get { return mi_ZDistance; }
            set
            {
                mi_ZDistance = value;
                WriteToCU(ki_SETTINGS_ZDISTANCE, value);
            }
        }

        public static double LastX
        {
            get { return mi_LastX; }
            set
            {
                mi_LastX = value;
                WriteToCU(ki_SETTINGS_LASTX, value);
            }
        }

        public static double LastY
        {
            get { return mi_LastY; }
            set
            {
                mi_LastY = value;
                WriteToCU(ki_SETTINGS_LASTY, value);
            }
        }

        public static bool GenerateNURBS
        {
            get { return mb_NURBS; }
            set
            {
                mb_NURBS = value;
                WriteToCU(ki_SETTINGS_NURBS, value);
            }
        }

        public static bool VisualAssistant
        {
            get { return mb_VisualAssistant; }
            set
            {
                mb_VisualAssistant = value;
                WriteToCU(ki_SETTINGS_VISUALASSISTANT, value);
            }
        }

        public static int LastFactorResolution
        {
            get { return mi_LastFactorResolution; }
            set
            {
                mi_LastFactorResolution = value;
                WriteToCU(ki_SETTINGS_FACTORRESOLUTION, value);
            }
        }

        public static ProjectPosition LastProjectPosition
        {
            get { return mi_LastProjectPosition; }
            set
            {
                mi_LastProjectPosition = value;
                // Stored as the enum's integer, so renumbering ProjectPosition would change what
                // saved numbers load as.
                WriteToCU(ki_SETTINGS_PROJECTPOSITION, (int)value);
            }
        }

        public static ProjectCapType LastCapType
        {
            get { return mi_LastCapType; }
            set
            {
                mi_LastCapType = value;
                WriteToCU(ki_SETTINGS_CAPPTYPE, (int)value);
            }
        }

        public static OpenGL.OpenGLMaterial.MaterialName LastMaterialName
        {
            get { return mi_LastMaterialName; }
            set
            {
                mi_LastMaterialName = value;
                WriteToCU(ki_SETTINGS_MATERIALNAME, (int)value);
            }            
        }

        public static bool LastDeleteBase
        {
            get { return mb_DeleteBase; }
            set
            {
                mb_DeleteBase = value;
                WriteToCU(ki_SETTINGS_DELETEBASE, value);
            }
        }
        #endregion Properties

        #region Private Methods

        /// <summary>
        /// If the stored text does not parse, TryParse sets result to 0 and that is returned, so an
        /// unparsable value reads the same as a saved 0. The number is written with ToString and
        /// read here with TryParse, and both use the current culture.
        /// </summary>
        private static double ReadDoubleFromCU(string key)
        {
            double result;
            bool done;

            done = double.TryParse(Register.LoadOnCu(key), out result);
            return result;
        }

        private static int ReadIntFromCU(string key)
        {
            int result;
            bool done;

            done = int.TryParse(Register.LoadOnCu(key), out result);
            return result;
        }

        /// <summary>
        /// bool.TryParse accepts "True" and "False" in any case, which matches what bool.ToString
        /// writes; any other text gives false.
        /// </summary>
        private static bool ReadBoolFromCU(string key)
        {
            bool result;
            bool done;

            done = bool.TryParse(Register.LoadOnCu(key), out result);
            return result;
        }

        /// <summary>
        /// Every value is saved as its ToString text, and enums arrive here already cast to int, so
        /// the number is saved, not the member name.
        /// </summary>
        private static void WriteToCU(string key, object value)
        {
            Register.SaveOnCu(key, value.ToString());
        }
        #endregion Private Methods

        #region Public Methods
        /// <summary>
        /// Assigns the fields directly rather than through the setters, so loading does not write
        /// the values back. Call it before relying on any property.
        /// </summary>
        public static void LoadValues()
        {
            mb_ShowBoundingBox = ReadBoolFromCU(ki_SETTINGS_SHOWBBOX);
            mi_MeshTickness = ReadDoubleFromCU(ki_SETTINGS_THICKNESS);
            mi_ZDistance = ReadDoubleFromCU(ki_SETTINGS_ZDISTANCE);
            mi_LastX = ReadDoubleFromCU(ki_SETTINGS_LASTX);
            mi_LastY = ReadDoubleFromCU(ki_SETTINGS_LASTY);
            mi_LastFactorResolution = ReadIntFromCU(ki_SETTINGS_FACTORRESOLUTION);
            mi_LastProjectPosition = (ProjectPosition)ReadIntFromCU(ki_SETTINGS_PROJECTPOSITION);
            mi_LastMaterialName = (OpenGL.OpenGLMaterial.MaterialName)ReadIntFromCU(ki_SETTINGS_MATERIALNAME);
            mb_DeleteBase = ReadBoolFromCU(ki_SETTINGS_DELETEBASE);
            mb_NURBS = ReadBoolFromCU(ki_SETTINGS_NURBS);
            mb_VisualAssistant = ReadBoolFromCU(ki_SETTINGS_VISUALASSISTANT);
            mi_LastCapType = (ProjectCapType)ReadIntFromCU(ki_SETTINGS_CAPPTYPE);
        }
        #endregion Public Methods
    }
}
