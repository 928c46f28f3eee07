using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Tests.RenderStudio
{
    /// <summary>The host's input: typed lines, with test steps run between them.</summary>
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

    /// <summary>Answers the message boxes the code shows, in order, with the button of that text.</summary>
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
            var button = All(form).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == answers.Peek());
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
