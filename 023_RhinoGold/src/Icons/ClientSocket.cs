/*
 * Builds the JSON settings payload for the Elements front end from the kernel's material and
 * ring-region libraries. GetElementsSettings collects metal and gem materials and ring regions,
 * and converts each one through a private helper into a data-contract object with a base64
 * thumbnail. It then adds the latest ring region and size and serializes the whole
 * RhinoGoldSettings graph. The data-contract classes fix the JSON key names the front end reads. A
 * serialization failure is traced and yields an empty string rather than an exception.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using IXVANOR.Product;
using IXVANOR.Json;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Materials;
using RhinoGold.Comandos.NewElements;
using RhinoGoldSettings = RhinoGold.Comandos.NewElements.RhinoGoldSettings;

namespace Icons
{
    /// <summary>
    /// Implementación de la lógica de acceso a Elementos de RhinoGold.
    /// </summary>
    class ElementsSettingsClient : IXVANORRhino.Network.ClientSocket
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ElementsSettingsClient"/> class.
        /// </summary>
        /// <param name="product">Producto de IXVANORRhino, este
        /// incluye el kernel para IXVANORRhino que permite ejecutar
        /// comandos de Rhino desde C#.</param>
        public ElementsSettingsClient(IxvanorProductWithKernel product) : base(product)
        { }

        /// <summary>
        /// Obtiene un objeto serializado en json
        /// de la configuración de Elementos para la JS "Html".
        /// </summary>
        /// <returns>
        /// El <see cref="string"/> con el objeto serializado de la configuración.</returns>
        protected override string GetElementsSettings()
        {
            // The indent groups this method's trace lines and is undone just before returning.
            Trace.Indent();
            Trace.WriteLine("GetElementsSettings");
            Trace.Flush();

            RhinoGoldMaterial[] metalMaterials = Kernel.LibraryMaterial.GetMaterialsByFamilyName("Metal");
            RhinoGoldMaterial[] gemMaterials = Kernel.LibraryMaterial.GetMaterialsByFamilyName("Gem");

            // Each array is sized from its library lookup, so every source material gets exactly
            // one slot.
            MaterialInfo[] RGMetalMaterialInfo = new MaterialInfo[metalMaterials.Length];
            int index = 0;
            // The lambda captures index and increments it, so results keep source order; for
            // example, three metals fill slots 0, 1 and 2.
            metalMaterials.ToList().ForEach(m => RGMetalMaterialInfo[index++] = GetRGMaterialInfo(m));

            // The same counter is reused, so it must restart at zero before filling the gem array.
            index = 0;
            MaterialInfo[] rgGemMaterialInfo = new MaterialInfo[gemMaterials.Length];
            gemMaterials.ToList().ForEach(m => rgGemMaterialInfo[index++] = GetRGMaterialInfo(m));

            RhinoGoldSettings settings = new RhinoGoldSettings();
            settings.MetalMaterials = RGMetalMaterialInfo;
            settings.GemMaterials = rgGemMaterialInfo;

            //  Creates all regions data setttings.

            settings.Regions = new Region[Kernel.LibraryRingRegions.Regions.Count];
            // The counter is reset again so that regions start at slot zero.
            index = 0;
            Kernel.LibraryRingRegions.Regions.ToList().ForEach(r => settings.Regions[index++] = GetRGRegionInSettings(r));

            // Default ringregion and size
            settings.RingSize = new RingSize
            {
                Region = Kernel.LibraryRingRegions.GetLatestRingRegionName(),
                Size = Kernel.LibraryRingRegions.GetLatestRingSize()
            };
            Trace.WriteLine("Settings created, serializing data");
            Trace.Flush();
            // Starting from an empty string means a failed Parse returns "" to the caller instead
            // of propagating the exception.
            string json = string.Empty;
            try
            {
                json = Parser.Parse(settings, true);

            }
            catch (Exception ex)
            {
                Trace.WriteLine("Excepcion");
                Trace.WriteLine(ex);
            }
            Trace.WriteLine("Settings serialized");
            Trace.Flush();
            Trace.Unindent();
            Trace.Flush();

            return json;
        }

        #region Gets

        /// <summary>
        /// Copies the material's name and its Guid as text, and encodes its icon bitmap as a base64
        /// string for the "image" key.
        /// </summary>
        private MaterialInfo GetRGMaterialInfo(RhinoGoldMaterial material)
        {
            MaterialInfo info = new MaterialInfo();
            info.Name = material.Name;
            info.Id = material.ID.ToString();

            info.Thumbnail = ImageToBase64.BitmaptoBase64(material.Icon);

            return info;
        }

        private Region GetRGRegionInSettings(RingRegion region)
        {
            System.Drawing.ImageConverter converter = new System.Drawing.ImageConverter();

            Region regionInSettings = new Region();
            regionInSettings.Name = region.Name;
            // Only the keys of the region's size collection are sent, in that collection's
            // enumeration order.
            regionInSettings.Sizes = region.Sizes.Keys.ToArray();
            regionInSettings.Thumbnail = ImageToBase64.BitmaptoBase64(region.Icon);

            return regionInSettings;
        }

        #endregion
    }
}

namespace RhinoGold.Comandos.NewElements
{

    #region Data Objects

    /// <summary>
    /// An empty namespace plus explicit DataMember names give the plain "id", "name" and "image"
    /// keys.
    /// </summary>
    [DataContract(Namespace = "")]
    public class MaterialInfo
    {
        [DataMember(Name = "id")]
        public string Id;
        [DataMember(Name = "name")]
        public string Name;
        [DataMember(Name = "image")]
        public string Thumbnail;

    }

    [DataContract(Namespace = "")]
    public class Region
    {
        [DataMember(Name = "name")]
        public string Name;
        [DataMember(Name = "sizes")]
        public string[] Sizes;

        [DataMember(Name = "image")]
        public string Thumbnail;
    }

    /// <summary>
    /// Implementing IExtensibleDataObject lets DataContract serialization keep unrecognized members
    /// in ExtensionData on a round trip.
    /// </summary>
    [DataContract(Namespace = "")]
    class RhinoGoldSettings : IExtensibleDataObject
    {
        [DataMember(Name = "gemMaterials")]
        internal MaterialInfo[] GemMaterials;

        [DataMember(Name = "metalMaterials")]
        internal MaterialInfo[] MetalMaterials;

        [DataMember(Name = "regions")]
        internal Region[] Regions;
        [DataMember(Name = "defaultRingSize")]
        internal RingSize RingSize;
        public ExtensionDataObject ExtensionData { get; set; }
    }


    /// <summary>
    /// Carries the rgp, rgpz and 3dm paths plus a material string under the JSON keys listed below.
    /// </summary>
    [DataContract(Namespace = "")]
    public class SavedModelSettings
    {
        [DataMember(Name = "pathRGP")]
        public string pathRGP;

        [DataMember(Name = "pathRGPZ")]
        public string pathRGPZ;

        [DataMember(Name = "material")]
        public string material;

        [DataMember(Name = "path3dm")]
        public string path3dm;
    }

    #endregion
}
