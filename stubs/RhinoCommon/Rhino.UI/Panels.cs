// Stand-in for the CAD host SDK's Rhino.UI.Panels: dockable panels. A registered panel's control is created when
// the panel is first opened and shown in a window of its own (the host has no dock bars).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Rhino.PlugIns;

namespace Rhino.UI
{
    public static class Panels
    {
        class PanelInfo
        {
            public Type Type;
            public string Caption;
            public Icon Icon;
            public Form Window;
        }

        static readonly Dictionary<Guid, PanelInfo> s_panels = new Dictionary<Guid, PanelInfo>();

        /// <summary>Registers the panel under its class's Guid. A host loads a plug-in once: a panel registered again (a
        /// new host run in the same process) closes the earlier one's window, as the earlier host's exit would.</summary>
        public static void RegisterPanel(PlugIn plugin, Type panelType, string caption, Icon icon)
        {
            if (s_panels.TryGetValue(panelType.GUID, out PanelInfo old) && old.Window != null && !old.Window.IsDisposed)
            {
                old.Window.Hide();
                old.Window.Dispose();
            }
            s_panels[panelType.GUID] = new PanelInfo { Type = panelType, Caption = caption, Icon = icon };
        }

        public static void OpenPanel(Guid panelId)
        {
            if (!s_panels.TryGetValue(panelId, out PanelInfo info))
                return;
            if (info.Window == null || info.Window.IsDisposed)
            {
                var control = (Control)Activator.CreateInstance(info.Type);
                control.Dock = DockStyle.Fill;
                info.Window = new Form { Text = info.Caption, ShowInTaskbar = false };
                if (info.Icon != null)
                    info.Window.Icon = info.Icon;
                info.Window.FormClosing += (s, e) =>
                {
                    if (e.CloseReason == CloseReason.UserClosing)
                    {
                        e.Cancel = true;
                        ((Form)s).Hide();
                    }
                };
                info.Window.Controls.Add(control);
            }
            info.Window.Show();
            info.Window.Activate();
        }

        public static bool IsPanelVisible(Guid panelId)
        {
            return s_panels.TryGetValue(panelId, out PanelInfo info) && info.Window != null && !info.Window.IsDisposed && info.Window.Visible;
        }

        /// <summary>Whether the panel is shown; the stand-in shows each panel in its own window, so a shown panel is
        /// always its window's selected tab.</summary>
        public static bool IsPanelVisible(Guid panelId, bool isSelectedTab)
        {
            return IsPanelVisible(panelId);
        }

        /// <summary>The open panel of this class (the document does not matter: the host has one).</summary>
        public static T GetPanel<T>(RhinoDoc doc) where T : class
        {
            return GetPanel(typeof(T).GUID) as T;
        }

        /// <summary>The panel's control while its window is open.</summary>
        public static object GetPanel(Guid panelId)
        {
            PanelInfo info;
            if (!s_panels.TryGetValue(panelId, out info) || info.Window == null || info.Window.IsDisposed || info.Window.Controls.Count == 0)
                return null;
            return info.Window.Controls[0];
        }

        /// <summary>Opens the panel (the stand-in shows each panel in its own window, so there are no tabs to share).</summary>
        public static bool OpenPanelAsSibling(Guid panelId, Guid siblingPanelId)
        {
            OpenPanel(panelId);
            return true;
        }

        /// <summary>Closes the panel of that type.</summary>
        public static void ClosePanel(Type panelType)
        {
            ClosePanel(panelType.GUID);
        }

        public static void ClosePanel(Guid panelId)
        {
            if (IsPanelVisible(panelId))
                s_panels[panelId].Window.Hide();
        }
    }
}
