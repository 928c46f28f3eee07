/*
 * Declares a custom attribute that carries three string values and one integer, which usage sites
 * set through named arguments because the class declares no constructor parameters.
 */
using System;

namespace Belronix.Web.API.v2.Models.Attributes {
    

    /// <summary>
    /// Assembly Quality Attribute that stores descriptive element attribute data for a quality.
    /// </summary>
    public class MetalQualityOptionMetaDataAttribute : Attribute {
        private string _quality;
        public string Quality {
            get { return _quality; }
            set { _quality = value; }
        }

        private string _ringSizeQuality;
        public string RingSizeQuality {
            get { return _ringSizeQuality; }
            set { _ringSizeQuality = value; }
        }



        private string _assemblyQuality;
        public string AssemblyQuality {
            get { return _assemblyQuality; }
            set { _assemblyQuality = value; }
        }

        /// <summary>
        /// Reads zero when a usage site leaves it unset, since an int field starts at zero; the
        /// string properties read null instead.
        /// </summary>
        private int _assemblyPriority;
        public int AssemblyPriority {
            get { return _assemblyPriority; }
            set { _assemblyPriority = value; }
        }
    }
}
