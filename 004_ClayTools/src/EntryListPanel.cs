/*
 * Shows each entry of SelectionSets.Sets as a row of CgSelectSetControl and sends each row's
 * events back to that shared list. RebuildEntries is the one place that turns the list into
 * controls. Loading the panel and hovering over it both call it, as do the delete and play
 * handlers and a successful edit. The list is kept non-empty: when session options exist an empty
 * list gets one new entry, and filling the last entry appends a fresh one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using Rhino.ApplicationSettings;
using System.Windows.Forms;
using ClayKernel;
using LocalizationGlobal.Localization;

namespace ClayTools
{
  [Guid("3e67b3e1-591e-4428-9dcb-66b309dd6450")]
  public class EntryListPanel : UserControl
  {
    private static EntryListPanel instance;
    private System.ComponentModel.IContainer components;

    public EntryListPanel()
      //Don't delete this contstructor.
    {
      instance = this;
      InitializeComponent();
      // Without session options no entry is seeded; RebuildEntries repeats the same check and
      // seeding later.
      if(ClayooPlugIn.Session.Options !=null)
      {
	      if (SelectionSets.Sets.CountEntries() == 0)
        {
          SelectionSets.Sets.AddEntry(new NamedSelection(SelectionSets.Sets.NewSetName(), ClayooPlugIn.Session.Options.CurrentSelectionMode));
        }
      }
    }
    /// <summary>
    /// Returns the most recently constructed panel, or null if none has been built yet.
    /// </summary>
    public static EntryListPanel GetInstance(){return instance;}

    public void RebuildEntries()
    {
      if (ClayooPlugIn.Session.Options == null)
        return;
      if(SelectionSets.Sets == null)
        SelectionSets.Sets = new SelectionSetList();
      if (SelectionSets.Sets.CountEntries() == 0)
      {
        SelectionSets.Sets.AddEntry(new NamedSelection(SelectionSets.Sets.NewSetName(), ClayooPlugIn.Session.Options.CurrentSelectionMode));
      }
      // The children are copied before Clear, which only detaches them; each old row is then
      // disposed so its window handle is released.
      Control[] oldControls = this.Controls.Cast<Control>().ToArray();
      this.Controls.Clear();
      foreach (Control oldControl in oldControls)
        oldControl.Dispose();
      // Rows are stacked 24 pixels apart by index, so entry 3 sits at y = 72; each row keeps its
      // index, which the handlers use to address the list.
      for (int index = 0; index < SelectionSets.Sets.CountEntries(); ++index)
      {
        CgSelectSetControl control = new CgSelectSetControl(index);
        control.Location = new Point(0, index * 24);
        control.EditRequested += new EventHandler(OnEditRequested);
        control.PlayRequested += new EventHandler(OnPlayRequested);
        control.NameChanged += new EventHandler(OnNameChanged);
        control.DeleteRequested += new EventHandler(OnDeleteRequested);
        NamedSelection selection = SelectionSets.Sets.GetEntry(index);
        control.ItemName = selection.Name;
        control.Width = this.Width;
        control.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
        // A row whose entry holds no objects is marked Disabled, which OnDeleteRequested checks.
        control.Disabled = selection.ObjectIndices.Count == 0;
        control.RefreshIcons();
        this.Controls.Add(control);
      }
    }
  
    private void EntryListPanel_Load(object sender, EventArgs e)
    {
      this.BackColor = AppearanceSettings.GetPaintColor(Rhino.ApplicationSettings.PaintColor.NormalEnd);
      this.BackColor = AppearanceSettings.GetPaintColor(Rhino.ApplicationSettings.PaintColor.NormalEnd);
      RebuildEntries();
    }

    private void OnNameChanged(object sender, EventArgs e)
    {
      CgSelectSetControl control = (CgSelectSetControl)sender; 
      SelectionSets.Sets.RenameEntry(control.Index, control.ItemName);
    }

    private void OnDeleteRequested(object sender, EventArgs e)
    {
      CgSelectSetControl control = (CgSelectSetControl)sender;
      // Disabled rows (empty entries) are not removed, but the panel is still rebuilt.
      if (!control.Disabled)
      {
        SelectionSets.Sets.RemoveEntry(control.Index);
      }
      RebuildEntries();
    }

    private void OnPlayRequested(object sender, EventArgs e)
    {
      CgSelectSetControl control = (CgSelectSetControl)sender;
      SelectionSets.ApplySelection(SelectionSets.Sets.GetEntry(control.Index));
      RebuildEntries();
    }

    private void OnEditRequested(object sender, EventArgs e)
    {
      CgSelectSetControl control = (CgSelectSetControl)sender;
      // Only a non-null, non-empty capture replaces the entry; anything else falls through to the
      // localized prompt.
      NamedSelection captured = SelectionSets.CaptureSelection();
      if(captured != null)
      {
        if (!captured.IsEmpty())
        {
          SelectionSets.Sets.ReplaceEntry(control.Index, SelectionSets.CaptureSelection());
          // If the last entry now holds objects, an empty entry is appended so a blank slot stays
          // at the end; for example, editing entry 2 of three entries adds a fourth.
          if (SelectionSets.Sets.GetEntry(SelectionSets.Sets.CountEntries() - 1).ObjectIndices.Count > 0)
          {
            SelectionSets.Sets.AddEntry(new NamedSelection(SelectionSets.Sets.NewSetName(), ClayooPlugIn.Session.Options.CurrentSelectionMode));
          }
          RebuildEntries();
          return;
        }
      }
      MessageBox.Show(Localize.sPlease_select_before_to_save_it, Localize.Clayoo, MessageBoxButtons.OK);
    }

    /// <summary>
    /// Hovering rebuilds the rows from the current list, so the panel shows whatever the shared
    /// list holds at that moment.
    /// </summary>
    private void EntryListPanel_MouseHover(object sender, EventArgs e)
    {
      RebuildEntries();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null) components.Dispose();
      }
      base.Dispose(disposing);
    }
   
#region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.SuspendLayout();
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Name = StringResolver.ReadString(1404);
      this.Size = new Size(200,150);
      this.Load += new System.EventHandler(this.EntryListPanel_Load);
      this.MouseHover += new System.EventHandler(this.EntryListPanel_MouseHover);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
