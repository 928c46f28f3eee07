// Stand-in for DevComponents.DotNetBar.Controls.DataGridViewX (DotNetBar control suite): a data grid.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewX : DataGridView
    {
        public bool HighlightSelectedColumnHeaders { get; set; }

        public void BeginInit() => ((System.ComponentModel.ISupportInitialize)this).BeginInit();

        public void EndInit() => ((System.ComponentModel.ISupportInitialize)this).EndInit();
    }
}
