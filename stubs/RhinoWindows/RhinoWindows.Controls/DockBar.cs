// Stand-in for RhinoWindows.Controls.DockBar: a host dock bar holding a plug-in's control. Created bars are kept by
// id; showing one opens its control in a plain window.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rhino.PlugIns;

namespace RhinoWindows.Controls
{
    public class DockBar
    {
        static readonly Dictionary<Guid, DockBar> s_bars = new Dictionary<Guid, DockBar>();
        Control _content;
        Form _window;

        public DockBar(PlugIn plugIn, Guid id, string name)
        {
            PlugIn = plugIn;
            Id = id;
            Name = name;
        }

        public PlugIn PlugIn { get; }
        public Guid Id { get; }
        public string Name { get; }
        public DockBarDockLocation DockLocation { get; private set; }

        protected void SetContentControl(Control control)
        {
            _content = control;
        }

        /// <summary>Hiding a caption button is a look of the host's bar; the plain window has none.</summary>
        public bool HideCaptionButton(DockBarCaptionButton button) => true;

        /// <summary>Registers the bar under its id; false when another bar has that id.</summary>
        public bool Create(DockBarCreateOptions options)
        {
            if (s_bars.ContainsKey(Id))
                return false;
            s_bars[Id] = this;
            DockLocation = options.DockLocation;
            if (options.Visible)
                ShowWindow(true);
            return true;
        }

        public static bool DockBarIdInUse(Guid id) => s_bars.ContainsKey(id);

        public static bool Dock(Guid id, DockBarDockLocation location)
        {
            if (!s_bars.TryGetValue(id, out var bar))
                return false;
            bar.DockLocation = location;
            return true;
        }

        public static bool Show(Guid id)
        {
            if (!s_bars.TryGetValue(id, out var bar))
                return false;
            bar.ShowWindow(true);
            return true;
        }

        void ShowWindow(bool show)
        {
            if (_window == null)
            {
                _window = new Form { Text = Name, ShowInTaskbar = false };
                if (_content != null)
                    _window.Controls.Add(_content);
                _window.FormClosing += (s, e) =>
                {
                    if (e.CloseReason == CloseReason.UserClosing)
                    {
                        e.Cancel = true;
                        ((Form)s).Hide();
                    }
                };
            }
            if (show)
                _window.Show();
            else
                _window.Hide();
        }
    }
}
