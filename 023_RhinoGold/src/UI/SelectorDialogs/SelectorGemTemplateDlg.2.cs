/*
 * Shows a list of the gem templates in Kernel.LibraryGemTemplates, each with its merged thumbnail
 * as a large icon. The list is filled when the form loads. Pressing Enter or double-clicking looks
 * up the selected item's text by name to find the template, then closes the form. GemTemplate is
 * the result, and it stays null unless exactly one item was confirmed.
 */
using System;
using System.Linq;
using System.Windows.Forms;

//RG_Base.Kernel
using EvroTra;
using EvroTra.Geometry;

//Custom Drawing
using System.Drawing;

// Other

using RGLocalization;

using DevComponents.DotNetBar;

namespace RhinoGold.UI.SelectorDialogs
{
  public class SelectorGemTemplateDlg : Form
  {
    /// <summary>
    /// Set only through the out argument of FindByName when the user confirms one selected item.
    /// </summary>
    private GemTemplate m_SelectedTemplate = null;
    private System.ComponentModel.IContainer components;
    private ImageList ImageList;
    private DevComponents.DotNetBar.Controls.ListViewEx m_listView;

    public SelectorGemTemplateDlg()
    {
      this.InitializeComponent();

      // Set tooltip
      ToolTip t = new ToolTip();
      // The tooltip stays visible for 5000 ms.
      t.AutoPopDelay = 5000;

      // The time to wait in milliseconds before the tooltip appears after the mouse moves over a control.
      t.InitialDelay = 200;

      // The length of time in milliseconds it takes for subsequent tooltip windows to appear as the pointer moves from one tooltip associated region to another.
      t.ReshowDelay = 500;

      // Whether or not the tooltip should be displayed if the associated parent control is not active.
      t.ShowAlways = true;
    }

    public GemTemplate GemTemplate { get { return m_SelectedTemplate; } }

    private void OnLoad(object sender, EventArgs e)
    {
			this.Text = Localize.sGem_Templates_Selector;

      ReloadForm();
    }

    /// <summary>
    /// Each image is added under the template's name as its key, and the list item points to that
    /// same key. A template with no thumbnail gets an item without an image.
    /// </summary>
    private void ReloadForm()
    {
      ImageList.Images.Clear();
      m_listView.Items.Clear();

      if (Kernel.LibraryGemTemplates.GemTemplateList.Count() == 0)
      {
        return;
      }

      for (int i = 0; i < Kernel.LibraryGemTemplates.GemTemplateList.Count(); i++)
      {
        var temp = Kernel.LibraryGemTemplates.GemTemplateList[i];

        // Get thumbnail
        Bitmap tempBitmap = temp.ThumbnailMergerd;
        if (tempBitmap != null)
        {
          ImageList.Images.Add(temp.Name, tempBitmap);
          ListViewItem item = m_listView.Items.Add(temp.Name, temp.Name);
        }
        else
        {
          ListViewItem item = m_listView.Items.Add(temp.Name);
        }
      }
    }

    /// <summary>
    /// Puts fCentered in the high 16 bits and noHeaders in the low 16 bits. For example,
    /// fCentered=1 and noHeaders=1 give 0x10001, which is sent as the message's lParam.
    /// </summary>
    private void SetGroup(ListView lv, short noHeaders, short fCentered)
    {
        int val = 0;
        val = fCentered * 0x10000 | (noHeaders & 0xffff);
        IntPtr wparam = new IntPtr(val);
        IntPtr result = SendMessage(lv.Handle, 0x1035, IntPtr.Zero, wparam);
    } 

    private void m_listView_KeyDown(object sender, KeyEventArgs e)
    {
      // Enter closes the dialog even when nothing or several items are selected. In that case
      // m_SelectedTemplate keeps its previous value.
      if (e.KeyCode == Keys.Enter)
      {
        // Get Idex
        if (m_listView.SelectedIndices.Count == 1)
        {
          // Set Template
          int idex = m_listView.SelectedIndices[0];
          string selectedItem = m_listView.Items[idex].Text;

          bool findTemplat = Kernel.LibraryGemTemplates.FindByName(selectedItem, out m_SelectedTemplate);
        }

        Close();
      }
    }
    
    /// <summary>
    /// The template is found by its item text, so templates that share a name cannot be told apart
    /// here.
    /// </summary>
    private void m_listView_DoubleClick(object sender, EventArgs e)
    {
      // Get Idex
      if (m_listView.SelectedIndices.Count == 1)
      {
        // Set Template
        int idex = m_listView.SelectedIndices[0];
        string selectedItem = m_listView.Items[idex].Text;

        bool findTemplat = Kernel.LibraryGemTemplates.FindByName(selectedItem, out m_SelectedTemplate);
      }

      Close();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.ImageList = new System.Windows.Forms.ImageList(this.components);
      this.m_listView = new DevComponents.DotNetBar.Controls.ListViewEx();
      this.SuspendLayout();
      // 
      // ImageList
      // 
      this.ImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
      this.ImageList.ImageSize = new System.Drawing.Size(75, 75);
      this.ImageList.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // m_listView
      // 
      this.m_listView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      // 
      // 
      // 
      this.m_listView.Border.Class = "ListViewBorder";
      this.m_listView.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.m_listView.DisabledBackColor = System.Drawing.Color.Empty;
      this.m_listView.LargeImageList = this.ImageList;
      this.m_listView.Location = new System.Drawing.Point(9, 8);
      this.m_listView.Name = "m_listView";
      this.m_listView.Size = new System.Drawing.Size(716, 392);
      this.m_listView.TabIndex = 5;
      this.m_listView.UseCompatibleStateImageBehavior = false;
      this.m_listView.DoubleClick += new System.EventHandler(this.m_listView_DoubleClick);
      this.m_listView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.m_listView_KeyDown);
      // 
      // SelectorGemTemplateDlg
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(734, 412);
      this.Controls.Add(this.m_listView);
      this.DoubleBuffered = true;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SelectorGemTemplateDlg";
      this.Text = "Gem Template Selector";
      this.Load += new System.EventHandler(this.OnLoad);
      this.ResumeLayout(false);

    }
    #region PInvoke

    [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

    #endregion

  }
}
