/*
 * Shows every item of a library as a large icon in a list view and lets the user pick one by
 * double-clicking or pressing Return. The constructor builds the list and its image list, then
 * fills it; each list entry keeps its library item in its tag. Picking closes the form with OK and
 * exposes the item through GetSelectedItem.
 */
using DevComponents.DotNetBar.Controls;
using EvroTra.Libraries;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RhinoGold.UI.SelectorDialogs
{
  public class LibrarySelector<T> : Form where T : class
  {
    private const int ItemSize = 80;
    private const string DefaultImageName = "default";

    private readonly ListViewEx LibraryListEx;
    private readonly ImageList TemplatesImageList;
    private readonly Library<T> Library;
    public LibraryItem<T> GetSelectedItem { get; private set; }

    public LibrarySelector(Library<T> library, string caption)
    {
      InitializeComponent();
      Size = new Size(675, 375);
      LibraryListEx = new ListViewEx {Dock = DockStyle.Fill};
      LibraryListEx.DoubleClick += ReturnDescription;
      LibraryListEx.KeyDown += LibraryListEx_KeyDown;

      TemplatesImageList = new ImageList
      {
        ImageSize = new Size(ItemSize, ItemSize)
      };

      TemplatesImageList.ColorDepth = ColorDepth.Depth32Bit;
      LibraryListEx.LargeImageList = TemplatesImageList;

      // Added under the same key as DefaultImageName, so entries whose own image fails can point
      // to it.
      TemplatesImageList.Images.Add("default", Properties.Resources.NOIMAGE);

      Controls.Add(LibraryListEx);
      Text = caption;
      Icon = Properties.Resources.RhinoGold;
      Library = library;
      // Must run after Library is assigned, since filling reads its items.
      FillTemplatesList();
    }

    private void LibraryListEx_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return) ReturnDescription(sender, e);
    }

    private void ReturnDescription(object sender, EventArgs e)
    {
      // GetSelectedItem is set only when exactly one entry is selected; the form closes with OK
      // either way.
      if (LibraryListEx.SelectedIndices.Count == 1)
      {
        var itm = LibraryListEx.SelectedItems[0];
        if (itm == null) return;
        var item = itm.Tag as LibraryItem<T>;
        // With on-demand loading, the payload is fetched from the item's path only now, at pick
        // time.
        if (Library.LoadOnDemand) item.Item = Library.GetItem(item.Path);
        GetSelectedItem = item;
      }

      DialogResult = DialogResult.OK;
      Close();
    }

    private void FillTemplatesList()
    {
      Library.Items.ForEach(SetImage);
    }

    private void InitializeComponent()
    {
      SuspendLayout();
      ClientSize = new Size(284, 261);
      Name = "TemplateSelectorForm";
      StartPosition = FormStartPosition.CenterScreen;
      ResumeLayout(false);
    }

    private void SetImage(LibraryItem<T> libraryItem)
    {
      try
      {
        var image = new Bitmap(libraryItem.GetImage());
        TemplatesImageList.Images.Add(libraryItem.Name, image);
        // The image key is the item name, matching the image just added above.
        var itm = LibraryListEx.Items.Add(libraryItem.Name, libraryItem.Name);
        itm.Tag = libraryItem;
      }
      catch
      {
        // Any failure reading or copying the image still lists the item, with the default picture.
        var itm = LibraryListEx.Items.Add(libraryItem.Name, DefaultImageName);
        itm.Tag = libraryItem;
      }
    }
  }
}
