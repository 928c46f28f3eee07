/*
 * Manages the render studio panel's library folder check, its button layout and material-type
 * strip, material file deletion, and the resolution and environment lists. LayoutButtons places
 * the four mode buttons. RefreshMaterialPanel rebuilds the strip of material buttons for whichever
 * mode button is checked, then fits MaterialsList below it and resets SelectedMaterial.
 * Resolutions and environments each fill a large and a small list view whose items share one image
 * list and one Tag object. The shared currentResolution field links LoadResolutions to the
 * selection stored in settings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using EmbeddedStrings;
using Extension_Library;
using RGLocalization;
using RhinoGoldRenderStudio.Kernel;
using RhinoGoldRenderStudio.Kernel.Materials;
using EvroTra;
using IXVANOR;
using TextBoxX = DevComponents.DotNetBar.Controls.TextBoxX;

namespace RhinoGoldRenderStudio.UI
{
  public partial class RenderStudioPanel : UserControl
  {
    // [START] Methods.
    private bool IsLibraryPathValid()
    {
      // An empty box or a folder that does not exist opens the browse handler, which is called
      // directly here with a null sender.
      if (string.IsNullOrEmpty(LibraryPathBox.Text) || !Directory.Exists(LibraryPathBox.Text))
        OnBrowseFolderClick(null,new EventArgs());
      // After browsing, the result depends only on whether the box is non-empty; the folder's
      // existence is not checked again.
      if (string.IsNullOrEmpty(LibraryPathBox.Text))
        return false;
      else
        return true;
    }
    /// <summary>
    /// Builds one material button whose Tag holds its MaterialType; RefreshMaterialPanel reads that
    /// Tag back to choose the default selection.
    /// </summary>
    private ButtonX CreateMaterialButton(Image img, MaterialType materialType, int x, Size buttonSize, string tip)
    {
      ButtonX buton_X = new ButtonX()
      {
        Name =  new Guid().ToString(),
        ImageFixedSize = buttonSize,
        Size = buttonSize,
        Tag = materialType,
        Location = new Point(x, (int)(MaterialsPanel.Height / 2.0 - buttonSize.Height / 2.0)),
        ColorTable = eButtonColor.BlueOrb,
        Style = eDotNetBarStyle.Office2013,
        FocusCuesEnabled = false
      };
      // The image and tooltip are optional, and a null argument skips each one; ToolTip?. also
      // tolerates a missing tooltip component.
      if (img != null)
        buton_X.Image = img;
      buton_X.Click += new EventHandler(OnMaterialTypeButtonClick);
      if (tip != null)
        ToolTip?.SetToolTip(buton_X, tip);
      return buton_X;
    }
    private void LayoutButtons()
    {
      // Buttons start as squares 4 px shorter than the bar.
      Size buttonsSize = new Size(ButtonBar.Height - 4,ButtonBar.Height - 4) ;
      // remain is the horizontal space left for five gaps: one before each of the four buttons and
      // one after the last.
      int remain = ButtonBar.Width - buttonsSize.Width * 4;
      // With 10 px or less to spare, buttons shrink to a quarter of the width minus 5. For
      // example, a 200×54 bar first gives size 50 and remain 0, then size 45, remain 20 and dist
      // 4.
      if (remain <= 10)
      {
        int size = (int)(ButtonBar.Width / 4.0) - 5;
        buttonsSize = new Size(size, size);
        remain = ButtonBar.Width - buttonsSize.Width * 4;
      }
      double dist = remain / 5.0;
      MetalsButton.Size = buttonsSize;
      GemsButton.Size = buttonsSize;
      HideButton.Size = buttonsSize;
      GroundButton.Size = buttonsSize;
      int topLeft = (int)(ButtonBar.Height / 2.0 - buttonsSize.Height / 2.0);
      // Button n sits after n gaps and n-1 buttons; with dist 4 and width 45 the x positions are
      // 4, 53, 102 and 151, leaving 4 px after the last button.
      MetalsButton.Location = new Point((int)(dist * 1), topLeft);
      GemsButton.Location = new Point((int)(dist * 2 + buttonsSize.Width * 1), topLeft);
      HideButton.Location = new Point((int)(dist * 3 + buttonsSize.Width * 2),topLeft);
      GroundButton.Location = new Point((int)(dist * 4 + buttonsSize.Width * 3), topLeft);
    }
    private void RefreshMaterialPanel()
    {
      // The old buttons are always discarded. The branch taken is the first checked button in the
      // order Gems, Metals, Hide, Ground.
      MaterialsPanel.Controls.Clear();
      if (GemsButton.Checked)
      {
        MaterialsPanel.Visible = true;
        MaterialsPanel.Height = 20;
        // Twelve gem buttons share a 20 px row. Button i sits at 2·(i+1) + i·posX, so the 26 px
        // covers twelve 2 px gaps plus a margin. For example, width 290 gives posX 22, and the
        // last button spans 266 to 288.
        double posX = (MaterialsPanel.Width - 26) / 12.0;
        Size sizex = new Size((int)posX, MaterialsPanel.Height - 4);
        MaterialsPanel.Controls.Add(CreateMaterialButton(ImageResources.gem_colour_white, MaterialType.GemsWhite, 2, sizex, Localize.sWhite_Gems));
        MaterialsPanel.Controls.Add(CreateMaterialButton(ImageResources.gem_colour_pink, MaterialType.GemsPink, 4 + (int)posX, sizex, Localize.sPink_Gems));
        MaterialsPanel.Controls.Add(CreateMaterialButton(ImageResources.gem_colour_red, MaterialType.GemsRed, 6 + (int)(posX * 2), sizex, Localize.sRed_Gems));
        MaterialsPanel.Controls.Add(CreateMaterialButton(ImageResources.gem_colour_orange, MaterialType.GemsOrange, 8 + (int)(posX * 3), sizex, Localize.sOrange_Gems));
        MaterialsPanel.Controls.Add(CreateMaterialButton(ImageResources.gem_colour_yellow, MaterialType.GemsYellow, 10 + (int)(posX * 4), sizex, Localize.sYellow_Gems));
        MaterialsPanel.Controls.Add(CreateMaterialButton(ImageResources.gem_colour_green, MaterialType.GemsGreen, 12 + (int)(posX * 5), sizex, Localize.sGreen_Gems));
        MaterialsPanel.Controls.Add(CreateMaterialButton(ImageResources.gem_colour_bluelight, MaterialType.GemsBlue, 14 + (int)(posX * 6), sizex, Localize.sLight_Blue_Gems));
        MaterialsPanel.Controls.Add(CreateMaterialButton(ImageResources.gem_colour_bluedark, MaterialType.GemsDarkBlue, 16 + (int)(posX * 7), sizex, Localize.sDark_Blue_Gems));
        MaterialsPanel.Controls.Add(CreateMaterialButton(ImageResources.gem_colour_purple, MaterialType.GemsViolet, 18 + (int)(posX * 8), sizex, Localize.sViolet_Gems));
        MaterialsPanel.Controls.Add(CreateMaterialButton(ImageResources.gem_colour_brown, MaterialType.GemsBrown, 20 + (int)(posX * 9), sizex, Localize.sBrown_Gems));
        MaterialsPanel.Controls.Add(CreateMaterialButton(ImageResources.gem_colour_black, MaterialType.GemsBlack, 22 + (int)(posX * 10), sizex, Localize.sBlack_Gems));
        MaterialsPanel.Controls.Add(CreateMaterialButton(ImageResources.gem_colour_all, MaterialType.GemsMulti, 24 + (int)(posX * 11), sizex, Localize.sAll_Gems));
      }
      else if (MetalsButton.Checked)
      {
        MaterialsPanel.Visible = true;
        // Six metal buttons with seven gaps follow the same shrink rule as LayoutButtons, with a
        // 14 px threshold. For example, width 250 gives size 41 and remain 4, so the size becomes
        // 34, remain 46 and dist about 6.57.
        MaterialsPanel.Height = 45;
        Size sizex = new Size(MaterialsPanel.Height - 4, MaterialsPanel.Height - 4);
        int remain = MaterialsPanel.Width - sizex.Width * 6;
        if (remain <= 14)
        {
          int size = (int)(MaterialsPanel.Width / 6.0) - 7;
          sizex = new Size(size, size);
          remain = MaterialsPanel.Width - sizex.Width * 6;
        }
        double dist = remain / 7.0;
        MaterialsPanel.Controls.Add(CreateMaterialButton(ImageResources.material_white_gold_polish, MaterialType.MetalsWhiteGold, (int)dist, sizex, Localize.sWhite_Gold));
        MaterialsPanel.Controls.Add(CreateMaterialButton(ImageResources.material_yellow_gold_polish, MaterialType.MetalsYellowGold, (int)(dist * 2 + sizex.Width), sizex, Localize.sYellow_Gold));
        MaterialsPanel.Controls.Add(CreateMaterialButton(ImageResources.material_rose_gold_polish, MaterialType.MetalsRoseGold, (int)(dist * 3 + sizex.Width * 2), sizex, Localize.sRose_Gold));
        MaterialsPanel.Controls.Add(CreateMaterialButton(ImageResources.material_platinum_polish, MaterialType.MetalsPlatinum, (int)(dist * 4 + sizex.Width * 3), sizex, Localize.sPlatinum));
        MaterialsPanel.Controls.Add(CreateMaterialButton(ImageResources.material_silver_polish, MaterialType.MetalsSilver, (int)(dist * 5 + sizex.Width * 4), sizex, Localize.sSilver));
        MaterialsPanel.Controls.Add(CreateMaterialButton(ImageResources.material_black_gold_polish, MaterialType.MetalsOthers, (int)(dist * 6 + sizex.Width * 5), sizex, Localize.sOther_Metals));
      }
      else if (HideButton.Checked)
      {
        MaterialsPanel.Visible = false;
        MaterialsPanel.Height = 45;
      }
      else if (GroundButton.Checked)
      {
        // A single Ground-tagged button is sized from the panel before the panel's height is set
        // to 0 below.
        ButtonX _groundA = new ButtonX()
        {
          Image = ImageResources.add_ground,
          ImageFixedSize = new Size(70,70),
          Location = new Point(0,0),
          Name = EmbeddedStringTable.ReadString(8607),
          Size = MaterialsPanel.Size,
          Style = eDotNetBarStyle.Office2013,
          Text = Localize.sAdd_Ground,
          Tag = MaterialType.Ground
        };
        ToolTip.SetToolTip(_groundA, Localize.sAdd_a_ground_to_the_Document);
        _groundA.Click += new EventHandler(OnUnusedEvent);
        MaterialsPanel.Controls.Add(_groundA);
        MaterialsPanel.Visible = true;
        MaterialsPanel.Height = 0;
      }
      // MaterialsList sits under whichever strip is visible, overlapping its bottom edge by 1 px.
      PanelEx tempPanel = (MaterialsPanel.Visible) ? MaterialsPanel : ButtonBar;
      MaterialsList.Location = new Point(MaterialsList.Location.X, tempPanel.Location.Y + tempPanel.Height - 1);
      // The list height fills TabPanel below ButtonBar and any visible strip, plus 3 px.
      int y = TabPanel.Size.Height - ButtonBar.Height - ((MaterialsPanel.Visible) ? MaterialsPanel.Height : 0);
      MaterialsList.Size = new Size(MaterialsList.Size.Width, y + 3);
      // The first ButtonX becomes checked and selected, so each refresh resets SelectedMaterial to
      // that mode's first type. In Hide mode the panel is empty and SelectedMaterial is left
      // unchanged.
      foreach (Control control in MaterialsPanel.Controls)
      {
        if (!(control is ButtonX)) continue ;
        SelectedMaterial = (MaterialType) control.Tag;
        ((ButtonX)control).Checked = true;
        break;
      }
    }
    private bool DeleteMaterialFiles(ListViewItem item)
    {
      // The Tag path drives the deletion; an item without one fails at once.
      string _file = item.Tag as string;
      if (string.IsNullOrEmpty(_file))
        return false;
      string name = Path.GetFileNameWithoutExtension(_file);
      string parentDir = Directory.GetParent(_file).FullName;
      // Two sibling files are named by removing the extension from the Tag path and appending two
      // fixed suffixes.
      string file = Path.Combine(parentDir, name);
      string img = file + EmbeddedStringTable.ReadString(5589);
      string xml = file + EmbeddedStringTable.ReadString(8406);
      try
      {
        // A missing file is skipped without failing. The list item is removed only if no delete
        // threw; any exception returns false.
        if (File.Exists(img)) File.Delete(img);
        if (File.Exists(xml)) File.Delete(xml);
        MaterialsList.Items.Remove(item);
      }
      catch
      {
        return false;
      }
      return true;
    }
    private void DeleteSelectedMaterials()
    {
      if (MaterialsList.SelectedItems.Count < 1)
        return;
      // The selection is copied first, because DeleteMaterialFiles removes items from the list
      // view while this loop runs.
      var items = MaterialsList.SelectedItems.Cast<ListViewItem>().ToList();
      string failed = string.Empty;
      string itemsString = string.Empty;
      // The item names are listed one per line in the confirmation prompt.
      for (int i = 0; i < items.Count; i++)
        itemsString += Environment.NewLine + items[i].Text;
      if (MessageBox.Show(string.Format(Localize.sAre_you_sure_to_delete_the_following_materials_0__, itemsString), Localize.sRender_Studio, MessageBoxButtons.YesNo) != DialogResult.Yes)
        return;
      // Each item is attempted on its own, and failures are collected into one message instead of
      // stopping the loop.
      for (int i = 0; i < items.Count; i++)
      {
        bool temp = DeleteMaterialFiles(items[i]);
        if (!temp)
          failed += Environment.NewLine + items[i].Text;
      }
      if (!string.IsNullOrEmpty(failed))
      {
        DialogResult result = MessageBox.Show(string.Format(Localize.sThere_was_a_problem_deleting_the_following_materials_0_, failed));
      }
    }

    private void LoadResolutions()
    {
      // Both views and the small list's image list are emptied before reloading.
      ResolutionsSmallList.Clear();
      ResolutionsSmallList.LargeImageList.Images.Clear();
      ResolutionsLargeList.Clear();
      ResolutionsLargeList.LargeImageList.Images.Clear();
      // The previously chosen resolution name is read from the settings store and compared with
      // each loaded Name.
      string resolution = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, EmbeddedStringTable.ReadString(8640));
      if (!Directory.Exists(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathResolutions))
        return;
      string[] files = Directory.GetFiles(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathResolutions, string.Format(EmbeddedStringTable.ReadString(8669), EmbeddedStringTable.ReadString(8680)));
      for (int i = 0; i < files.Length; i++)
      {
        Kernel.Resolution r;
        // Files that fail to load are skipped.
        if (!Kernel.Resolution.Load(files[i], out r))
          continue;
        // Each thumbnail is added once, and both list items point to it by the index Count - 1.
        ResolutionImages.Images.Add(r.Thumbnail);

        ListViewItem newitem = ResolutionsSmallList.Items.Add(new ListViewItem(r.Name, ResolutionImages.Images.Count - 1)
        {
          Tag = r
        });
        ListViewItem newItem = ResolutionsLargeList.Items.Add(new ListViewItem(r.Name, ResolutionImages.Images.Count - 1)
        {
          Tag = r
        });
        // On a name match, both items are highlighted and currentResolution is set. If several
        // resolutions share the name, the last one wins.
        if (resolution != r.Name)
          continue;
        newItem.Selected = true;
        newItem.BackColor = SelectionColor;
        newitem.Selected = true;
        newitem.BackColor = SelectionColor;
        currentResolution = r;
      }
        // With no match, the first item is selected and its name is saved back, so the next load
        // finds it.
        if (currentResolution == null && ResolutionsLargeList.Items.Count > 0 && ResolutionsSmallList.Items.Count > 0)
      {
        ResolutionsLargeList.Items[0].Selected = true;
        ResolutionsLargeList.Items[0].BackColor = SelectionColor;
        ResolutionsSmallList.Items[0].Selected = true;
        ResolutionsSmallList.Items[0].BackColor = SelectionColor;
        currentResolution = ResolutionsLargeList.Items[0].Tag as Kernel.Resolution;
        if (currentResolution != null)
        {
          bool d = Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, EmbeddedStringTable.ReadString(8640), currentResolution.Name);
        }
      }
    }

    private void SaveResolutions()
    {
      // Only the large list is walked, because each small-list item's Tag is the same Resolution
      // object.
      foreach (ListViewItem item in ResolutionsLargeList.Items)
      {
        Kernel.Resolution r = item.Tag as Kernel.Resolution;
        if (r == null)
          continue;
        bool d = r.Save();
      }
    }
    /// <summary>
    /// Resolutions are matched by reference, so only items tagged with that exact object are
    /// removed. The break stops after the first match in each view. The file is deleted after both
    /// views are updated.
    /// </summary>
    private void DeleteResolutions(IEnumerable<Kernel.Resolution> rs)
    {
      if (rs == null)
        return;
      foreach (Kernel.Resolution resolution in rs)
      {
        if (resolution == null)
          continue;
        var views = new[] { ResolutionsLargeList , ResolutionsSmallList };
        foreach (var view in views)
        {
          foreach (ListViewItem item in view.Items)
          {
            Kernel.Resolution r = item.Tag as Kernel.Resolution;
            if (r != resolution)
              continue;
            view.Items.Remove(item);
            break;
          }
        }
        if (resolution.FilePath.IsValidPathAndExists())
          File.Delete(resolution.FilePath);
      }
    
    }
    private void LoadEnvironments()
    {
      EnvironmentsLargeList.Clear();
      EnvironmentsSmallList.Clear();
      EnvironmentImages.Images.Clear();
      if (!Directory.Exists(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathEnvironments))
        return;
      // Each matching file needs a preview file whose path comes from replacing one fixed
      // substring with another; files without a preview are skipped.
      string[] directories = Directory.GetFiles(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathEnvironments, EmbeddedStringTable.ReadString(8701));
      for (int i = 0; i < directories.Length; ++i)
      {
        string file = directories[i];
        string path = file.Replace(EmbeddedStringTable.ReadString(8714), EmbeddedStringTable.ReadString(5589));
        if (!File.Exists(path))
          continue;
        // The display name comes from the preview file's name, not from the environment file.
        string name = Path.GetFileNameWithoutExtension(path);
        Image img = (Image)new Bitmap(path);
        EnvironmentImages.Images.Add(img);
        // One EnvironmentLoader is created per file and shared as the Tag of both views' items.
        var loader = new EnvironmentLoader(file);
        var item = EnvironmentsLargeList.Items.Add(new ListViewItem(name, EnvironmentImages.Images.Count - 1)
        {
          Tag = loader
        });
        ListViewItem item2 = EnvironmentsSmallList.Items.Add(new ListViewItem(name, EnvironmentImages.Images.Count - 1)
        {
          Tag = loader
        });
      }
    }
    // [END] Methods.
  }
}
