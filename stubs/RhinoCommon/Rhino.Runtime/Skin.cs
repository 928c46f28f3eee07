// Stand-in for the CAD host SDK's Rhino.Runtime.Skin: an application skin (its title and main icon in place of the
// host's own), created and loaded by the host (stubs/RhinoHost) through Rhino.Runtime.HostUtils.LoadSkin.
using System.Drawing;

namespace Rhino.Runtime
{
    public abstract class Skin
    {
        /// <summary>The skin the host loaded, or null.</summary>
        public static Skin ActiveSkin { get; private set; }

        /// <summary>The skin's own settings.</summary>
        public Rhino.PlugIns.PersistentSettings Settings { get; } = new Rhino.PlugIns.PersistentSettings();

        /// <summary>The name the host shows in its title bar; null keeps the host's own.</summary>
        protected virtual string ApplicationName
        {
            get { return null; }
        }

        /// <summary>The main window's icon; null keeps the host's own.</summary>
        protected virtual Bitmap MainRhinoIcon
        {
            get { return null; }
        }

        protected virtual void OnBeginLoadSkin()
        {
        }

        protected virtual void OnEndLoadSkin()
        {
        }

        /// <summary>Called by the host after each plug-in it loads.</summary>
        protected virtual void OnEndLoadPlugIn()
        {
        }

        /// <summary>Loads the skin as the host does: it becomes the active skin, and its title and icon are read.</summary>
        internal string Load(out Bitmap icon)
        {
            ActiveSkin = this;
            OnBeginLoadSkin();
            var title = ApplicationName;
            icon = MainRhinoIcon;
            OnEndLoadSkin();
            return title;
        }

        internal void EndLoadPlugIn()
        {
            OnEndLoadPlugIn();
        }
    }
}
