using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// The host's input: typed lines, with test steps run between them (for what a user does outside the command
    /// line, such as adding and selecting an object).
    /// </summary>
    sealed class HostScript : TextReader
    {
        readonly Queue<object> items;

        public HostScript(params object[] items)
        {
            this.items = new Queue<object>(items);
        }

        public override string ReadLine()
        {
            while (items.Count > 0)
            {
                var item = items.Dequeue();
                if (item is Action step)
                    step();
                else
                    return (string)item;
            }
            return null;
        }
    }

    /// <summary>
    /// Answers the windows the commands open, in order: a file dialog gets the next answer as its file name, a
    /// message box the button with that text, a list the item with that text; a null answer closes the window.
    /// </summary>
    sealed class DialogAnswers : IDisposable
    {
        readonly Queue<string> answers;
        readonly Timer timer = new Timer { Interval = 200 };

        public DialogAnswers(params string[] answers)
        {
            this.answers = new Queue<string>(answers);
            timer.Tick += (s, e) => Answer();
            timer.Start();
        }

        public int Left => answers.Count;

        void Answer()
        {
            var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
            if (form == null || answers.Count == 0)
                return;
            var controls = All(form).ToList();
            var name = controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            string answer = answers.Peek();
            // A null answer closes the window without a pick.
            if (answer == null)
            {
                answers.Dequeue();
                form.Close();
                return;
            }
            Button button;
            if (name != null)
            {
                name.Text = answer;
                button = controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Open" || b.Text.Replace("&", "") == "Save");
            }
            else
                button = controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == answer);
            // A library picker's list: its item with that text is selected and taken with Enter.
            var item = controls.OfType<ListView>().SelectMany(l => l.Items.Cast<ListViewItem>()).FirstOrDefault(i => i.Text == answer);
            if (button == null && item != null)
            {
                answers.Dequeue();
                item.Selected = true;
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(item.ListView, new object[] { new KeyEventArgs(Keys.Return) });
                return;
            }
            if (button == null)
                return;
            answers.Dequeue();
            button.PerformClick();
        }

        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var child in All(c))
                    yield return child;
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
