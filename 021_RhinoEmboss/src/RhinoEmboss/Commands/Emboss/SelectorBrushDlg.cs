using System.Windows.Forms;
using LocalizationGlobal.Localization;
using RhinoEmboss.Kernel;
using Resources;

namespace RhinoEmboss.Commands.Emboss
{
    /// <summary>
    /// Picks a brush from the shared brush library; "Curve" closes the dialog asking the caller to
    /// make a new brush from a curve of the document (IsSelectingCurve), after which the list is refreshed.
    /// </summary>
    public class SelectorBrushDlg : Form
    {
        readonly ListBox list = new ListBox { Dock = DockStyle.Fill };

        public SelectorBrushDlg(BrushTemplate brush)
        {
            Brush = brush;
            var ok = new Button { Text = Localize.sOK, Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            var fromCurve = new Button { Text = Localize.sSelect_a_Curve, Dock = DockStyle.Bottom };
            var cancel = new Button { Text = Localize.sCancel, Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) =>
            {
                if (list.SelectedIndex >= 0)
                    Brush = SessionState.Instance.BrushLibrary.Brushes[list.SelectedIndex];
            };
            fromCurve.Click += (s, e) =>
            {
                IsSelectingCurve = true;
                Close();
            };
            Controls.Add(list);
            Controls.Add(ok);
            Controls.Add(fromCurve);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            Text = Localize.sBrush_Selector;
            StartPosition = FormStartPosition.CenterParent;
            RefreshList();
        }

        public BrushTemplate Brush { get; private set; }

        public bool IsSelectingCurve { get; set; }

        public void RefreshList()
        {
            list.Items.Clear();
            if (SessionState.Instance.BrushLibrary == null)
                return;
            foreach (BrushTemplate template in SessionState.Instance.BrushLibrary.Brushes)
            {
                list.Items.Add(template.Name);
                if (template == Brush)
                    list.SelectedIndex = list.Items.Count - 1;
            }
        }
    }
}
