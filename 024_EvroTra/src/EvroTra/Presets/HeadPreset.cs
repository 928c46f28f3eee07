/*
 * Stores a head object's parameters and optional main gem settings as a preset, and writes them to
 * XML and reads them back. WriteXml emits a root element named after the preset type. Inside it go
 * the scalar values, then one element per prong and per ring through GeometryCodec, then the gem
 * settings and the preview. Load replaces Parameters and MainGem with fresh objects. It then reads
 * PresetString if that is set, otherwise FilePath, and dispatches each child element by comparing
 * its name with StringTable entries. A failure inside one element only marks the result as
 * corrupted, so values read from the other elements are kept.
 */
using BandGeneration;
using EvroTra.Geometry.Head;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace EvroTra.Presets
{
    /// <summary>
    /// This preset saves parameters of the head object.
    /// </summary>
    public sealed class HeadPreset : BasePreset
    {
        /// <summary>
        /// Parameters of the head object.  
        /// </summary>
        public HeadObjectParamsRG5 Parameters;

        #region predefined gem properties

        /// <summary>
        /// This object specifies standard properties for the main gem.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private MainGemInformation mainGem;

        #endregion

        public HeadPreset(string name, string folder, Bitmap image, HeadObjectParamsRG5 parameters, MainGemInformation gemInformation) : base(name, folder, image, typeof(HeadPreset))
        {
            Parameters = parameters;
            // The gem information is copied through the MainGemInformation constructor; a null
            // argument leaves MainGem unset, so WriteXml then writes no gem section.
            if (gemInformation != null)
                MainGem = new MainGemInformation(gemInformation);
        }

        /// <summary>
        /// Intializes preset object with path to a file.
        /// If the path is invalid, default preset remains.
        /// </summary>
        /// <param name="filePath">file path</param>
        public HeadPreset(string filePath) : base(filePath)
        {
            // The boolean from Load is discarded here; even when reading fails, Load has already
            // replaced Parameters and MainGem with fresh empty objects before it opens the file.
            Load();
            PresetType = this.GetType();
        }

        /// <summary>
        /// Creates head preset with the given parameters.
        /// </summary>
        public HeadPreset(HeadObjectParamsRG5 parameters)
        {
            Parameters = parameters;
            PresetType = this.GetType();
        }
        /// <summary>
        /// Creates empty head preset.
        /// </summary>
        public HeadPreset()
        {
            PresetType = this.GetType();
        }

        /// <summary>
        /// Settings of the main gem.
        /// </summary>
        public MainGemInformation MainGem
        {
            get => mainGem;
            private set => mainGem = value;
        }

        /// <summary>Where the preset is saved.</summary>
        public void SetPath(string path)
        {
            FilePath = path;
        }

        /// <summary>
        /// Initializes preset object from string.
        /// </summary>
        /// <param name="presetString">preset as string.</param>
        public bool LoadFromString(string presetString)
        {
            // A non-empty PresetString makes Load parse this text instead of FilePath, and because
            // it stays set, later Load calls keep using it.
            this.PresetString = presetString;
            return Load();
        }

        internal override bool WriteXml(XmlWriter writer)
        {
            // Nothing at all is written to the writer in this case.
            if (Parameters == null)
                return false;

            writer.WriteStartDocument();
            // Type.ToString gives the namespace-qualified type name, so the root element is named
            // after the full class name.
            writer.WriteStartElement(PresetType.ToString());

            // Convert.ToString turns the bool into "True" or "False" and the ints into digits,
            // which are the forms bool.TryParse and int.TryParse accept in Load.
            writer.WriteElementString(StringTable.Get(31700), Convert.ToString(Parameters.GemInside));

            writer.WriteElementString(StringTable.Get(43696), Convert.ToString(Parameters.NumProngs));
            writer.WriteElementString(StringTable.Get(43715), Convert.ToString(Parameters.NumRings));
            writer.WriteElementString(StringTable.Get(43732), Convert.ToString(Parameters.StraightProngs));

            // Parameters of prongs.
            SaveProngs(writer);

            // Parameters of rings.
            SaveRings(writer);

            // Parameters of the main gem.
            if (MainGem != null)
                if (!MainGem.WriteXml(writer))
                    return false;

            // Load matches children by name rather than by position, so the order of sections
            // written here does not matter for reading back.
            SavePreview(writer);

            writer.WriteEndElement();
            writer.WriteEndDocument();
            // The writer is closed here, so the caller cannot append anything after the preset.
            writer.Close();


            return true;
        }

        protected override bool Load()
        {

            try
            {
                // Elements whose names match no known entry are skipped without setting this flag.
                bool somethingIsCorrupted = false;

                Parameters = new HeadObjectParamsRG5();
                MainGem = new MainGemInformation();

                // A null or empty PresetString selects the file path.
                var xElement = string.IsNullOrEmpty(PresetString) ? XElement.Load(FilePath) : XElement.Parse(PresetString);
                IEnumerable<XElement> xElements = xElement.Elements();

                foreach (var element in xElements)
                {
                    try
                    {
                        int dummy;
                        // The string converts implicitly to an XName with no namespace, so only
                        // unqualified element names match.
                        if (element.Name == StringTable.Get(31700))
                        {
                            // If the element appears twice, each valid value overwrites the last,
                            // so the final valid one wins.
                            if (int.TryParse(element.Value, out dummy))
                                Parameters.GemInside = dummy;
                            else
                                somethingIsCorrupted = true;
                        }

                        else if (element.Name == StringTable.Get(43696))
                        {
                            if (int.TryParse(element.Value, out dummy))
                                Parameters.NumProngs = dummy;
                            else
                                somethingIsCorrupted = true;
                        }

                        else if (element.Name == StringTable.Get(43715))
                        {
                            if (int.TryParse(element.Value, out dummy))
                                Parameters.NumRings = dummy;
                            else
                                somethingIsCorrupted = true;
                        }

                        else if (element.Name == StringTable.Get(43732))
                        {
                            bool dummy3;
                            if (bool.TryParse(element.Value, out dummy3))
                                Parameters.StraightProngs = dummy3;
                            else
                                somethingIsCorrupted = true;
                        }

                        else if (element.Name == StringTable.Get(43761))
                        {
                            // The list is created on the first prong element and each further
                            // prong element appends to it, so repeated entries accumulate.
                            if (Parameters.Prongs == null)
                                Parameters.Prongs = new List<ProngObjParamsRG5>();

                            ProngObjParamsRG5 prong;
                            // The prong that is read is copied through the ProngObjParamsRG5
                            // constructor before it is added, whereas rings are added exactly as
                            // returned.
                            if (GeometryCodec.TryReadProng(element, out prong))
                                Parameters.Prongs.Add(new ProngObjParamsRG5(prong));
                            else
                                somethingIsCorrupted = true;
                        }

                        else if (element.Name == StringTable.Get(43772))
                        {
                            if (Parameters.Rings == null)
                                Parameters.Rings = new List<RingObjParamsRG5>();

                            RingObjParamsRG5 ring;
                            if (GeometryCodec.TryReadRing(element, out ring))
                                Parameters.Rings.Add(ring);
                            else
                                somethingIsCorrupted = true;
                        }
                        else if (element.Name == StringTable.Get(39368))
                        {
                            // Malformed Base64 or image data throws here and is caught below,
                            // which marks the preset as corrupted; `as Bitmap` yields null for an
                            // image that is not a Bitmap.
                            var dc = Convert.FromBase64String(element.Value);
                            Preview = Image.FromStream(new MemoryStream(dc)) as Bitmap;


                        }
                        else if (element.Name == StringTable.Get(39393))
                        {
                            // MainGem is the fresh object created at the start of Load, so gem
                            // data is read into a blank instance.
                            if (!MainGem.ReadXml(element))
                                somethingIsCorrupted = true;
                        }
                    }
                    catch (Exception)
                    {
                        somethingIsCorrupted = true;
                    }
                }

                // The result is true only when every recognized element was parsed successfully.
                return !somethingIsCorrupted;
            }
            catch (Exception)
            {
               
                // This covers a missing file or malformed XML, which fail before any element is
                // read; Parameters and MainGem stay as the fresh empty objects.
                return false;
            }

        }
        /// <summary>
        /// Save rings to the xml preset.
        /// </summary>
        private void SaveRings(XmlWriter writer)
        {
            // Every ring is written under the same element name, and Load maps that name back to
            // the Rings list.
            foreach (var ring in Parameters.Rings)
                GeometryCodec.WriteRing(writer, StringTable.Get(43772), ring);
        }

        /// <summary>
        /// Save prongs to the xml preset.
        /// </summary>
        private void SaveProngs(XmlWriter writer)
        {
            // Prongs share one element name, and Load appends each one back into the Prongs list
            // in file order.
            foreach (var prong in Parameters.Prongs)
                GeometryCodec.WriteProng(writer, StringTable.Get(43761), prong);
        }
    }
}
