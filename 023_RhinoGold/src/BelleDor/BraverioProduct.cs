using System.Collections.Generic;
using System.IO.Compression;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace BelleDor
{
    /// <summary>
    /// Class containing all the informations of a Braverio product
    /// </summary>
    [XmlRoot("BraverioProduct")]
    public class BraverioProduct
    {
        /// <summary>
        /// Name of the product
        /// </summary>
        public string ProductName;

        /// <summary>
        /// Global material refeence
        /// </summary>
        public string ProductRef;

        /// <summary>
        /// Materials
        /// </summary>
        public List<Material> Materials;

        /// <summary>
        ///  Sizes
        /// </summary>
        public List<string> Sizes;


        public bool[] myArray;

        /// <summary>
        /// Default constructor
        /// </summary>
        public BraverioProduct()
        {
            // XmlSerializer runs this public parameterless constructor before reading, so any
            // element absent from the file keeps these defaults instead of null. Items read from
            // the file are added to these lists.
            Materials = new List<Material>();
            // Sizes and Materials keep their list order through save and load; nothing here sorts
            // them.
            Sizes = new List<string>();
            // Empty strings, unlike null, are still written out as empty elements, so a saved
            // product always carries ProductName and ProductRef.
            ProductName = string.Empty;
            ProductRef = string.Empty;
        }
    }
    /// <summary>
    /// List of Braverio materials
    /// </summary>
    [XmlRoot("MaterialListXML")]
    public class MaterialListXML
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public MaterialListXML()
        {
        }

        /// <summary>
        /// Materials
        /// </summary>
        [XmlArray("MaterialList")]
        [XmlArrayItem(typeof(Material), ElementName = "Material")]
        public List<Material> BarList { get; set; }
    }

    /// <summary>
    /// Braverio material
    /// </summary>
    [XmlRoot("Material")]
    public class Material
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public Material()
        {
        }

        /// <summary>
        /// Material reference
        /// </summary>
        public string Reference { get; set; }

        /// <summary>
        /// Name of the material
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Red component of the color
        /// </summary>
        [XmlElement("R")]
        public int Red { get; set; }

        /// <summary>
        /// Green component of the color
        /// </summary>
        [XmlElement("G")]
        public int Green { get; set; }

        /// <summary>
        /// Blue component of the color
        /// </summary>
        [XmlElement("B")]
        public int Blue { get; set; }

        /// <summary>
        /// Grey material
        /// </summary>
        [XmlElement("grey")]
        public bool IsGrey { get; set; }

        /// <summary>
        /// Last material of its group
        /// </summary>
        public bool EndOfGroup { get; set; }
    }
}
