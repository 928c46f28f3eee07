using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LocalizationGlobal.Localization;
using Rhino.DocObjects;

namespace RhinoEmboss.Commands.Emboss.Selectors
{
    /// <summary>
    /// Lists the document's emboss projects: Open edits the chosen one, New starts a new project
    /// (no object chosen); either runs the emboss, closing the list does not.
    /// </summary>
    public class SelectorProjectDlg : Form
    {
        readonly List<RhinoObject> projects;
        readonly ListBox list = new ListBox { Dock = DockStyle.Fill };

        public SelectorProjectDlg(List<RhinoObject> rhinoObjects)
        {
            projects = rhinoObjects;
            foreach (RhinoObject obj in projects)
                list.Items.Add(string.IsNullOrEmpty(obj.Name) ? obj.Id.ToString() : obj.Name);
            if (list.Items.Count > 0)
                list.SelectedIndex = 0;

            var open = new Button { Text = Localize.sOK, Dock = DockStyle.Bottom };
            var create = new Button { Text = Localize.sNewProject, Dock = DockStyle.Bottom };
            open.Click += (s, e) => Choose(list.SelectedIndex >= 0 ? projects[list.SelectedIndex] : null);
            create.Click += (s, e) => Choose(null);
            list.DoubleClick += (s, e) => Choose(list.SelectedIndex >= 0 ? projects[list.SelectedIndex] : null);
            Controls.Add(list);
            Controls.Add(open);
            Controls.Add(create);
            Text = Localize.sRhinoEmboss;
            StartPosition = FormStartPosition.CenterParent;
        }

        public bool ExecuteRhinoEmboss { get; private set; }

        public RhinoObject SelectedRhinohObject { get; private set; }

        void Choose(RhinoObject project)
        {
            SelectedRhinohObject = project;
            ExecuteRhinoEmboss = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
