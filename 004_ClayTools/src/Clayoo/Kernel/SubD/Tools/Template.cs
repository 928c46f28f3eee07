using System.Collections.Generic;
using System.Linq;

using Rhino;
using Rhino.DocObjects;
using Rhino.Collections;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.Render;

using ClayKernel;

using IXVANORGlobal = LocalizationGlobal.Localization.Localize;

namespace Clayoo.Kernel.SubD.Tools
{
    /// <summary>
    /// Describes a mesh template.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "MeshTemplate")]
    public class Template : System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Gets or sets template name.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Name")]
        public string Name;

        /// <summary>
        /// Gets or sets template parameters.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Parameters")]
        public TemplateParameters[] Items;

        #region IExtensibleDataObject Members

        /// <summary>
        /// Holds members of a stored template that this class does not declare, so they survive a
        /// read and write round trip.
        /// </summary>
        private System.Runtime.Serialization.ExtensionDataObject extensionData;

        /// <summary>
        /// Gets or sets an System.Runtime.Serialization.ExtensionDataObject containing additional deserialized data.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
        }

        #endregion
    }

    /// <summary>
    /// Describes a named set of vertex indices of a mesh template.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "MeshTemplateParameters")]
    public class TemplateParameters : System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Gets or sets parameter name.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Name")]
        public string Name;

        /// <summary>
        /// Gets or sets vertex indices.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "VerticesIndexs")]
        public int[] Values;

        /// <summary>
        /// Initializes a new instance of the <see cref="TemplateParameters"/> class.
        /// </summary>
        /// <param name="name">Parameter name.</param>
        /// <param name="values">Vertex indices.</param>
        public TemplateParameters(string name, IEnumerable<int> values)
        {
            Name = name;
            // ToArray copies the sequence, so later changes to the caller's collection do not
            // reach the template; a null sequence throws ArgumentNullException.
            Values = values.ToArray();
        }

        #region IExtensibleDataObject Members

        /// <summary>
        /// Holds unknown members of stored parameters so they are written back unchanged when the
        /// template is saved again.
        /// </summary>
        private System.Runtime.Serialization.ExtensionDataObject extensionData;

        /// <summary>
        /// Gets or sets an System.Runtime.Serialization.ExtensionDataObject containing additional deserialized data.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
        }

        #endregion
    }
}
