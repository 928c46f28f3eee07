// Stand-in for the CAD host SDK's Rhino.UI.OpenFileDialog: the host's file-open dialog, as the Windows Forms one.
using System.Windows.Forms;

namespace Rhino.UI
{
    public class OpenFileDialog
    {
        public string DefaultExt { get; set; }
        public bool MultiSelect { get; set; }
        public string Filter { get; set; }
        public string Title { get; set; }
        public string InitialDirectory { get; set; }
        public string FileName { get; set; }
        public string[] FileNames { get; private set; } = new string[0];

        public DialogResult ShowDialog()
        {
            using (var dialog = new System.Windows.Forms.OpenFileDialog
            {
                DefaultExt = DefaultExt,
                Multiselect = MultiSelect,
                Filter = Filter,
                Title = Title,
                InitialDirectory = InitialDirectory,
                FileName = FileName
            })
            {
                var result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    FileName = dialog.FileName;
                    FileNames = dialog.FileNames;
                }
                return result;
            }
        }
    }
}
