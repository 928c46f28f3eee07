/*
 * Preset pairs an arbitrary parameters object with a title, up to three description lines and a
 * 60x60 copy of an image, classifies it by the parameters' runtime type, and stores it with
 * BinaryFormatter in a per-type folder read from RhinoGold settings. GetPresets reads those
 * folders back. The Thumbnail property draws a 100x80 card on each access. ToBasePreset turns head
 * and bezel presets into BasePreset objects. Save, Delete and GetPresets map the type to a folder
 * in the same way, and a file's name is its title plus Extension.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

using EvroTra.Animation;
using EvroTra.Geometry;
using EvroTra.Geometry.Head;
using EvroTra.Presets;

namespace RhinoGold.UI.SelectorDialogs.PresetSelector
{
    /// <summary>
    /// BinaryFormatter writes the whole object graph, including the Bitmap and the runtime type
    /// behind Parameters, so that type must be serializable too or Save returns false.
    /// </summary>
    [Serializable]
    public class Preset
    {
        /// <summary>
        /// Save and Delete append this to Title to form the file name, so the title "Ring" is
        /// stored as "Ring.Preset"; GetPresets does not filter on it and skips only ".PARAMS"
        /// files.
        /// </summary>
        public const string Extension = @".Preset";

        /// <summary>
        /// With all three descriptions empty, the thumbnail draws the image centred at 60x60
        /// instead of shrinking it beside text.
        /// </summary>
        public Preset(object parameters, Bitmap image, string title)
            : this(parameters, image, title, string.Empty, string.Empty, string.Empty)
        {
        }

        public Preset(object parameters, Bitmap image, string title, string desc1, string desc2, string desc3)
        {
            this.Parameters = parameters;
            // The image is stretched to 60x60 whatever its aspect ratio; a null image leaves Image
            // null, which makes the thumbnail blank.
            if (image != null)
                this.Image = new Bitmap(image, new Size(60, 60));
            this.Title = title;
            this.Description1 = desc1;
            this.Description2 = desc2;
            this.Description3 = desc3;
            // Type is classified once, after Parameters is set; assigning Parameters later does
            // not change Type or the folder used by Save and Delete.
            this.CheckType();
        }

        public PresetType Type
        {
            get;
            private set;
        }

        public object Parameters
        {
            get;
            set;
        }

        public Bitmap Thumbnail
        {
            get
            {
                return this.CreateThumbnail();
            }
        }

        public string Title
        {
            get;
            set;
        }

        public string Description1
        {
            get;
            set;
        }

        public string Description2
        {
            get;
            set;
        }

        public string Description3
        {
            get;
            set;
        }

        /// <summary>
        /// Kept private but serialized with the preset, and handed on by ToBasePreset.
        /// </summary>
        Bitmap Image
        {
            get;
            set;
        }

        #region Private Methods
        /// <summary>
        /// Any other parameters type, or null, gives Undefined, which maps to no folder in Save,
        /// Delete or GetPresets.
        /// </summary>
        void CheckType()
        {
            if (this.Parameters is NewBezelParameters)
                this.Type = PresetType.Bezel;
            else if (this.Parameters is HeadObjectParams)
                this.Type = PresetType.Head;
            else if (this.Parameters is AnimationParameters)
                this.Type = PresetType.Animation;
            else
                this.Type = PresetType.Undefined;
        }

        /// <summary>
        /// Builds a new bitmap on every call, so the caller owns and should dispose each result.
        /// </summary>
        Bitmap CreateThumbnail()
        {
            Bitmap thumb = new Bitmap(100, 80);

            // Without an image the result is an empty 100x80 bitmap with no border or text.
            if (this.Image == null)
                return thumb;

            Graphics graph = Graphics.FromImage(thumb);

            // Set some Graphics settings
            graph.SmoothingMode = SmoothingMode.AntiAlias;
            graph.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            // Width and height are reduced by one so the right and bottom edges land on pixels 99
            // and 79, inside the bitmap.
            graph.DrawRectangle(Pens.Black, new Rectangle(new Point(0, 0), new Size(thumb.Width - 1, thumb.Height - 1)));

            FontFamily fontFamily = new FontFamily(IXVANOR.StringHelper.GetTranslation((uint)6238));
            Font font = new Font(fontFamily, 12, FontStyle.Regular, GraphicsUnit.Pixel);
            Font bfont = new Font(fontFamily, 12, FontStyle.Bold, GraphicsUnit.Pixel);

            // Animation presets show no title line, only the image and any descriptions.
            if (this.Type != PresetType.Animation)
                graph.DrawString(this.Title, bfont, Brushes.Black, new Point(1, 1));

            Point imagePoint;
            Bitmap img;

            if (string.IsNullOrEmpty(this.Description1) && string.IsNullOrEmpty(this.Description2) && string.IsNullOrEmpty(this.Description3))
            {
                // With the 60x60 image this gives x = 50 - 30 = 20 and y = 40 - 30 + 5 = 15; the
                // extra 5 pixels push the image down below the title.
                imagePoint = new Point(thumb.Width / 2 - this.Image.Width / 2, thumb.Height / 2 - this.Image.Height / 2 + 5);
                img = this.Image;
            }
            else
            {
                // Shrunk to 40x40 at the left edge, y = 40 - 20 + 5 = 25; the description lines
                // start at x = 42, just right of it, spaced 12 pixels apart to match the 12-pixel
                // font.
                img = new Bitmap(this.Image, new Size(40, 40));
                imagePoint = new Point(1, thumb.Height / 2 - img.Height / 2 + 5);
                graph.DrawString(this.Description1, font, Brushes.Black, new Point(42, 30));
                graph.DrawString(this.Description2, font, Brushes.Black, new Point(42, 42));
                graph.DrawString(this.Description3, font, Brushes.Black, new Point(42, 54));
            }

            graph.DrawImage(img, imagePoint);

            graph.Dispose();

            // Returns a copy of thumb rather than thumb itself.
            return new Bitmap(thumb);

        }
        #endregion

        public bool Save()
        {
            BinaryFormatter formatter = new BinaryFormatter();
            string settingsPath = string.Empty;

            // For Undefined the path stays empty; CreateDirectory then throws and Save returns
            // false without writing anything.
            switch (this.Type)
            {
                case PresetType.Bezel:
                    settingsPath = EvroTra.RhinoGoldSettings.Settings.FolderPresetsBezel;
                    break;
                case PresetType.Head:
                    settingsPath = EvroTra.RhinoGoldSettings.Settings.FolderPresetsHead;
                    break;
                case PresetType.Animation:
                    settingsPath = EvroTra.RhinoGoldSettings.Settings.FolderPresetsAnimation;
                    break;
            }

            if (!Directory.Exists(settingsPath))
            {
                try { Directory.CreateDirectory(settingsPath); }
                catch { return false; }
            }

            try
            {
                // FileMode.Create replaces an existing preset with the same title; a title that is
                // not valid in a file name throws and is reported as false.
                FileStream stream = new FileStream(Path.Combine(settingsPath, this.Title + Preset.Extension), FileMode.Create);
                formatter.Serialize(stream, this);
                stream.Close();
                stream.Dispose();
                return true;
            }
            catch
            {
                return false;
            }
        }

        public void Delete()
        {
            string settingsPath = string.Empty;

            // Uses the same type-to-folder mapping as Save, so it targets the file that Save wrote
            // for this title.
            switch (this.Type)
            {
                case PresetType.Bezel:
                    settingsPath = EvroTra.RhinoGoldSettings.Settings.FolderPresetsBezel;
                    break;
                case PresetType.Head:
                    settingsPath = EvroTra.RhinoGoldSettings.Settings.FolderPresetsHead;
                    break;
                case PresetType.Animation:
                    settingsPath = EvroTra.RhinoGoldSettings.Settings.FolderPresetsAnimation;
                    break;
            }

            string filepath = Path.Combine(settingsPath, this.Title + Preset.Extension);
            if (File.Exists(filepath))
            {
                File.Delete(filepath);
            }
        }

        #region Statics
        /// <summary>
        /// Every file in the type's folder except ".PARAMS" files (a case-sensitive match) is
        /// tried; files that fail to deserialize or yield something other than a Preset are skipped
        /// silently. Undefined returns an empty list.
        /// </summary>
        public static List<Preset> GetPresets(PresetType type)
        {
            var presets = new List<Preset>();
            string directory = string.Empty;

            switch (type)
            {
                case PresetType.Bezel:
                    directory = EvroTra.RhinoGoldSettings.Settings.FolderPresetsBezel;
                    break;
                case PresetType.Head:
                    directory = EvroTra.RhinoGoldSettings.Settings.FolderPresetsHead;
                    break;
                case PresetType.Animation:
                    directory = EvroTra.RhinoGoldSettings.Settings.FolderPresetsAnimation;
                    break;
            }

            if (Directory.Exists(directory))
            {
                var files = Directory.GetFiles(directory);

                foreach (string file in files)
                {
                    string ext = Path.GetExtension(file);
                    if (!File.Exists(file) || ext == ".PARAMS")
                        continue;

                    try
                    {
                        BinaryFormatter bFormatter = new BinaryFormatter();
                        // Type lookups during Deserialize go through PresetBinder.
                        bFormatter.Binder = new PresetBinder();
                        FileStream stream = new FileStream(file, FileMode.Open);
                        object preset = bFormatter.Deserialize(stream);


                        if (!(preset is Preset))
                        {
                            stream.Close();
                            stream.Dispose();
                            continue;
                        }

                        Preset p = (preset as Preset);
                        
                        presets.Add(p);

                        stream.Close();
                        stream.Dispose();
                    }
                    catch { }
                }
            }

            return presets;
        }

        /// <summary>
        /// Returns null for animation or undefined presets. Every head branch converts to
        /// HeadObjectParamsRG5 and wraps a new copy built from it; HeadObjectParameters is first
        /// upgraded through GetNewParams. Bezel parameters are copied through the
        /// NewBezelParameters constructor, so the result never shares the parameter object with the
        /// source preset.
        /// </summary>
        internal static BasePreset ToBasePreset(Preset preset)
        {
            if (preset.Parameters is HeadObjectParameters)
            {
                HeadObjectParameters param = preset.Parameters as HeadObjectParameters;
                HeadObjectParamsRG5 param5 = param.GetNewParams().ToRG5();
                return new HeadPreset(preset.Title, EvroTra.RhinoGoldSettings.Settings.FolderPresetsHead, preset.Image, new HeadObjectParamsRG5(param5), null);
            }
            else if (preset.Parameters is HeadObjectParams)
            {
                HeadObjectParams param = preset.Parameters as HeadObjectParams;
                HeadObjectParamsRG5 param5 = param.ToRG5();
                return new HeadPreset(preset.Title, EvroTra.RhinoGoldSettings.Settings.FolderPresetsHead, preset.Image, new HeadObjectParamsRG5(param5), null);
            }
            else if (preset.Parameters is HeadObjectParamsRG5)
            {
                HeadObjectParamsRG5 param5 = preset.Parameters as HeadObjectParamsRG5;
                return new HeadPreset(preset.Title, EvroTra.RhinoGoldSettings.Settings.FolderPresetsHead, preset.Image, new HeadObjectParamsRG5(param5), null);
            }
            else if (preset.Parameters is NewBezelParameters)
            {
                return new BezelPreset(preset.Title, EvroTra.RhinoGoldSettings.Settings.FolderPresetsBezel, preset.Image, new NewBezelParameters(preset.Parameters as NewBezelParameters), null);
            }
            return null;
        }
        #endregion
    }
}
