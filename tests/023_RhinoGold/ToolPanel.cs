using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Geometry;
using Rhino.UI;
using RhinoGold.UI.Controls;
using RhinoGold.UI.Panels;

namespace Tests.RhinoGold
{
    /// <summary>
    /// A jewellery panel tool tried behind its licence check, which refuses here: its steps do what
    /// <c>CommandManager.RunCommand</c> does once the check has passed (open the tools panel, add the tool's control to it,
    /// let it load), the test's input, then the tool's accept, <c>KillControl(true)</c>. The steps run in the host
    /// (<see cref="RhinoGoldHost.InHost"/>); typed lines between them answer the prompts that the tool's input asks.
    /// </summary>
    sealed class ToolPanel<T> where T : MainRhinoGoldUserControl
    {
        readonly Func<T> create;

        public ToolPanel(Func<T> create)
        {
            this.create = create;
        }

        /// <summary>The tool's control, once opened.</summary>
        public T Control { get; private set; }

        /// <summary>Opens the tools panel, adds the tool's control to it and lets it load.</summary>
        public Action Open => () =>
        {
            if (!Panels.IsPanelVisible(PanelCommands.Id, true))
                Panels.OpenPanel(PanelCommands.Id);
            var panel = Panels.GetPanel<PanelCommands>(RhinoDoc.ActiveDoc);
            Control = create();
            panel.Controls.Add(Control);
            Application.DoEvents();
        };

        /// <summary>Opens the tool as the editor of the selected objects, as <c>CommandManager.RunEditor</c> does once its check has
        /// passed: opens the tools panel, kills the last tool with true and adds the editor made with the objects' ids.</summary>
        public Action EditSelected(Func<System.Collections.Generic.List<Guid>, T> editor) => () =>
        {
            Panels.OpenPanel(PanelCommands.Id);
            var panel = Panels.GetPanel<PanelCommands>(RhinoDoc.ActiveDoc);
            if (panel.Controls.Count > 0)
                ((MainRhinoGoldUserControl)panel.Controls[0]).KillControl(true);
            Control = editor(RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).Select(o => o.Id).ToList());
            panel.Controls.Add(Control);
            Application.DoEvents();
        };

        /// <summary>The test's input to the open tool (panel values, button clicks), then the window's pending events.</summary>
        public Action Input(Action<T> input) => () =>
        {
            input(Control);
            Application.DoEvents();
        };

        /// <summary>The tool's accept.</summary>
        public Action Accept => () =>
        {
            Control.KillControl(true);
            Application.DoEvents();
        };
    }

    /// <summary>Base of the tool test classes: the plug-in assembly resolves (see <see cref="RhinoGoldHost"/>) before a test
    /// method that names a tool's type is compiled.</summary>
    public abstract class ToolTestClass
    {
        protected ToolTestClass()
        {
            GC.KeepAlive(RhinoGoldHost.Folder);
        }
    }

    /// <summary>A user's input to a tool's panel: objects selected before it opens, its own controls (found by name), keys, and the wait for its background work.</summary>
    static class PanelInput
    {
        public static Action Selected(params GeometryBase[] geometry) => () =>
        {
            foreach (var g in geometry)
                RhinoDoc.ActiveDoc.Objects.Select(RhinoDoc.ActiveDoc.Objects.Add(g));
        };

        /// <summary>Selects only the objects that match, as the user does before a pick answered "sel" or an edit.</summary>
        public static Action SelectOnly(Func<Rhino.DocObjects.RhinoObject, bool> which) => () =>
        {
            RhinoDoc.ActiveDoc.Objects.UnselectAll();
            foreach (var o in RhinoDoc.ActiveDoc.Objects.Where(which).ToList())
                RhinoDoc.ActiveDoc.Objects.Select(o.Id);
        };

        public static T Find<T>(Control panel, string name) where T : Control => (T)panel.Controls.Find(name, true).First();

        /// <summary>A control or value of the panel (or of another object of the tool) that has no name, read from its field
        /// (declared by the owner's type, or by the type given).</summary>
        public static T Field<T>(object owner, string name, Type type = null) =>
            (T)(type ?? owner.GetType()).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(owner);

        public static System.Collections.Generic.IEnumerable<Control> All(Control panel) =>
            panel.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>Types a ring diameter into the panel's ring size selector.</summary>
        public static void Diameter(Control panel, decimal diameter) => Find<NumericUpDown>(panel, "numUpDiameter").Value = diameter;

        public static void Key(Control control, Keys key) =>
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(control, new object[] { new KeyEventArgs(key) });

        /// <summary>Opens the panel's Advanced tab.</summary>
        public static void Advanced(Control panel)
        {
            var tabs = Find<DevComponents.DotNetBar.TabControl>(panel, "tabControlMain");
            tabs.SelectedTab = Enumerable.Range(0, tabs.Tabs.Count).Select(i => tabs.Tabs[i]).First(t => t.Name == "tabItemAdvanced");
        }

        /// <summary>A click in the middle of a control (a geometry selector starts its pick on it).</summary>
        public static void Click(Control control) =>
            typeof(Control).GetMethod("OnMouseUp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, control.Width / 2, control.Height / 2, 0) });

        /// <summary>Clicks the tool's button (read from its field) and lets its background work end.</summary>
        public static void Run(Control tool, string button, string worker)
        {
            Field<Button>(tool, button).PerformClick();
            var work = Field<BackgroundWorker>(tool, worker);
            for (int i = 0; i < 600 && work.IsBusy; i++) { System.Threading.Thread.Sleep(50); Application.DoEvents(); }
            Application.DoEvents();
        }

        /// <summary>Lets the window's events run until the condition holds (a tool's background work is done), for at most a minute.</summary>
        public static void Until(Func<bool> done)
        {
            var end = DateTime.Now.AddSeconds(60);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }

    /// <summary>The letters as the installed font draws them (read through System.Drawing, as a user's fonts are).</summary>
    static class FontOutline
    {
        /// <summary>The box of the text's outlines in the font and style at the size (em height), y down from the line's top.</summary>
        public static System.Drawing.RectangleF Box(string text, string font, System.Drawing.FontStyle style, double size)
        {
            using (var family = new System.Drawing.FontFamily(font))
            using (var path = new System.Drawing.Drawing2D.GraphicsPath())
            {
                // Drawn large, as small sizes come snapped to whole units.
                path.AddString(text, family, (int)style, 1000f, System.Drawing.PointF.Empty, System.Drawing.StringFormat.GenericTypographic);
                var box = path.GetBounds();
                float scale = (float)size / 1000f;
                return new System.Drawing.RectangleF(box.X * scale, box.Y * scale, box.Width * scale, box.Height * scale);
            }
        }
    }
}
