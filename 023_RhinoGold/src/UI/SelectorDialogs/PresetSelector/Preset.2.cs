/*
 * A serializable preset pairs a parameter object with a 60x60 copy of an image, a title and three
 * description lines, and it classifies itself by the runtime type of its parameters when it is
 * built. That classification picks the settings folder that Save, Delete and GetPresets use. Each
 * preset is stored as one binary-serialized file named from its title plus the extension. The
 * thumbnail is drawn again on every read as a 100x80 card. ConvertToBase maps head or bezel
 * parameters into the library's preset types.
 */
using System;
using System.Collections.Generic;

#region In/Out
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
#endregion

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Head;

using RGLocalization;

namespace RhinoGold.UI.SelectorDialogs.PresetSelector
{
  [Serializable]
  public class Preset
  {
    /// <summary>
    /// GetPresets compares this to Path.GetExtension with plain string inequality, so the match is
    /// case-sensitive and a file ending in ".preset" is skipped.
    /// </summary>
    public const string Extension = ".Preset";

    public Preset(object parameters, Bitmap image, string title) 
      : this(parameters, image, title, string.Empty, string.Empty, string.Empty)
    {
    }
    
    /// <summary>
    /// The image is stretched to 60x60 whatever its aspect ratio. A null image leaves Image null.
    /// SetType must run after Parameters is assigned, because setting Parameters later does not
    /// update Type.
    /// </summary>
    public Preset(object parameters, Bitmap image, string title, string desc1, string desc2, string desc3)
    {
      Parameters = parameters;

      if(image != null)
        Image = new Bitmap(image, new Size(60, 60));

      Title = title;
      Description1 = desc1;
      Description2 = desc2;
      Description3 = desc3;

      SetType();
    }

    #region Properties

    /// <summary>
    /// Set only by SetType. It decides the folder for saving, deleting and loading, and whether the
    /// thumbnail shows the title.
    /// </summary>
    public PresetType Type { get; private set; }

    public object Parameters { get; set; }
    
    private Bitmap Image { get; set; }
    
    /// <summary>
    /// Every read builds a new bitmap, so callers get a separate image each time.
    /// </summary>
    public Bitmap Thumbnail { get { return CreateThumbnail(); } }

    public string Title { get; set; }

    public string Description1 { get; set; }
    public string Description2 { get; set; }
    public string Description3 { get; set; }

    #endregion

    private void SetType()
    {
      // The checks run in this order. Parameters that match none of them, including null, give
      // Undefined.
      if (Parameters is NewBezelParameters)
        Type = PresetType.Bezel;
      else if (Parameters is HeadObjectParams)
        Type = PresetType.Head;
      else if (Parameters is EvroTra.Animation.AnimationParameters)
        Type = PresetType.Animation;
      else
        Type = PresetType.Undefined;
    }
    
    private Bitmap CreateThumbnail()
    {
      // Preset default size.
      Bitmap backgroundImage = new Bitmap(100, 80);

      // return empty thumbnail if no image given.
      if (Image == null)
        return backgroundImage;

      // SMOOTHING //
      Graphics g = Graphics.FromImage(backgroundImage);
      g.SmoothingMode = SmoothingMode.AntiAlias;
      g.TextRenderingHint = TextRenderingHint.AntiAlias;

      // Preset border
      g.DrawRectangle(Pens.Black,
                         new Rectangle(new Point(0, 0),
                                       new Size(
                                                 backgroundImage.Width - 1,
                                                 backgroundImage.Height - 1
                                               )
                                       )
                      );

      // Text //
      FontFamily fmFont = new FontFamily(Current.FontFamilyName);
      Font fntFont = new Font(fmFont, 12f, FontStyle.Regular, GraphicsUnit.Pixel);

      Font fntFontBig = new Font(fmFont, 12f, FontStyle.Bold, GraphicsUnit.Pixel);

      // Animation presets get no title line, so only the image and descriptions are drawn.
      if (Type != PresetType.Animation)
      {
        // Title
        g.DrawString(Title, fntFontBig, Brushes.Black, new Point(1, 1));
      }

      // Generate Image to Draw to thumbnail      
      Point loubiaPoint;
      Bitmap loubia;

      // The image is centred and then moved down 5 pixels to leave room for the title. With a
      // 60x60 image, x = 50 - 30 = 20 and y = 40 - 30 + 5 = 15, so it covers rows 15 to 74.
      if (string.IsNullOrEmpty(Description1) && string.IsNullOrEmpty(Description2) && string.IsNullOrEmpty(Description3))
      {
        // Only Image
        loubiaPoint = new Point((backgroundImage.Width / 2) - (Image.Width / 2), (backgroundImage.Height / 2) - (Image.Height / 2) + 5);
        loubia = Image;
      }
      else
      {
        // With any description, the image shrinks to 40x40 at x = 1 and y = 40 - 20 + 5 = 25, so
        // it ends at column 40. The text therefore starts at x = 42, in rows 12 pixels apart to
        // match the 12-pixel font.
        loubia = new Bitmap(Image, new Size(40, 40));
        loubiaPoint = new Point(1, (backgroundImage.Height / 2) - (loubia.Height / 2) + 5);

        // Add description
        g.DrawString(Description1, fntFont, Brushes.Black, new Point(42, 30));
        g.DrawString(Description2, fntFont, Brushes.Black, new Point(42, 42));
        g.DrawString(Description3, fntFont, Brushes.Black, new Point(42, 54));
      }
      
      // Add image
      g.DrawImage(loubia, loubiaPoint);

      // Freeeeeee.
      g.Dispose();

      // Returns a new bitmap copied from the drawn canvas.
      return new Bitmap(backgroundImage);
    }
    
    public bool Save()
    {
      BinaryFormatter bf = new BinaryFormatter();
      string path = string.Empty;

      // An Undefined type matches no case and leaves the path empty. Directory.Exists then returns
      // false and CreateDirectory throws, so Save returns false.
      switch (Type)
      {
        case PresetType.Bezel:
          path = RhinoGoldSettings.Settings.FolderPresetsBezel;
          break;

        case PresetType.Head:
          path = RhinoGoldSettings.Settings.FolderPresetsHead;
          break;

        case PresetType.Animation:
          path = RhinoGoldSettings.Settings.FolderPresetsAnimation;
          break;
      }

      if (!Directory.Exists(path))
      {
        try
        {
          DirectoryInfo info = Directory.CreateDirectory(path);
        }
        catch
        {
          return false;
        }
      }

      try
      {
        // FileMode.Create overwrites an existing preset with the same title. A title with
        // characters that are invalid in a file name throws, which is caught and returned as
        // false.
        FileStream fs = new FileStream(Path.Combine(path, Title + Extension), FileMode.Create);

        // The whole object is serialized, including the private 60x60 image, so a loaded preset
        // can rebuild its thumbnail.
        bf.Serialize(fs, this);

        fs.Close();
        fs.Dispose();

        return true;
      }
      catch
      {
        return false;
      }
    }

    /// <summary>
    /// Builds the path the same way Save does, from the current Type and Title. If the title
    /// changed after saving, the file on disk is not found, and the method does nothing when no
    /// file exists.
    /// </summary>
    public void Delete()
    {
      string path = string.Empty;

      switch (Type)
      {
        case PresetType.Bezel:
          path = RhinoGoldSettings.Settings.FolderPresetsBezel;
          break;

        case PresetType.Head:
          path = RhinoGoldSettings.Settings.FolderPresetsHead;
          break;

        case PresetType.Animation:
          path = RhinoGoldSettings.Settings.FolderPresetsAnimation;
          break;
      }

      string fullpath = Path.Combine(path, Title + Extension);

      if (File.Exists(fullpath))
        File.Delete(fullpath);
    }

    #region Static
    
    /// <summary>
    /// Files come back in the order Directory.GetFiles gives them. A missing folder gives an empty
    /// list, and an Undefined type searches with an empty path, which Directory.Exists rejects.
    /// </summary>
    public static List<Preset> GetPresets(PresetType type)
    {
      List<Preset> tempPresets = new List<Preset>();
      string path = string.Empty;

      switch (type)
      {
        case PresetType.Bezel:
          path = RhinoGoldSettings.Settings.FolderPresetsBezel;
          break;

        case PresetType.Head:
          path = RhinoGoldSettings.Settings.FolderPresetsHead;
          break;

        case PresetType.Animation:
          path = RhinoGoldSettings.Settings.FolderPresetsAnimation;
          break;
      }

      if (Directory.Exists(path))
      {
        foreach (string file in Directory.GetFiles(path))
        {
          string extension = Path.GetExtension(file);

          if (File.Exists(file))
          {
            if (extension != Extension)
              continue;

            // Any file that fails to open or deserialize is skipped silently, so one bad file does
            // not stop the others from loading.
            try
            {
              BinaryFormatter fo = new BinaryFormatter();
              fo.Binder = new PresetBinder();
              
              FileStream fs = new FileStream(file, FileMode.Open);
              object obj = fo.Deserialize(fs);

              // A file that holds some other serialized object is closed and skipped.
              if (obj is Preset == false)
              {
                fs.Close();
                fs.Dispose();
                continue;
              }

              Preset tempPreset = obj as Preset;

              // Add
              tempPresets.Add(tempPreset);

              fs.Close();
              fs.Dispose();
            }
            catch
            {
            }
          }
        }
      }

      return tempPresets;
    }
    
    #endregion

    /// <summary>
    /// The parameter types are tested in this order. Each head variant is turned into RG5
    /// parameters and wrapped in a new HeadObjectParamsRG5 for a head preset. Bezel parameters are
    /// copied into a new NewBezelParameters. The folder comes from settings, not from Type.
    /// </summary>
    internal static EvroTra.Presets.BasePreset ConvertToBase(Preset tmp)
    {
      if (tmp.Parameters is HeadObjectParameters)
      {
        var param = (tmp.Parameters as HeadObjectParameters).GetNewParams().ToRG5();
        
        return new EvroTra.Presets.HeadPreset(
                                              tmp.Title,
                                              RhinoGoldSettings.Settings.FolderPresetsHead,
                                              tmp.Image,
                                              new HeadObjectParamsRG5(param),
                                              null);
      }
      else if (tmp.Parameters is HeadObjectParams)
      {
        var param = (tmp.Parameters as HeadObjectParams).ToRG5();

        return new EvroTra.Presets.HeadPreset(
                                              tmp.Title,
                                              RhinoGoldSettings.Settings.FolderPresetsHead,
                                              tmp.Image,
                                              new HeadObjectParamsRG5(param),
                                              null);
      }
      else if (tmp.Parameters is HeadObjectParamsRG5)
      {
        var param = (tmp.Parameters as HeadObjectParamsRG5);
        
        return new EvroTra.Presets.HeadPreset(
                                              tmp.Title,
                                              RhinoGoldSettings.Settings.FolderPresetsHead,
                                              tmp.Image,
                                              new HeadObjectParamsRG5(param),
                                              null);
      }
      else if (tmp.Parameters is NewBezelParameters)
      {
        return new EvroTra.Presets.BezelPreset(
                                                tmp.Title,
                                                RhinoGoldSettings.Settings.FolderPresetsBezel,
                                                tmp.Image,
                                                new NewBezelParameters(tmp.Parameters as NewBezelParameters),
                                                null);
      }

      // Animation parameters, null parameters and any other type reach this line, so callers must
      // handle a null result.
      return null;
    }
  }
}
