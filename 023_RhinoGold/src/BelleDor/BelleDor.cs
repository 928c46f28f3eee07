/*
 * Data types shaped for XmlSerializer: a product with its materials and sizes, a wrapper around a
 * material list, and a material with a reference, a name and RGB colour parts.
 */
using DevComponents.DotNetBar;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace BelleDor
{
    [XmlRoot("BraverioProduct")]
    public class BraverioProduct
    {
        public string ProductName;
        public string ProductRef;
        public List<Material> Materials;
        public List<string> Sizes;

        public bool[] myArray;

        /// <summary>
        /// Starts the lists and strings empty rather than null, so a fresh product serializes with
        /// empty elements instead of leaving them out.
        /// </summary>
        public BraverioProduct()
        {
            Materials = new List<Material>();
            Sizes = new List<string>();
            ProductName = string.Empty;
            ProductRef = string.Empty;
        }
    }

    [XmlRootAttribute("MaterialListXML")]
    public class MaterialListXML
    {
        public MaterialListXML()
        {
        }
        /// <summary>
        /// Written as one MaterialList element holding Material items; the list stays null until it
        /// is assigned or deserialized.
        /// </summary>
        [XmlArray("MaterialList")]
        [XmlArrayItem("Material", typeof(Material))]
        public List<Material> BarList { get; set; }
    }

    [XmlRootAttribute("Material")]
    public class Material
    {
        public Material()
        {

        }
        
        public string Reference { get; set; }
        public string Name { get; set; }
        public int R { get; set; }
        public int G { get; set; }
        public int B { get; set; }
        public bool grey { get; set; }
        public bool EndOfGroup { get; set; }
    }

}
