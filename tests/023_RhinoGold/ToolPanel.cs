using System;
using System.Windows.Forms;
using Rhino;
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
}
