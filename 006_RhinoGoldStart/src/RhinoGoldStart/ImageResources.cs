namespace RhinoGoldStart {

  /// <summary>
  /// Strongly typed access to the start screen's images and texts (ImageResources.resx).
  /// </summary>
  internal class ImageResources {

    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;

    internal static global::System.Resources.ResourceManager ResourceManager {
      get {
        if (object.ReferenceEquals(resourceMan, null)) {
          resourceMan = new global::System.Resources.ResourceManager("RhinoGoldStart.ImageResources", typeof(ImageResources).Assembly);
        }
        return resourceMan;
      }
    }

    /// <summary>
    /// Looks up a localized string similar to Do you want to reset the RhinoGold UI?.
    /// </summary>
    internal static string Do_you_want_to_reset_the_RhinoGold_UI_ {
      get {
        return ResourceManager.GetString("Do_you_want_to_reset_the_RhinoGold_UI_", resourceCulture);
      }
    }

    /// <summary>
    /// Looks up a localized string similar to Install directory cannot be dropbox.
    /// </summary>
    internal static string Install_directory_cannot_be_dropbox {
      get {
        return ResourceManager.GetString("Install_directory_cannot_be_dropbox", resourceCulture);
      }
    }

    /// <summary>
    /// Looks up a localized string similar to Language: {0}.
    /// </summary>
    internal static string Language {
      get {
        return ResourceManager.GetString("Language", resourceCulture);
      }
    }

    /// <summary>
    /// Looks up a localized string similar to RhinoGold 5.
    /// </summary>
    internal static string RhinoGold_5 {
      get {
        return ResourceManager.GetString("RhinoGold_5", resourceCulture);
      }
    }

    /// <summary>
    /// Looks up a localized string similar to Copyright {0}.
    /// </summary>
    internal static string StartUp_Copyright {
      get {
        return ResourceManager.GetString("StartUp_Copyright", resourceCulture);
      }
    }

    /// <summary>
    /// Looks up a localized string similar to {0} Version {1}.
    /// </summary>
    internal static string Version_X {
      get {
        return ResourceManager.GetString("Version_X", resourceCulture);
      }
    }

    internal static System.Drawing.Bitmap logo_blog_hover {
      get {
        object obj = ResourceManager.GetObject("logo_blog_hover", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    internal static System.Drawing.Bitmap logo_blog_normal {
      get {
        object obj = ResourceManager.GetObject("logo_blog_normal", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    internal static System.Drawing.Bitmap logo_facebook_hover {
      get {
        object obj = ResourceManager.GetObject("logo_facebook_hover", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    internal static System.Drawing.Bitmap logo_facebook_normal {
      get {
        object obj = ResourceManager.GetObject("logo_facebook_normal", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    internal static System.Drawing.Bitmap logo_twitter_hover {
      get {
        object obj = ResourceManager.GetObject("logo_twitter_hover", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    internal static System.Drawing.Bitmap logo_twitter_normal {
      get {
        object obj = ResourceManager.GetObject("logo_twitter_normal", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    internal static System.Drawing.Bitmap logo_vimeo_hover {
      get {
        object obj = ResourceManager.GetObject("logo_vimeo_hover", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    internal static System.Drawing.Bitmap logo_vimeo_normal {
      get {
        object obj = ResourceManager.GetObject("logo_vimeo_normal", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    internal static System.Drawing.Bitmap logo_youtube_hover {
      get {
        object obj = ResourceManager.GetObject("logo_youtube_hover", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    internal static System.Drawing.Bitmap logo_youtube_normal {
      get {
        object obj = ResourceManager.GetObject("logo_youtube_normal", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    internal static System.Drawing.Bitmap startup_rg60_background_2 {
      get {
        object obj = ResourceManager.GetObject("startup_rg60_background_2", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    internal static System.Drawing.Bitmap startup_rg60_optionsbg_hover2 {
      get {
        object obj = ResourceManager.GetObject("startup_rg60_optionsbg_hover2", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    internal static System.Drawing.Bitmap startup_rg60_optionsbg_normal {
      get {
        object obj = ResourceManager.GetObject("startup_rg60_optionsbg_normal", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }
  }
}
