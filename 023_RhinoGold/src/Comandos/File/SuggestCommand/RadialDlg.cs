using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.DocObjects;
using EvsaVan.Comandos.File.SuggestCommand;

namespace RhinoGold.Comandos.File.SuggestCommand
{
    /// <summary>
    /// The menu of suggested commands, opened at the cursor: the commands of SuggestCommand's list for what is
    /// selected (nothing, one curve, several curves, gems, rings or anything else) are laid on a circle of buttons.
    /// A click runs the command's script and closes the menu; leaving it closes it too.
    /// </summary>
    public class RadialDlg : Form
    {
        private const int Radius = 90;
        private static readonly Size ButtonSize = new Size(110, 26);

        public RadialDlg()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(2 * Radius + ButtonSize.Width, 2 * Radius + ButtonSize.Height);
            Location = Cursor.Position - new Size(Size.Width / 2, Size.Height / 2);
            Deactivate += (s, e) => Close();
            BuildButtons();
        }

        /// <summary>What the selection is, for picking the suggestions.</summary>
        internal static SuggestCommandsType GetSelectionType(RhinoDoc doc)
        {
            var selected = doc.Objects.GetSelectedObjects(false, false).ToList();
            if (selected.Count == 0)
                return SuggestCommandsType.None;
            if (selected.All(o => o.ObjectType == ObjectType.Curve))
                return selected.Count == 1 ? SuggestCommandsType.Curve : SuggestCommandsType.Curves;
            if (selected.All(o => o is EvroTra.Objects.IGem))
                return SuggestCommandsType.Gems;
            if (selected.All(o => o is EvroTra.Objects.IRing))
                return SuggestCommandsType.Rings;
            return SuggestCommandsType.Multiple;
        }

        private void BuildButtons()
        {
            var commands = SuggestCommand.Instance?.Commands;
            if (commands == null || RhinoDoc.ActiveDoc == null)
                return;
            var list = commands.GetSuggestCommands(GetSelectionType(RhinoDoc.ActiveDoc));
            for (int i = 0; i < list.Count; i++)
            {
                var cmd = list[i];
                double angle = 2 * Math.PI * i / list.Count - Math.PI / 2;
                var button = new Button
                {
                    Text = cmd.Description,
                    Size = ButtonSize,
                    Location = new Point(Radius + (int)(Radius * Math.Cos(angle)), Radius + (int)(Radius * Math.Sin(angle))),
                    Enabled = !string.IsNullOrEmpty(cmd.Script)
                };
                button.Click += (s, e) =>
                {
                    Close();
                    RhinoApp.RunScript(cmd.Script, true);
                };
                Controls.Add(button);
            }
        }
    }
}
