using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using EvroTra.Tools;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Render;

namespace EvroTra.Materials
{
    /// <summary>
    /// Texture settings for a material: an image, a blend strength and tiling repeats along U, V
    /// and W. Stored as XML child elements and turned into a Rhino render texture on demand.
    /// </summary>
    public class RhinoGoldTexture
    {
        #region Private Static Fields

        private const string _IMAGE = "Image";
        private const string _PERCENTAGE = "Percentage";
        private const string _TEXTUREREPEATU = "TextureRepeatU";
        private const string _TEXTUREREPEATV = "TextureRepeatV";
        private const string _TEXTUREREPEATW = "TextureRepeatW";
        private const string _MAPPINGTYPE = "MappingType";

        #endregion Private Static Fields

        #region Private Fields

        private readonly string _id;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RhinoGoldTexture">EvroTra.Materials.RhinoGoldTexture</see> class.
        /// </summary>
        public RhinoGoldTexture()
        {
            // Each instance gets its own identifier, which names its temporary PNG file, so copies
            // never share a file name. Blend and repeats default to 1.0, meaning full strength and
            // one tile per unit.
            _id = Guid.NewGuid().ToString();
            Percentage = 1.0;
            TextureRepeatU = 1.0;
            TextureRepeatV = 1.0;
            TextureRepeatW = 1.0;
        }

        #endregion Public Constructors

        #region Private Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RhinoGoldTexture">EvroTra.Materials.RhinoGoldTexture</see> class with another texture as reference.
        /// </summary>
        /// <param name="texture">The texture to be copied.</param>
        /// <seealso cref="EvroTra.Materials.RhinoGoldTexture"/>
        private RhinoGoldTexture(RhinoGoldTexture texture)
            : this()
        {
            // The copy gets its own Bitmap, so disposing or editing one texture's image leaves the
            // other untouched. The identifier is new, not copied.
            if (texture.Image != null)
                Image = new Bitmap(texture.Image);
            Percentage = texture.Percentage;
            TextureRepeatU = texture.TextureRepeatU;
            TextureRepeatV = texture.TextureRepeatV;
            TextureRepeatW = texture.TextureRepeatW;
            MappingType = texture.MappingType;
        }

        #endregion Private Constructors

        #region Xml Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RhinoGoldTexture"/> class.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="culture">The culture.</param>
        public RhinoGoldTexture(XElement element, CultureInfo culture)
            : this()
        {
            // Child elements are matched by name in any order. Unknown names are ignored, and
            // values that fail to parse keep their defaults.
            foreach (var texture in element.Elements())
            {
                double value;
                if (texture.Name == _PERCENTAGE)
                {
                    if (double.TryParse(texture.Value, NumberStyles.Float, culture, out value))
                        Percentage = value;
                }
                else if (texture.Name == _TEXTUREREPEATU)
                {
                    if (double.TryParse(texture.Value, NumberStyles.Float, culture, out value))
                        TextureRepeatU = value;
                }
                else if (texture.Name == _TEXTUREREPEATV)
                {
                    if (double.TryParse(texture.Value, NumberStyles.Float, culture, out value))
                        TextureRepeatV = value;
                }
                else if (texture.Name == _TEXTUREREPEATW)
                {
                    if (double.TryParse(texture.Value, NumberStyles.Float, culture, out value))
                        TextureRepeatW = value;
                }
                else if (texture.Name == _MAPPINGTYPE)
                {
                    // The stored integer is cast straight to the enum, so a number with no
                    // matching member still becomes a MappingType value.
                    int intMappingType;
                    if (int.TryParse(texture.Value, NumberStyles.Integer, culture, out intMappingType))
                        MappingType = (TextureMappingType)intMappingType;
                }
                else if (texture.Name == _IMAGE)
                {
                    // Unlike the numeric fields, a bad Base64 string throws here. If the decoded
                    // data does not yield a Bitmap, the "as" cast leaves Image null.
                    var imageBytes = Convert.FromBase64String(texture.Value);
                    Image = System.Drawing.Image.FromStream(new MemoryStream(imageBytes)) as Bitmap;
                }
            }
        }

        #endregion Xml Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets the image.
        /// </summary>
        /// <value>The image.</value>
        public Bitmap Image { get; set; }

        /// <summary>
        /// Gets or sets the percentage.
        /// </summary>
        /// <value>The percentage.</value>
        public double Percentage { get; set; }

        /// <summary>
        /// Gets or sets the texture repeat U.
        /// </summary>
        /// <value>The texture repeat U.</value>
        public double TextureRepeatU { get; set; }

        /// <summary>
        /// Gets or sets the texture repeat V.
        /// </summary>
        /// <value>The texture repeat V.</value>
        public double TextureRepeatV { get; set; }

        /// <summary>
        /// Gets or sets the texture repeat W.
        /// </summary>
        /// <value>The texture repeat W.</value>
        public double TextureRepeatW { get; set; }

        /// <summary>
        /// Gets or sets the type of the mapping.
        /// </summary>
        /// <value>The type of the mapping.</value>
        public TextureMappingType MappingType { get; set; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// The file is looked up first by the bare identifier name, relative to the current
        /// directory. If that is absent, the image is saved into the temporary folder and
        /// registered with the active document. Image must not be null at that point.
        /// </summary>
        public Texture GetTexture()
        {
            string filePath = _id + ".png";
            if (!File.Exists(filePath))
            {
                filePath = Path.Combine(RhinoGoldSettings.Settings.FolderTemporal, filePath);
                Image.Save(filePath);
                Rhino.RhinoDoc.ActiveDoc.Bitmaps.AddBitmap(filePath, false);
            }
            // Tiling comes from scaling the UVW transform. For example, TextureRepeatU = 3 with
            // Repeat wrapping tiles the image three times across U.
            var texture = new Texture
            {
                FileName = filePath,
                UvwTransform = Transform.Scale(Plane.WorldXY, TextureRepeatU, TextureRepeatV, TextureRepeatW),
                WrapU = TextureUvwWrapping.Repeat,
                WrapV = TextureUvwWrapping.Repeat,
                WrapW = TextureUvwWrapping.Repeat
            };
            // Percentage is passed as the first blend value, so 1.0 is full strength and 0.5 is
            // half.
            texture.SetAlphaBlendValues(Percentage, 1.0, 1.0, 0.0, 0.0);
            return texture;
        }

        /// <summary>
        /// Writes the specified data to a XML element.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="culture">The culture.</param>
        /// <param name="tag">The element name.</param>
        public void Write(XmlWriter writer, CultureInfo culture, string tag)
        {
            writer.WriteStartElement(tag);
            // Image is serialised first as Base64 of the bytes from Graphical.ToByteArray. The XML
            // constructor decodes it back through Image.FromStream.
            writer.WriteElementString(_IMAGE, Convert.ToBase64String(Tools.Graphical.ToByteArray(Image)));
            writer.WriteElementString(_PERCENTAGE, Convert.ToString(Percentage, culture));
            writer.WriteElementString(_TEXTUREREPEATU, Convert.ToString(TextureRepeatU, culture));
            writer.WriteElementString(_TEXTUREREPEATV, Convert.ToString(TextureRepeatV, culture));
            writer.WriteElementString(_TEXTUREREPEATW, Convert.ToString(TextureRepeatW, culture));
            writer.WriteElementString(_MAPPINGTYPE, Convert.ToString((int)MappingType, culture));
            writer.WriteEndElement();
        }
        /// <summary>
        /// Creates a new <see cref="EvroTra.Materials.RhinoGoldTexture"/> that is a copy of the current instance.
        /// </summary>
        /// <returns>A new <see cref="EvroTra.Materials.RhinoGoldTexture"/> that is a copy of this instance.</returns>
        public RhinoGoldTexture Duplicate()
        {
            return new RhinoGoldTexture(this);
        }

        #endregion Public Methods
    }
}
