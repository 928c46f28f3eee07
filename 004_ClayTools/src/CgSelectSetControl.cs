using System;
using System.Drawing;
using System.Windows.Forms;

namespace ClayTools
{
    /// <summary>
    /// One row of the selection sets panel: the set's name (editable), a button that stores the current
    /// selection in the set, one that selects the set's objects again, and one that deletes the set. A
    /// disabled row (an empty set) can only be stored into.
    /// </summary>
    internal class CgSelectSetControl : UserControl
    {
        private readonly TextBox nameBox = new TextBox { Dock = DockStyle.Fill };
        private readonly Button editButton = new Button { Text = "+", Dock = DockStyle.Right, Width = 24 };
        private readonly Button playButton = new Button { Text = ">", Dock = DockStyle.Right, Width = 24 };
        private readonly Button deleteButton = new Button { Text = "x", Dock = DockStyle.Right, Width = 24 };

        internal CgSelectSetControl(int index)
        {
            Index = index;
            Height = 24;
            Controls.Add(nameBox);
            Controls.Add(editButton);
            Controls.Add(playButton);
            Controls.Add(deleteButton);
            editButton.Click += (s, e) => EditRequested?.Invoke(this, EventArgs.Empty);
            playButton.Click += (s, e) => PlayRequested?.Invoke(this, EventArgs.Empty);
            deleteButton.Click += (s, e) => DeleteRequested?.Invoke(this, EventArgs.Empty);
            nameBox.Leave += (s, e) => NameChanged?.Invoke(this, EventArgs.Empty);
        }

        internal int Index { get; }

        internal string ItemName
        {
            get { return nameBox.Text; }
            set { nameBox.Text = value; }
        }

        internal bool Disabled { get; set; }

        internal event EventHandler EditRequested;
        internal event EventHandler PlayRequested;
        internal event EventHandler NameChanged;
        internal event EventHandler DeleteRequested;

        /// <summary>An empty set can't be selected or deleted; its name is greyed.</summary>
        internal void RefreshIcons()
        {
            playButton.Enabled = !Disabled;
            deleteButton.Enabled = !Disabled;
            nameBox.ForeColor = Disabled ? SystemColors.GrayText : SystemColors.WindowText;
        }
    }
}
