// Stand-in for the CAD host SDK's Rhino.UI.SaveFileDialog: the host's file-save dialog, as the Windows Forms one.
namespace Rhino.UI
{
    public class SaveFileDialog
    {
        public string DefaultExt { get; set; }
        public string Filter { get; set; }
        public string Title { get; set; }
        public string InitialDirectory { get; set; }
        public string FileName { get; set; }

        /// <summary>True when the user chose a file (FileName then holds it).</summary>
        public bool ShowSaveDialog()
        {
            using (var dialog = new System.Windows.Forms.SaveFileDialog
            {
                DefaultExt = DefaultExt,
                Filter = Filter,
                Title = Title,
                InitialDirectory = InitialDirectory,
                FileName = FileName
            })
            {
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return false;
                FileName = dialog.FileName;
                return true;
            }
        }
    }
}
